/*
 * Removes a chosen set of characters from both ends of each selected cell's text. BeforeProcess
 * asks the host for the set and stores it in CharsToTrim, which Process then uses for every cell.
 * A string passed as the first parameter to Process replaces the stored set first.
 */
using System;
using System.Linq;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;


namespace SyneLia.DataTools.BasicOperations.Trimming
{
    /// <summary>
    /// Trim the characters specified the user at both ends of a string.
    /// </summary>
    [Process("BasicOperations.Trimming.TrimCharsBoth", "Trim Chars from Both Ends", "Trim specific characters from both ends of a string.", "String Operations|Trimming|Alphas", "SyneLia.DataTools.BasicOperations.Resources.TrimCharsFromBothEnds.png", "", 0)]
    [ContextFlags(ContextFlagsEnum.AllContexts)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    public class TrimCharsBoth : SimpleProcess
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

        public TrimCharsBoth() : base()
        {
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
            if (content == null) return;

            string param = null;
            if (parameters != null && parameters.Length > 0)
                param = parameters[0] as string;

            // The replacement stays in CharsToTrim for later calls on this instance.
            if (!string.IsNullOrEmpty(param))
                this.CharsToTrim = param;

            // Any mix of the set's characters is removed from each end until another character is
            // met: with the set "'\"", the text "'\"abc\"'" becomes "abc". An empty set trims
            // whitespace instead, as String.Trim does for an empty array.
            selectedCell.Content = content.Trim(this.CharsToTrim.ToCharArray());
        }

        #endregion

    }
}
