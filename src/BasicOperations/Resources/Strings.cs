/*
 * Holds the fixed texts the padding operations show: prompts for a centring width, a padding
 * width, an exact size and a suffix, and two confirmations for exact sizing, one of them for a
 * size of zero.
 */
namespace SyneLia.DataTools.BasicOperations.Resources
{
    /// <summary>
    /// Prompts and warnings of the padding processes.
    /// </summary>
    internal static class Strings
    {
        internal const string CentralizePaddingValue = "Enter the width to centre the text in:";
        internal const string PadPaddingValue = "Enter the width to pad the text to:";
        internal const string ExactSizeValue = "Enter the exact size in characters:";
        internal const string ExactSizeZeroWarning = "A size of zero empties every selected cell. Continue?";
        internal const string ExactSizeWarning = "Longer texts will be cut and shorter texts padded with spaces. Continue?";
        internal const string SuffixPrompt = "Enter the text to add to the end:";
    }
}
