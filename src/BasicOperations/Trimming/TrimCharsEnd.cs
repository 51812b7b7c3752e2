/*
 * Removes a chosen set of characters from the end of each selected cell's text. BeforeProcess gets
 * the set from the host into CharsToTrim, and Process applies it to every cell. BeforeProcess must
 * run first for anything other than whitespace to be trimmed.
 */
using System;
using System.Linq;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;


namespace SyneLia.DataTools.BasicOperations.Trimming
{
    /// <summary>
    /// Trim the characters specified the user at the end of a tring.
    /// </summary>
    [Process("BasicOperations.Trimming.TrimCharsEnd", "Trim Chars from End", "Trim specific characters from the end of a string.", "String Operations|Trimming|Alphas", "SyneLia.DataTools.BasicOperations.Resources.TrimCharsFromEnd.png", "", 0)]
    [ContextFlags(ContextFlagsEnum.AllContexts)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    public class TrimCharsEnd : SimpleProcess
    {
        #region properties

        /// <summary>
        /// Character set to be trimmed
        /// </summary>
        private string _charsToTrim;

        public string CharsToTrim
        {
            get { return _charsToTrim; }
            set { _charsToTrim = value; }
        }


        #endregion

        #region construction

        public TrimCharsEnd()
            : base()
        {
            // Starts empty, which String.TrimEnd treats as a request to trim whitespace.
            this.CharsToTrim = string.Empty;
        }

        #endregion

        #region overridden methods

        public override bool BeforeProcess()
        {
            this.CharsToTrim = Host.GetCharacters();
            return !string.IsNullOrEmpty(CharsToTrim);
        }

        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string content = selectedCell.ContentAsString;
            // Null text leaves the cell unchanged.
            if (content == null) return;

            // Only the end is touched: with the set "x.", the text "x.ax.." becomes "x.a".
            selectedCell.Content = content.TrimEnd(this.CharsToTrim.ToCharArray());
        }

        #endregion

    }
}
