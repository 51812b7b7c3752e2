/*
 * Registers a number-to-words process with the host; Process returns early when there is no
 * worksheet and otherwise does nothing, with or without parameters.
 */
using System;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.Recognition.Numbers
{
    [Process("DataTools.Recognition.NumbersToWords", "Convert Numbers to Words", "Convert a number in to its full word equivalent (e.g. 123 becomes one hundred and twenty three)", "Convert and Format|Miscellaneous|Numbers and Words")]
    [Exclude]
    public class NumbersToWords : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (Worksheet == null)
            {
                return;
            }
            // Both branches are empty, so no worksheet data is changed.
            if (parameters == null || parameters.Length == 0)
            {
            }
            else
            {
            }
        }
    }
}
