/*
 * Appends the same text to the end of every selected cell. The text comes either from a prompt or
 * from a single string parameter. DoProcess passes it as user data to SuffixIterator for each
 * selected cell.
 */
using System;
using SyneLia.DataTools.Interfaces.Processes;  // BASIS FOR ALL NEW PROCESSES
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces;
using System.Windows.Forms;

namespace SyneLia.DataTools.BasicOperations.Padding
{
    [ContextFlags(ContextFlagsEnum.UseAsLibraryProcess)]
    [Process("BasicOperations.Padding.Suffix",
      "Suffix",
      "Suffix a string with specific characters.",
      "String Operations|Padding|Chars",
      @"SyneLia.DataTools.BasicOperations.Resources.Suffix.png",
      @"",
      0)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    public class Suffix : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                // The local named prefix holds the text that will be appended.
                string prefix = this.Host.StringInput(Resources.Strings.SuffixPrompt, "", 1, 1000);
                // An empty or null answer ends the process with no cells changed.
                if (string.IsNullOrEmpty(prefix))
                    return;
                DoProcess(prefix);
            }
            else
            {
                // The caller must pass exactly one string, or ArgumentException is thrown.
                if (parameters.Length != 1 || !(parameters[0] is string))
                    throw new ArgumentException();
                DoProcess(parameters[0] as string);
            }
        }

        public void DoProcess(string suffix)
        {
            this.Worksheet.IterateSelectedCells(SuffixIterator, suffix);
        }

        public bool SuffixIterator(IWorksheet worksheet, ICell cell, object userData)
        {
            string u = userData as string;
            // For "abc" and suffix "-x" the result is "abc-x". String concatenation treats a null
            // operand as empty, so a null cell becomes just the suffix.
            cell.Content = cell.ContentAsString + u;
            return true;
        }
    }
}
