/*
 * Strips every character that Char.IsNumber matches from a string cell and writes the remaining
 * text back to that same cell, working cell by cell without asking the user for any input.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.BasicOperations.Trimming
{
    [Process("BasicOperations.Trimming.RemoveNumbers", "Remove Numbers", "Remove all numeric digits from a string.",
        "String Operations|Trimming|Alphas", "SyneLia.DataTools.BasicOperations.Resources.RemoveNumbers.png", "", 0)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    [ContextFlags(ContextFlagsEnum.AllContexts)]
    public class RemoveNumbers : SimpleProcess
    {
        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string str = selectedCell.ContentAsString;
            // Characters that survive are appended in their original order, so letters, spaces and
            // punctuation keep their relative positions.
            string kept = string.Empty;

            for (int i = 0; i < str.Length; i++)
            {
                // Char.IsNumber also matches numeric characters beyond 0-9, such as '½' or
                // superscript digits. "A1b2" becomes "Ab".
                if (!Char.IsNumber(str[i]))
                    kept = kept + str[i];
            }
            // An all-digit value such as "123" becomes an empty string.
            selectedCell.Content = kept;
        }
    }
}
