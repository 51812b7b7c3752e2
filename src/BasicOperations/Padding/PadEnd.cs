/*
 * Appends a fixed number of spaces to the text of every selected cell. Process takes the count
 * from a single int parameter or, when there are no parameters, from a host prompt. DoProcess then
 * hands the count as user data to the worksheet's iteration of selected cells, which calls
 * PaddingIterator.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.BasicOperations.Resources;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.BasicOperations.Padding
{
    /// <summary>
    /// Adds x to the end of the string.
    /// </summary>
    [Process("BasicOperations.Padding.PadEnd", "Pad End", "Pad the end of a string with a fixed number of spaces.", "String Operations|Padding|Spaces", "SyneLia.DataTools.BasicOperations.Resources.PadEnd.png", "", 0)]
    [ContextFlags(ContextFlagsEnum.AllContexts)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    public class PadEnd : ComplexProcess
    {
        #region overridden methods

        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                int? size = Host.IntegerInput(Strings.PadPaddingValue, 0, 0);
                // A cancelled prompt leaves the cells unchanged.
                if (!size.HasValue) return;

                DoProcess(size.Value);
            }
            else
            {
                // Any other parameter shape, such as two values or a non-int, is rejected.
                if (parameters.Length != 1 || !(parameters[0] is int)) throw new ArgumentException();

                DoProcess((int)(parameters[0]));
            }
        }

        #endregion

        #region iterator

        public void DoProcess(int size)
        {
            Worksheet.IterateSelectedCells(new CellIterator(PaddingIterator), size);
        }

        public bool PaddingIterator(IWorksheet worksheet, ICell cell, object userData)
        {
            int size = (int)userData;
            string content = cell.ContentAsString;
            // For "abc" and size 2 this gives "abc  "; size 0 leaves the text as it was, and a
            // negative size makes the String constructor throw.
            cell.Content = content + new String(' ', size);
            return true;
        }

        #endregion
    }
}
