/*
 * Converts the text of each processed cell to uppercase. Its attributes register it as a process
 * for text columns, usable on cell, row, column, table and similar selections. No input is
 * requested, so each cell is handled on its own.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.BasicOperations.Case
{
    /// <summary>
    /// Renders the selected cell or cells in uppercase
    /// </summary>
    [RequiredColumnType(Interfaces.ColumnTypeEnum.Text)]
    [Process("BasicOperations.Case.Uppercase", "Uppercase", "Convert the selection to uppercase", @"String Operations|Case", @"SyneLia.DataTools.BasicOperations.Resources.UpperCase.png", "")]
    [DisableEvents]
    [ContextFlags(
        ContextFlagsEnum.Cell | ContextFlagsEnum.Row | ContextFlagsEnum.Column  |
        ContextFlagsEnum.SumColumn | ContextFlagsEnum.SumRow | ContextFlagsEnum.FilterColumn | 
        ContextFlagsEnum.GroupColumn | ContextFlagsEnum.Table | ContextFlagsEnum.Table2
    )]
    public class Uppercase : SimpleProcess
    {
        public override bool CanProcess
        {
            get
            {
                return base.CanProcess;
            }
        }

        /// <summary>
        /// Null or empty content is left untouched. Otherwise the culture-sensitive ToUpper result
        /// is written back through SetValue, so "abc1" becomes "ABC1".
        /// </summary>
        public override void Process(ICell cell, params object[] parameters)
        {
            string content = cell.ContentAsString;
            if (string.IsNullOrEmpty(content))
                return;                

            content = content.ToUpper();

            cell.SetValue(content);
        }
    }
}
