/*
 * Collapses runs of the space character in each selected cell into one space and drops leading
 * spaces.
 */
using System;
using SyneLia.DataTools.Interfaces.Processes;  // BASIS FOR ALL NEW PROCESSES
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces;
using System.Windows.Forms;

namespace SyneLia.DataTools.BasicOperations.Trimming
{
    [ContextFlags(ContextFlagsEnum.UseAsLibraryProcess)]
    [Process("BasicOperations.Trimming.RemoveMultipleSpaces",
      "Remove Multiple Spaces",
      "Remove multiple internal spaces, replacing with a single space",
      "String Operations|Trimming|Spaces",
      @"SyneLia.DataTools.BasicOperations.Resources.RemoveMultipleSpaces.png",
      @"",
      0)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    public class RemoveMultipleSpaces : SimpleProcess
    {
        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string content = selectedCell.ContentAsString;
            string newContent = string.Empty;
            // A space is kept only when something has already been kept and the kept text does not
            // end in a space. So "  a   b  " becomes "a b ", which keeps one trailing space. Tabs
            // and other whitespace pass through unchanged.
            for (int i = 0; i < content.Length; i++)
                if (content[i] != ' ' || (content[i] == ' ' && !string.IsNullOrEmpty(newContent) && !newContent.EndsWith(" ")))
                    newContent += content[i];
            selectedCell.Content = newContent;
        }
       
    }
}
