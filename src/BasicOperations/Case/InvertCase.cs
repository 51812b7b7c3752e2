/*
 * Flips the case of each character in a string cell and writes the result back. Upper-case
 * characters go through char.ToLower and all others through char.ToUpper, so digits and
 * punctuation come out unchanged.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.BasicOperations.Case
{
    [Process("BasicOperations.Case.Invert", "Invert Case",
        "Invert the case of the selected cells.\n"
        + "For example, 'JalmeRel' becomes 'jalmeRel'.\n"
        + "(This is useful when strings have been input with CAPS LOCK on.)",
        "String Operations|Case", "SyneLia.DataTools.BasicOperations.Resources.InvertCase.png", "", 0)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    [ContextFlags(ContextFlagsEnum.AllContexts)]
    [DisableEvents]
    public class InvertCase : SimpleProcess
    {
        public override void Process(ICell selectedCell, params object[] parameters)
        {
            var s = selectedCell.ContentAsString;
            // Null or empty text returns before any write, so the cell keeps its original content.
            if (string.IsNullOrEmpty(s))
                return;
            var str = string.Empty;

            // For example, "aB1" gives 'A', then 'b', then '1', so the result is "Ab1".
            foreach (char c in s)
                str += char.IsUpper(c) ? char.ToLower(c) : char.ToUpper(c);

            selectedCell.SetValue(str);
        }
    }
}
