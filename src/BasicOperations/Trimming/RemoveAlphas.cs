/*
 * Removes every character that char.IsLetter accepts from a string cell. Digits, spaces and
 * punctuation stay in their original order, and the result is written back.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.BasicOperations.Trimming
{
    [Process("BasicOperations.Trimming.RemoveAlphas", "Remove Alphas", "Remove alphabetic characters from a string.",
        "String Operations|Trimming|Alphas", "SyneLia.DataTools.BasicOperations.Resources.RemoveAlphas.png", "", 0)]
    [ContextFlags(ContextFlagsEnum.AllContexts)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    public class RemoveAlphas : SimpleProcess
    {
        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string str = selectedCell.ContentAsString;
            string kept = string.Empty;

            // For example, "A1-b2" keeps '1', '-' and '2', giving "1-2".
            for (int i = 0; i < str.Length; i++)
            {
                if (!Char.IsLetter(str[i]))
                    kept = kept + str[i];
            }
            // The result is written even when nothing was removed, and text made only of letters
            // becomes an empty string.
            selectedCell.Content = kept;
        }
    }
}
