/*
 * Makes every non-empty selected cell exactly a given length. Longer text is truncated and shorter
 * text is right-padded with spaces. The size comes either from a user prompt with confirmation
 * dialogs or from a single int parameter. Both routes run DoProcess, which passes the size as user
 * data to ExactSizeIterator for each selected cell.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;  // BASIS FOR ALL NEW PROCESSES
using SyneLia.DataTools.Interfaces.HostApplication;
using System.Windows.Forms;

namespace SyneLia.DataTools.BasicOperations.Padding
{
    [ContextFlags(ContextFlagsEnum.UseAsLibraryProcess)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    [Process("BasicOperations.Padding.ExactSize",
      "Exact Size",
      "Make strings an exact size, by either truncating large strings or right-padding small strings.",
      "String Operations|Padding|Spaces",
      @"SyneLia.DataTools.BasicOperations.Resources.ExactSize.png",
      @"",
      0)]
    public class ExactSize : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // With no parameters the size is asked for interactively. Otherwise the caller must
            // pass exactly one boxed int.
            if (parameters == null || parameters.Length < 1)
            {
                int? size = this.Host.IntegerInput(Resources.Strings.ExactSizeValue, 25, 0, 0);
                // A null size ends the process without touching any cell.
                if (!size.HasValue)
                    return;
                // A size of 0 would empty every non-empty cell, so the user must confirm that
                // first.
                if (size.Value == 0)
                {
                    if (!this.Host.YesNo(Resources.Strings.ExactSizeZeroWarning, "", true, true))
                        return;
                }
                if (!this.Host.YesNo(Resources.Strings.ExactSizeWarning, "", true, true))
                    return;
                DoProcess(size.Value);
            }
            else
            {
                // The parameter must be an int itself. A long or a string is rejected with
                // ArgumentException.
                if (parameters.Length != 1 || !(parameters[0] is int))
                    throw new ArgumentException();
                DoProcess((int)parameters[0]);
            }
        }

        public void DoProcess(int size)
        {
            this.Worksheet.IterateSelectedCells(ExactSizeIterator, size);
        }

        /// <summary>
        /// The size arrives in userData, boxed by DoProcess.
        /// </summary>
        public bool ExactSizeIterator(IWorksheet worksheet, ICell cell, object userData)
        {
            int s = (int)userData;
            string u = cell.ContentAsString;
            // Null or empty cells stay empty and are not padded.
            if (string.IsNullOrEmpty(u))
                return true;
            // With size 5, "abcdefg" becomes "abcde" and "ab" becomes "ab" plus three spaces. A
            // string of length 5 is kept whole by Substring.
            if (u.Length >= s)
                u = u.Substring(0, s);
            else
                u = u.PadRight(s);
            cell.Content = u;
            return true;
        }
    }
}
