/*
 * Surrounds each selected string cell's text with the same number of spaces on both sides.
 * BeforeProcess asks the host for the count once and stores it in _padSize. Process then reads
 * that count for every cell, so BeforeProcess must run first.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.BasicOperations.Padding
{
    [Process("BasicOperations.Padding.PadBoth", "Pad Both",
        "Pad both sides of a string with a fixed number of spaces.", "String Operations|Padding|Spaces",
        "SyneLia.DataTools.BasicOperations.Resources.PadBoth.png", "", 0)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    [ContextFlags(ContextFlagsEnum.AllContexts)]
    public class PadBoth : SimpleProcess
    {
        private int? _padSize;

        public override bool BeforeProcess()
        {
            _padSize = Host.IntegerInput("Specify the padding amount to apply", 25, 0, int.MaxValue);
            // Returns false when the input yields no value, leaving _padSize null.
            return _padSize.HasValue;
        }

        public override void Process(ICell selectedCell, params object[] parameters)
        {
            // Without a stored count, each cell is left as it is.
            if (!_padSize.HasValue)
                return;

            var str = selectedCell.ContentAsString;
            // Null content is skipped, but an empty string is still padded.
            if (str != null)
            {
                // With a count of 2, "ab" becomes "  ab  ", so the length grows by twice the
                // count.
                var padding = new string(' ', _padSize.Value);
                selectedCell.Content = padding + str + padding;
            }
        }
    }
}
