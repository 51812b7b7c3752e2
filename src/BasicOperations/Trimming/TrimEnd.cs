/*
 * Removes trailing whitespace from each selected cell's text.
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
    [Process("BasicOperations.Trimming.TrimEnd",
      "Trim End",
      "Trim spaces from the end of a string.",
      "String Operations|Trimming|Spaces",
      @"SyneLia.DataTools.BasicOperations.Resources.TrimEnd.png",
      @"",
      0)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    public class TrimEnd : SimpleProcess
    {
        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string content = selectedCell.ContentAsString;
            // TrimEnd with no arguments removes any trailing Unicode whitespace, including tabs
            // and line breaks. For example, "ab \t" becomes "ab".
            selectedCell.Content = content.TrimEnd();
        }
        
    }
}
