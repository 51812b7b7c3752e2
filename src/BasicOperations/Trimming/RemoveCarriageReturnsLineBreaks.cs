/*
 * Strips line feed and carriage return characters from a cell's text and writes the remaining
 * characters back into the same cell.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.BasicOperations.Trimming
{
    [RequiredColumnType(ColumnTypeEnum.Text)]
    [ContextFlags(HostApplication.ContextFlagsEnum.OleDbDoubleChar | HostApplication.ContextFlagsEnum.Text | HostApplication.ContextFlagsEnum.OleDbInt_1 | HostApplication.ContextFlagsEnum.OleDbInt_2 | HostApplication.ContextFlagsEnum.OleDbInt_3) ] 
    [Process("BasicOperations.Trimming.RemoveCarriageReturnsLineBreaks", "Remove CR/LF", "Remove carriage return and line feed characters (ASCII 10/13) from a string.", "String Operations|Trimming|Non-Alphas", "SyneLia.DataTools.BasicOperations.Resources.RemoveCRLF.png", "", 0)]
    public class RemoveCarriageReturnsLineBreaks:SyneLia.DataTools.Interfaces.Processes.SimpleProcess
    {
        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string str = selectedCell.ContentAsString;
            // An empty cell gives an empty result, since the loop never runs.
            string newstr = string.Empty;
            for (int i = 0; i < str.Length; i++)
            {
                // Every other character is appended in order, so "a\r\nb" becomes "ab"; tabs,
                // spaces and other control characters are kept.
                if (str[i] != '\n' && str[i] != '\r')
                    newstr = newstr + str[i];
            }
            // Overwrites the cell's content even when nothing was removed.
            selectedCell.Content = newstr;
        }
    }
}
