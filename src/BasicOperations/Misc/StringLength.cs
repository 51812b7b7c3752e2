/*
 * Replaces the content of each processed cell with the character count of its text. It is a
 * text-column process, available on the same selection kinds as the other string operations.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.BasicOperations.Misc
{
    /// <summary>
    /// Calculates the length of the selected string
    /// </summary>
    [ContextFlags(
        ContextFlagsEnum.Cell | ContextFlagsEnum.Row | ContextFlagsEnum.Column |
        ContextFlagsEnum.SumColumn | ContextFlagsEnum.SumRow | ContextFlagsEnum.FilterColumn |
        ContextFlagsEnum.GroupColumn | ContextFlagsEnum.Table | ContextFlagsEnum.Table2
    )]
    [RequiredColumnType(Interfaces.ColumnTypeEnum.Text)]
    [Process("BasicOperations.Misc.StringLength", "String Length", "Calculates the length in characters of a string", @"String Operations|Misc", "", "")]
    public class StringLength : SimpleProcess
    {
        public override void Process(ICell selectedCell, params object[] parameters)
        {
            // Only cells whose data type is string or decimal are changed; a cell of any other
            // type returns without writing.
            bool isNumeric = selectedCell.DataType == typeof(string)
                || selectedCell.DataType == typeof(decimal)
                ;

            if (!isNumeric) return;

            string content = selectedCell.ContentAsString;

            int? result;
            // Null, empty or whitespace-only text counts as 0, so "   " gives 0 while " a " gives
            // 3.
            if (string.IsNullOrWhiteSpace(content)) result = 0;
            else result = content.Length;

            selectedCell.Content = result;
        }
    }
}
