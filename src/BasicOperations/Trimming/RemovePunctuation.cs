/*
 * Removes each character that char.IsPunctuation reports from a cell's text and writes the
 * remaining characters back to that cell in their original order.
 */
using System;
using System.Linq;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.BasicOperations.Trimming
{
    [RequiredColumnType(ColumnTypeEnum.StringOrList)]
    [Process("BasicOperations.Trimming.RemovePunctuation", "Remove Punctuation", "Remove all punctuation characters from a string.", "String Operations|Trimming|Non-Alphas", "SyneLia.DataTools.BasicOperations.Resources.RemovePunctuation.png")]
    [ContextFlags(ContextFlagsEnum.MacroPanel | ContextFlagsEnum.StandardPanel | ContextFlagsEnum.Taskpane | ContextFlagsEnum.RowContextMenu)]
    public class RemovePunctuation : SimpleProcess
    {
        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string strOldValue = selectedCell.ContentAsString;
            string strNewValue = String.Empty;
            for (int i = 0; i < strOldValue.Length; i++)
            {
                // Only the punctuation categories are tested, so symbols stay: "a-b, $5!" becomes
                // "ab $5", because the dash, comma and exclamation mark are dropped but "$" is a
                // currency symbol.
                if (!char.IsPunctuation (strOldValue[i]))
                    strNewValue += strOldValue[i];
            }
            // An empty source skips the loop, so the cell is set to an empty string.
            selectedCell.Content = strNewValue;
        }
    }
}
