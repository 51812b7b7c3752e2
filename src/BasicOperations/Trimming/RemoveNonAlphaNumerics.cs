/*
 * Keeps only letters and digits in each selected cell, removing every other character.
 */
using System;
using System.Linq;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;  // BASIS FOR ALL NEW PROCESSES
using SyneLia.DataTools.Interfaces.HostApplication;
using System.Windows.Forms;

namespace SyneLia.DataTools.BasicOperations.Trimming
{
    [ContextFlags(ContextFlagsEnum.UseAsLibraryProcess)]
    [Process("BasicOperations.Trimming.RemoveNonAlphaNumerics",
      "Remove Non Alpha-Numerics",
      "Remove all characters other than alpha-numerics from a string.",
      "String Operations|Trimming|Non-Alphas",
      @"SyneLia.DataTools.BasicOperations.Resources.RemoveNonAlphas.png",
      @"",
      0)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    public class RemoveNonAlphaNumerics : SimpleProcess
    {
        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string content = selectedCell.ContentAsString;
            string newContent = string.Empty;
            // Char.IsLetterOrDigit is Unicode-aware, so accented and non-Latin letters and digits
            // survive. For example, "A-1 é!" becomes "A1é".
            for (int i = 0; i < content.Length; i++)
                if (Char.IsLetterOrDigit(content[i]))
                    newContent += content[i];
            selectedCell.Content = newContent;
        }
        
    }
}
