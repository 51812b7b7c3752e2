/*
 * Registers a words-to-number process with the host; Process returns early when there is no
 * worksheet and otherwise does nothing, whatever parameters are passed.
 */
using System;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.Recognition.Numbers
{
    [Process("DataTools.Recognition.WordsToNumbers", "Convert Words to Numbers", "Convert a number expressed in natural language as its numeric equivalent (e.g. one hundred and twenty three becomes 123)", "Convert and Format|Miscellaneous|Numbers and Words")]
    [Exclude]
    public class WordsToNumbers : ComplexProcess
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
