/*
 * Trims leading and trailing whitespace from each selected cell's text.
 */
using System;
using System.Linq;
using SyneLia.DataTools.Interfaces.Processes;  // BASIS FOR ALL NEW PROCESSES
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces;
using System.Windows.Forms;

namespace SyneLia.DataTools.BasicOperations.Trimming
{
    [Process("BasicOperations.Trimming.TrimBoth",
      "Trim Space from Both Ends",
      "Trim space from both ends of a string.",
      "String Operations|Trimming|Spaces",
      @"SyneLia.DataTools.BasicOperations.Resources.TrimSpaceBothEnds.png",
      @"",
      0)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    [ContextFlags(ContextFlagsEnum.UseAsLibraryProcess)]
    public class TrimBoth : SimpleProcess
    {
        public override void Process(ICell selectedCell, params object[] parameters)
        {
           string content = selectedCell.ContentAsString;
           // Null or empty content is never written back. Trim with no arguments removes all
           // Unicode whitespace, including tabs and line breaks, not just spaces.
           if (!string.IsNullOrEmpty(content))
              selectedCell.Content = content.Trim();
        }
       
    }
}
