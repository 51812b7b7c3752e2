/*
 * Runs a three-page import dialog: pick a file, choose quoting, delimiter and header options while
 * a preview grid refreshes, then read the whole file into a DataTable on Finish. Run presets the
 * format combo through SetImportFormat, which checks the matching quote and delimiter edits before
 * the dialog opens. Every option change calls ShowPreview. ShowPreview only reads the file while
 * the options page is selected and a filename is set, so those early presets never touch the disk.
 * GetData builds the table in trial mode for the preview and in full mode when the completion page
 * commits, and the committed table is exposed through ImportedData.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZENBERA.Utils.IO;
using ZENBERA.Utils.Strings;

using DevExpress.XtraEditors.Controls;

using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.GenericFiles.Other
{
    public partial class BaseTextFileImportWizard : BaseDialog
    {
        /// <summary>
        /// Members are in the same order as the combo items "Csv", "Pipe", "Tab", "Other", and
        /// SetImportFormat maps them to indexes 0 to 3.
        /// </summary>
        public enum ImportFormatEnum
        {
            Csv,
            Pipe,
            Tab,
            Other
        }
        #region "Disposing code"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region "Instance code"
        public BaseTextFileImportWizard()
        {
            InitializeComponent();
        }
        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            // The default folder is set here rather than in the constructor, after base.OnShown
            // has run.
            SetupForm();
        }
        private void SetupForm()
        {
            SetupFilename();
        }
        /// <summary>
        /// Personal documents folder with a trailing backslash, set in SetupFilename; it is shown
        /// under the filename box whenever the entered name has no folder part.
        /// </summary>
        private string _initialFolder;
        private void SetupFilename()
        {
            _initialFolder = FilesAndPaths.AddBackslash(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            currentFolderLabelControl.Text = _initialFolder;
        }
        private void filenameButtonEdit_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // For "data.csv" GetDirectoryName returns an empty string, so the default folder
                // is shown; for "C:\x\data.csv" it returns "C:\x" and the label is cleared.
                if (string.IsNullOrEmpty(System.IO.Path.GetDirectoryName(fileNameButtonEdit.Text)))
                    currentFolderLabelControl.Text = _initialFolder;
                else
                    currentFolderLabelControl.Text = string.Empty;
            }
            catch
            {
                // A path that GetDirectoryName cannot parse throws, and the label falls back to
                // the default folder.
                currentFolderLabelControl.Text = _initialFolder;
            }
        }
        private void fileNameButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "CSV Files (*.csv/*.txt)|*.csv;*.txt|Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                    fileNameButtonEdit.Text = dialog.FileName;
            }
        }
        /// <summary>
        /// Valid is only set to false here, so an existing file passes with the wizard's default
        /// result.
        /// </summary>
        private void fileSelectionWizardPage_PageValidating(System.Object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if (string.IsNullOrEmpty(fileNameButtonEdit.Text))
            {
                e.ErrorText = "You must specify a filename.";
                e.Valid = false;
            }
            else if (!System.IO.File.Exists(fileNameButtonEdit.Text))
            {
                e.ErrorText = "The file you specified does not exist.";
                e.Valid = false;
            }
        }
        private void wizardControl_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            if (e.Page == importOptionsWizardPage)
                SetupImportOptionsWizardPage();
        }
        private void SetupImportOptionsWizardPage()
        {
            ShowPreview();
        }
        private void ShowPreview()
        {
            // Checkbox handlers fire while Run presets the options before the page is shown; this
            // check keeps them from reading the file then.
            if (wizardControl.SelectedPage != importOptionsWizardPage)
                return;
            if (string.IsNullOrEmpty(fileNameButtonEdit.Text))
                return;
            string[] warnings;
            // Trial mode is used for the preview, and its warnings are dropped.
            previewGridControl.DataSource = GetData(true, out warnings);
            // Columns are regenerated each time because the delimiter and header settings change
            // the table's shape.
            previewGridControl.MainView.PopulateColumns();
            previewGridView.BestFitColumns();
        }
        /// <summary>
        /// The first checked edit in each group picks the character. For example, Other checked
        /// with text ";" gives ';'. None, or Other with an empty box, gives null. The reader is
        /// disposed as soon as its table and warnings have been taken.
        /// </summary>
        protected virtual System.Data.DataTable GetData(bool trialMode, out string[] warnings)
        {
            char? fieldQuote = null;
            if (fieldQuoteDoubleCheckEdit.Checked)
                fieldQuote = '"';
            else if (fieldQuoteSingleCheckEdit.Checked)
                fieldQuote = '\'';
            else if (fieldQuoteNoneCheckEdit.Checked)
                fieldQuote = null;
            else if (fieldQuoteOtherCheckEdit.Checked)
                fieldQuote = string.IsNullOrEmpty(fieldQuoteOtherTextEdit.Text) ? (char?)null : fieldQuoteOtherTextEdit.Text[0];
            else
                fieldQuote = null;
            char? fieldDelimiter = null;
            if (fieldDelimiterCommaCheckEdit.Checked)
                fieldDelimiter = ',';
            else if (fieldDelimiterPipeCheckEdit.Checked)
                fieldDelimiter = '|';
            else if (fieldDelimiterTabCheckEdit.Checked)
                fieldDelimiter = '\t';
            else if (fieldDelimiterOtherCheckEdit.Checked)
                fieldDelimiter = string.IsNullOrEmpty(fieldDelimiterOtherTextEdit.Text) ? (char?)null : fieldDelimiterOtherTextEdit.Text[0];
            else
                fieldDelimiter = null;
            using (DelimitedTextFileReader reader = new DelimitedTextFileReader(fileNameButtonEdit.Text, fieldQuote, fieldDelimiter, headersFromTopLineCheckEdit.Checked, trialMode))
            {
                DataTable importedData = reader.ImportedData;
                warnings = reader.Warnings;
                return importedData;
            }
        }
        /// <summary>
        /// Returns null when the dialog is closed without OK; otherwise it returns the table built
        /// when the completion page committed.
        /// </summary>
        public static DataTable Run(ImportFormatEnum importFormat)
        {
            using (BaseTextFileImportWizard wizard = new BaseTextFileImportWizard())
            {
                wizard.SetImportFormat(importFormat);
                if (wizard.ShowDialog() != DialogResult.OK)
                    return null;
                return wizard.ImportedData;
            }
        }
        private DataTable _importedData;
        public DataTable ImportedData { get { return _importedData; } }
        private void completionWizardPage_PageCommit(object sender, System.EventArgs e)
        {
            string[] warnings;
            // The full import runs here rather than in Run, so warnings can be reported while the
            // wizard is still open.
            _importedData = GetData(false, out warnings);
            if (warnings != null && warnings.Length > 0)
            {
                System.Text.StringBuilder comments = new System.Text.StringBuilder();
                comments.AppendLine("Import warnings:");
                foreach (string warning in warnings)
                    comments.AppendLine(warning);
                // All warnings are joined into one text under the "Comments" key, one per line
                // after a heading line.
                _importedData.ExtendedProperties.Add("Comments", comments.ToString());
                base.Host.ShowMessage("Warnings were generated while importing this data. Check the worksheet's comments for more information.");
            }
        }
        private void headersFromTopLineCheckEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            ShowPreview();
        }
        private void fileFormatComboBoxEdit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetImportOptionsFromFileFormat();
        }
        /// <summary>
        /// Checking one edit unchecks the others in its RadioGroupIndex, and that fires the
        /// CheckedChanged handlers, which refresh the preview. The default branch covers index -1,
        /// when nothing is selected, and treats it like Other.
        /// </summary>
        private void SetImportOptionsFromFileFormat()
        {
            switch (fileFormatComboBoxEdit.SelectedIndex)
            {
                case 0:
                    fieldQuoteDoubleCheckEdit.Checked = true;
                    fieldDelimiterCommaCheckEdit.Checked = true;
                    fieldDelimiterOtherTextEdit.Enabled = false;
                    break;
                case 1:
                    fieldQuoteNoneCheckEdit.Checked = true;
                    fieldDelimiterPipeCheckEdit.Checked = true;
                    fieldDelimiterOtherTextEdit.Enabled = false;
                    break;
                case 2:
                    fieldQuoteNoneCheckEdit.Checked = true;
                    fieldDelimiterTabCheckEdit.Checked = true;
                    fieldDelimiterOtherTextEdit.Enabled = false;
                    break;
                case 3:
                    fieldQuoteNoneCheckEdit.Checked = true;
                    fieldDelimiterOtherCheckEdit.Checked = true;
                    fieldDelimiterOtherTextEdit.Enabled = true;
                    break;
                default:
                    fieldQuoteNoneCheckEdit.Checked = true;
                    fieldDelimiterOtherCheckEdit.Checked = true;
                    fieldDelimiterOtherTextEdit.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Setting SelectedIndex may already raise SelectedIndexChanged. The explicit call
        /// afterwards still applies the options when the index was already the same and no event
        /// fires.
        /// </summary>
        protected void SetImportFormat(ImportFormatEnum importFormat)
        {
            switch (importFormat)
            {
                case ImportFormatEnum.Csv:
                    fileFormatComboBoxEdit.SelectedIndex = 0;
                    break;
                case ImportFormatEnum.Pipe:
                    fileFormatComboBoxEdit.SelectedIndex = 1;
                    break;
                case ImportFormatEnum.Tab:
                    fileFormatComboBoxEdit.SelectedIndex = 2;
                    break;
                case ImportFormatEnum.Other:
                    fileFormatComboBoxEdit.SelectedIndex = 3;
                    break;
                default:
                    fileFormatComboBoxEdit.SelectedIndex = 3;
                    break;
            }
            SetImportOptionsFromFileFormat();
        }
        private void wizardControl_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if (e.Page == importOptionsWizardPage)
                ShowPreview();
        }
        /// <summary>
        /// Shared by all four quote edits. A switch changes two edits, so this can run twice, and
        /// each run rebuilds the preview.
        /// </summary>
        private void fieldQuoteCheckEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            fieldQuoteOtherTextEdit.Enabled = fieldQuoteOtherCheckEdit.Checked;
            ShowPreview();
        }
        /// <summary>
        /// Same scheme as the quote group: the Other text box is enabled only while Other is
        /// checked.
        /// </summary>
        private void fieldDelimiterCheckEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            fieldDelimiterOtherTextEdit.Enabled = fieldDelimiterOtherCheckEdit.Checked;
            ShowPreview();
        }
        /// <summary>
        /// The text box has MaxLength 1, and GetData uses only its first character.
        /// </summary>
        private void fieldQuoteOtherTextEdit_TextChanged(object sender, System.EventArgs e)
        {
            ShowPreview();
        }
        private void fieldDelimiterOtherTextEdit_TextChanged(object sender, System.EventArgs e)
        {
            ShowPreview();
        }
        #endregion
    }
}
