/*
 * A dialog for entering a regular expression, trying it against sample text and choosing what to
 * output for matched and unmatched values. Every edit of the pattern or the sample text runs
 * CheckTestpad, which compiles the pattern, shows MATCH, NO MATCH or the parse error, and reports
 * success. OK runs the same check and sets DialogResult only if it passes. The Library button can
 * replace the pattern, which sets off the same check. Callers read the pattern, the two output
 * modes and the two replacement texts through the read-only properties after the dialog closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SyneLia.DataTools.Ui.Bases;
using System.Text.RegularExpressions;
using SyneLia.DataTools.Regex.Library;

namespace SyneLia.DataTools.Regex.Validation
{
    public partial class RegexValidationDialog : BaseDialog
    {
        /// <summary>
        /// Values 0 to 4 follow the order of the items in both output combo boxes, so a selected
        /// index converts straight to a mode.
        /// </summary>
        public enum OutputModeEnum
        {
            KeepCurrentContents = 0,
            ShowErrorSymbol = 1,
            ReplaceWithErrorText = 2,
            Blank = 3,
            ReplaceWithSpecificText = 4,
        }

        public RegexValidationDialog()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Both the Changing and the Changed events run the check, so the Changed run sees the
        /// committed text and leaves the labels current.
        /// </summary>
        private void patternMemoEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            CheckTestpad();
        }

        private void patternMemoEdit_EditValueChanged(object sender, EventArgs e)
        {
            CheckTestpad();
        }

        private void testPadMemoEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            CheckTestpad();
        }

        private void testPadMemoEdit_EditValueChanged(object sender, EventArgs e)
        {
            CheckTestpad();
        }

        /// <summary>
        /// Builds a new Regex from the pattern on every call; an invalid pattern throws from the
        /// constructor and lands in the catch. An empty pattern matches any text, so it shows
        /// MATCH.
        /// </summary>
        private bool CheckTestpad()
        {
            try
            {
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(patternMemoEdit.Text);

                matchLabelControl.Visible = r.IsMatch(testPadMemoEdit.Text);
                noMatchLabelControl.Visible = !matchLabelControl.Visible;

                errorLabelControl.Visible = false;
                return true;
            }
            catch (Exception ex)
            {
                // The match labels keep their last visibility here; only the error label and its
                // tooltip show the exception message.
                errorLabelControl.Text = ex.Message;
                errorLabelControl.SuperTip = new DevExpress.Utils.SuperToolTip();
                errorLabelControl.SuperTip.Items.AddTitle("Regular Expression Pattern Error");
                errorLabelControl.SuperTip.Items.AddSeparator();
                errorLabelControl.SuperTip.Items.Add(ex.Message);
                errorLabelControl.SuperTip.MaxWidth = 250;

                errorLabelControl.Visible = true;
                return false;
            }
        }

        private void ValidateInput()
        {
            // A false result means the pattern failed, so the exception stops the caller before it
            // can accept the dialog.
            if (!CheckTestpad())
                throw new ApplicationException("The regular expression you specified has some errors.");
        }

        private void RegexValidationDialog_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, which hides both replacement text
            // boxes because neither starting index is 4.
            matchedOptionsComboBoxEdit.SelectedIndex = 0;
            notMatchedOptionsComboBoxEdit.SelectedIndex = 1;
        }

        private void matchedOptionsComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 4 is "Replace with specific text", the only mode that needs the text box.
            matchedOptionsTextEdit.Visible = (matchedOptionsComboBoxEdit.SelectedIndex == 4);
        }

        private void notMatchedOptionsComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            notMatchedOptionsTextEdit.Visible = (notMatchedOptionsComboBoxEdit.SelectedIndex == 4);
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            ValidateInput();
            // Reached only when ValidateInput does not throw.
            DialogResult = DialogResult.OK;
        }

        private void librarySimpleButton_Click(object sender, EventArgs e)
        {
            GetPatternFromLibrary();

        }

        private void GetPatternFromLibrary()
        {
            string pattern = RegexLibraryDialog.GetPattern();
            // A null or whitespace-only result leaves the current pattern as it is. Setting Text
            // raises the edit events, so the new pattern is checked.
            if (!String.IsNullOrWhiteSpace(pattern))
                patternMemoEdit.Text = pattern;
        }



        public string RegularExpression
        {
            get { return patternMemoEdit.Text; }
        }

        public OutputModeEnum MatchedOutputMode
        {
            get
            {
                switch (matchedOptionsComboBoxEdit.SelectedIndex)
                {
                    case 0:
                        return OutputModeEnum.KeepCurrentContents;
                    case 1:
                        return OutputModeEnum.ShowErrorSymbol;
                    case 2:
                        return OutputModeEnum.ReplaceWithErrorText;
                    case 3:
                        return OutputModeEnum.Blank;
                    case 4:
                        return OutputModeEnum.ReplaceWithSpecificText;
                    // SelectedIndex is -1 when nothing is selected, so it falls back to keeping
                    // the current contents.
                    default:
                        return OutputModeEnum.KeepCurrentContents;
                }
            }
        }


        public OutputModeEnum NotMatchedOutputMode
        {
            get
            {
                switch (notMatchedOptionsComboBoxEdit.SelectedIndex)
                {
                    case 0:
                        return OutputModeEnum.KeepCurrentContents;
                    case 1:
                        return OutputModeEnum.ShowErrorSymbol;
                    case 2:
                        return OutputModeEnum.ReplaceWithErrorText;
                    case 3:
                        return OutputModeEnum.Blank;
                    case 4:
                        return OutputModeEnum.ReplaceWithSpecificText;
                    default:
                        return OutputModeEnum.KeepCurrentContents;
                }
            }
        }

        /// <summary>
        /// Returns the box text whatever the mode; it matters only when MatchedOutputMode is
        /// ReplaceWithSpecificText.
        /// </summary>
        public string MatchedReplaceText
        {
            get { return matchedOptionsTextEdit.Text; }
        }

        public string NotMatchedReplaceText
        {
            get { return notMatchedOptionsTextEdit.Text; }
        }
    }
}
