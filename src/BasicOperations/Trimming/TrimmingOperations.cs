/*
 * Shortens the text of each processed cell to a length the user enters, keeping either the start
 * or the end of the string. Each class asks the host for the length once in BeforeProcess and
 * stores it in its own field, and every later Process call reads that field. If BeforeProcess has
 * not set it, Process does nothing. Text no longer than the length is never changed.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.BasicOperations.Trimming
{
    /// <summary>
    /// Truncates a string variable on the right hand side
    /// </summary>
    [RequiredColumnType(Interfaces.ColumnTypeEnum.Text)]
    [ContextFlags(
        ContextFlagsEnum.Cell | ContextFlagsEnum.Row | ContextFlagsEnum.Column |
        ContextFlagsEnum.SumColumn | ContextFlagsEnum.SumRow | ContextFlagsEnum.FilterColumn |
        ContextFlagsEnum.GroupColumn | ContextFlagsEnum.Table | ContextFlagsEnum.Table2
    )]
    [Process("BasicOperations.Trimming.TruncateRight", "Truncate Right", "Truncate the right-hand-side of the string", @"String Operations|Trimming|Truncate", "SyneLia.DataTools.BasicOperations.Resources.TruncateRight.png", "")]
    public class TruncateRight : SimpleProcess
    {
        /// <summary>
        /// Holds the length read in BeforeProcess for use by every Process call of the same run.
        /// </summary>
        private int? _truncationLength = null;

        public override bool BeforeProcess()
        {
            _truncationLength = Host.IntegerInput("Specify truncation length", 10, 0, 9999);

            // A null or negative answer makes BeforeProcess return false, signalling that no
            // usable length was given.
            if (_truncationLength == null || _truncationLength < 0)
                return false;

            return true;
        }

        public override void Process(ICell selectedCell, params object[] parameters)
        {
            if (_truncationLength == null) return;

            string content = selectedCell.ContentAsString;

            // Keeps the first n characters, so "abcdef" with n = 4 becomes "abcd", and n = 0
            // yields an empty string.
            if (content.Length > _truncationLength)
                selectedCell.Content = content.Substring(0, _truncationLength.Value);
        }
    }

    /// <summary>
    /// Truncates a string variable on the left hand side
    /// </summary>
    [ContextFlags(
        ContextFlagsEnum.Cell | ContextFlagsEnum.Row | ContextFlagsEnum.Column |
        ContextFlagsEnum.SumColumn | ContextFlagsEnum.SumRow | ContextFlagsEnum.FilterColumn |
        ContextFlagsEnum.GroupColumn | ContextFlagsEnum.Table | ContextFlagsEnum.Table2
    )]
    [Process("BasicOperations.Trimming.TruncateLeft", "Truncate Left", "Truncate the left-hand-side of the string", @"String Operations|Trimming|Truncate", "SyneLia.DataTools.BasicOperations.Resources.TruncateLeft.png", "")]
    [RequiredColumnType(Interfaces.ColumnTypeEnum.Text)]
    public class TruncateLeft : SimpleProcess
    {
        private int? _truncationLength = null;

        public override bool BeforeProcess()
        {
            _truncationLength = Host.IntegerInput("Specify truncation length", 10, 0, 9999);

            if (_truncationLength == null || _truncationLength < 0)
                return false;

            return true;
        }

        public override void Process(ICell selectedCell, params object[] parameters)
        {
            if (_truncationLength == null) return;            
            string content = selectedCell.ContentAsString;

            // Removes Length - n characters from the start and keeps the last n, so "abcdef" with
            // n = 4 loses 2 characters and becomes "cdef".
            if (content.Length > _truncationLength)
                selectedCell.Content = content.Remove(0, content.Length - _truncationLength.Value);
        }
    }
}
