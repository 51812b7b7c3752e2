/*
 * Inserts a user-chosen string into each selected cell's text at a 1-based position. BeforeProcess
 * prompts for the characters and the position and stores them in fields. Process then reads those
 * fields for every cell, so BeforeProcess must succeed before Process runs.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.BasicOperations.Resources;

namespace SyneLia.DataTools.BasicOperations.Padding
{
    /// <summary>
    /// Insert the characters selected in to the selection.
    /// </summary>
    [Process("BasicOperations.Padding.InsertChars", "Insert Chars", "Insert characters in to a fixed position within a string.", "String Operations|Padding|Chars", "SyneLia.DataTools.BasicOperations.Resources.InsertChars.png", "", 0)]
    [ContextFlags(ContextFlagsEnum.AllContexts)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    public class InsertChars : SimpleProcess
    {
        #region attributes

        /// <summary>
        /// Set by BeforeProcess and read unchanged by Process for every selected cell.
        /// </summary>
        private string _charsToInsert = null;
        private int? _insertPosition = null;

        #endregion

        #region overridden methods

        public override bool BeforeProcess()
        {
            _charsToInsert = Host.StringInput("Specify the characters to insert", 1, 100);
            if (String.IsNullOrEmpty(_charsToInsert)) return false;

            // Asks for a position from 1 to 1000.
            _insertPosition = Host.IntegerInput("Specify the insertion position", 1, 1000);
            if (!_insertPosition.HasValue) return false;

            return (!String.IsNullOrEmpty(_charsToInsert) && _insertPosition.HasValue);
        }

        /// <summary>
        /// Insert the chars at the given position.
        /// </summary>
        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string content = selectedCell.ContentAsString;
            // A position past the end is reached by padding with spaces: for "ab" and position 5,
            // 5-1-2 = 2 spaces give "ab  ", and the insert at index 4 then appends.
            if (_insertPosition.Value > content.Length)
                content = content + new String(' ', _insertPosition.Value - 1 - content.Length);
            // The position is 1-based, so 1 inserts before the first character.
            selectedCell.Content = content.Insert(_insertPosition.Value - 1, _charsToInsert);

        }

        #endregion
    }
}
