/*
 * Strips each selected cell's text down to letters, digits and the plain space character.
 */
using System;
using System.Linq;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.BasicOperations.Trimming
{
    /// <summary>
    /// Delete all non alphas except spaces.
    /// </summary>
    [Process("BasicOperations.Trimming.RemoveNonAlphaNumericsExceptSpaces", "Remove Non AlphaNumerics Except Spaces", "Remove all characters other than alpha-numerics and spaces from a string.", "String Operations|Trimming|Non-Alphas", "SyneLia.DataTools.BasicOperations.Resources.RemoveNonAlphasExceptSpaces.png", "", 0)]
    [ContextFlags(ContextFlagsEnum.AllContexts)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    public class RemoveNonAlphaNumericsExceptSpaces : SimpleProcess
    {
        #region overridden methods

        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string content = selectedCell.ContentAsString;
            // The result is built one kept character at a time, and other whitespace such as tabs
            // is dropped because only ' ' is tested. For "a-b 1!" it gives "ab 1", and empty text
            // gives an empty string. Char.IsLetterOrDigit counts Unicode letters, so "é" is kept.
            string newString = string.Empty;
            for (int i = 0; i < content.Length; i++)
                if (Char.IsLetterOrDigit(content[i]) || content[i] == ' ')
                    newString = newString + content[i];

            selectedCell.Content = newString;
        }

        #endregion
    }
}
