/*
 * Turns the password options chosen in the dialog into a regex-style pattern string with length
 * bounds. Case picks the letter class, the option boxes join character classes as alternatives
 * inside one group, and the two spin edits supply the repeat range. Nothing is cached: each read
 * of Pattern rebuilds it from the controls' current state.
 */
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.Miscellaneous
{
    public partial class PasswordGeneratorDialog : BaseSingleColumnGeneratorDialog
    {

        public PasswordGeneratorDialog() : base()
        {
            InitializeComponent();
        }

        public PasswordGeneratorDialog(IWorksheet worksheet)
            : base(worksheet)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The spin edit accepts only whole numbers from 1 to 100, so the cast drops no fraction.
        /// </summary>
        public int MinimumLength
        {
            get
            {
                return (int)minimumLengthSpinEdit.Value;
            }
        }

        public int MaximumLength
        {
            get
            {
                return (int)maximumLengthSpinEdit.Value;
            }
        }

        public string Pattern
        {
            get
            {
                //build a pattern that can generated the string
                string charset = string.Empty;
                // Mixed, and any other value, falls to the default branch and allows both letter
                // cases.
                switch(Case)
                {
                    case Enums.CaseEnum.Lower:
                        charset = "[a-z]";
                        break;
                    case Enums.CaseEnum.Upper:
                        charset = "[A-Z]";
                        break;
                    default:
                        charset = "[A-Za-z]";
                        break;
                }

                // Each class after the first is preceded by a pipe, so the group reads as
                // alternatives; with no box checked the group stays empty, as "()".
                string subpattern = string.Empty;
                if (alphaCharactersCheckEdit.Checked)
                    subpattern += charset;
                if (numericCharactersCheckEdit.Checked)
                    subpattern += (string.IsNullOrEmpty(subpattern) ? string.Empty : "|") + "[0-9]";
                if (symbolsCheckEdit.Checked)
                    subpattern += (string.IsNullOrEmpty(subpattern) ? string.Empty : "|") + "[!_@]";
                if (canContainSpaceCheckEdit.Checked)
                    subpattern += (string.IsNullOrEmpty(subpattern) ? string.Empty : "|") + "[ ]";
                subpattern = "(" + subpattern + ")";

                // A leading letter class takes one position, so both bounds drop by one and the
                // total length stays the same. With the defaults (letters and digits, mixed case,
                // 6 to 15) this gives [A-Za-z]([A-Za-z]|[0-9]){5,14} instead of
                // ([A-Za-z]|[0-9]){6,15}.
                if (startWithAlphaCheckEdit.Checked)
                    return (charset + subpattern + "{" + (MinimumLength - 1) + "," + (MaximumLength - 1) + "}");
                else
                    return (subpattern + "{" + MinimumLength + "," + MaximumLength + "}");
            }
        }

        public Enums.CaseEnum Case
        {
            get 
            {
                // Mixed is the fallback when neither other radio is checked, and the designer
                // checks it at start.
                if (lowerCaseCheckEdit.Checked)
                    return Enums.CaseEnum.Lower;
                else if (upperCaseCheckEdit.Checked)
                    return Enums.CaseEnum.Upper;
                else
                    return Enums.CaseEnum.Mixed;
            }
        }
    }
}
