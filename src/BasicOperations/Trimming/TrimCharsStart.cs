/*
 * Removes a chosen set of characters from the start of each selected cell's text. The set is asked
 * for by BeforeProcess and kept in CharsToTrim, which Process reads for every cell. An empty set,
 * which is the initial value, makes TrimStart strip whitespace.
 */
using System;
using System.Linq;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using System.Windows.Forms;



namespace SyneLia.DataTools.BasicOperations.Trimming
{
    /// <summary>
    /// Trim the characters specified the user at the start of a string.
    /// </summary>
    [Process("BasicOperations.Trimming.TrimCharsStart", "Trim Chars from Start", "Trim specific characters from the start of a string.", "String Operations|Trimming|Alphas", "SyneLia.DataTools.BasicOperations.Resources.TrimCharsFromStart.png", "", 0)]
    [ContextFlags(ContextFlagsEnum.AllContexts)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    public class TrimCharsStart : SimpleProcess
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

        public TrimCharsStart()
            : base()
        {
            this.CharsToTrim = string.Empty;
        }

        #endregion

        #region overridden methods

        public override bool BeforeProcess()
        {
            this.CharsToTrim = Host.GetCharacters();
            // Returns false when the host gives no characters.
            return !string.IsNullOrEmpty(CharsToTrim);
        }

        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string content = selectedCell.ContentAsString;
            // Null text leaves the cell unchanged.
            if (content == null) return;

            // Leading characters in the set are removed until another one is met: with the set
            // "0", the text "007a0" becomes "7a0".
            selectedCell.Content = content.TrimStart(this.CharsToTrim.ToCharArray());
        }

        #endregion
    }
}
