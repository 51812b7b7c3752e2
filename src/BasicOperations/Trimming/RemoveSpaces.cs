/*
 * Removes every space character from each selected cell's text.
 */
using System;
using System.Linq;
using SyneLia.DataTools.Interfaces.Processes;  // BASIS FOR ALL NEW PROCESSES
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces;
using System.Windows.Forms;

namespace SyneLia.DataTools.BasicOperations.Trimming
{
    [ContextFlags(ContextFlagsEnum.UseAsLibraryProcess)]
    [Process("BasicOperations.Trimming.RemoveSpaces",
      "Remove Spaces",
      "Remove all spaces from a string.",
      "String Operations|Trimming|Spaces",
      @"SyneLia.DataTools.BasicOperations.Resources.RemoveSpaces.png",
      @"",
      0)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    public class RemoveSpaces : SimpleProcess
    {
        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string content = selectedCell.ContentAsString;
            string newContent = string.Empty;
            // Only U+0020 is removed. For example, "a b\tc" becomes "ab\tc", since tabs, line
            // breaks and non-breaking spaces are kept.
            for (int i = 0; i < content.Length; i++)
                if (content[i] != ' ')
                    newContent += content[i];
            selectedCell.Content = newContent;
        }
        
    }
}
