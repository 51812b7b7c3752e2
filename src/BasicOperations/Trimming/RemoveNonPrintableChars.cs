/*
 * Cleans a cell's text by rebuilding it from only letters, digits, punctuation, separators,
 * symbols and whitespace, then writes the result back to the same cell.
 */
using System;
using System.Linq;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.BasicOperations.Trimming
{
    [RequiredColumnType(ColumnTypeEnum.StringOrList)]
    [Process("BasicOperations.Trimming.RemoveNonPrintableChars", "Remove Non-Printable Chars", "Remove all non-printable characters from a string.", "String Operations|Trimming|Non-Alphas", "SyneLia.DataTools.BasicOperations.Resources.RemoveNonPrintable.png")]
    [ContextFlags(ContextFlagsEnum.MacroPanel | ContextFlagsEnum.StandardPanel | ContextFlagsEnum.Taskpane | ContextFlagsEnum.RowContextMenu)]
        public class RemoveNonPrintableChars : SimpleProcess
        {
        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string strOldValue = selectedCell.ContentAsString;
            string strNewValue = String.Empty;
            for (int i = 0; i < strOldValue.Length; i++)
            {
                if (char.IsLetterOrDigit(strOldValue[i]) || char.IsPunctuation(strOldValue[i]) || char.IsSeparator(strOldValue[i]) || char.IsSymbol(strOldValue[i]) || char.IsWhiteSpace(strOldValue[i]))
                    strNewValue += strOldValue[i];
            }
            selectedCell.Content = strNewValue;
        }
    }
}
