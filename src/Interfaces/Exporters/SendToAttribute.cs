/*
 * Class-only marker attribute with no data; only its presence counts.
 */
using System;

namespace SyneLia.DataTools.Interfaces.Exporters
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SendToAttribute : Attribute
    {
        public SendToAttribute()
        {
        }
    }
}
