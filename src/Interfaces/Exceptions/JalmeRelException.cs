/*
 * Provides an application-specific exception with the three usual constructors: no arguments, a
 * message, or a message with an inner exception.
 */
using System;

namespace SyneLia.DataTools.Interfaces.Exceptions
{
    public class JalmeRelException : ApplicationException
    {
        public JalmeRelException()
        {
        }

        public JalmeRelException(string message) : base(message)
        {
        }

        public JalmeRelException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

}
