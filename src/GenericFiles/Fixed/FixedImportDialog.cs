/*
 * Runs a three-page wizard that imports a fixed-length text file into a DataTable. The first page
 * takes a filename and will not advance until it names an existing file. Entering the options page
 * loads up to 100 lines into a FieldEditor that is created once, and its field map drives a
 * trial-mode preview grid. Auto detection, the header checkbox and map edits all go through
 * ShowPreview, and GetData builds a fresh FixedLengthTextFileReader on every call. Committing the
 * last page reads the whole file with the same field definitions, and Run returns that table only
 * when the dialog closes with OK.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;
using ZENBERA.Utils.Strings;
using ZENBERA.Utils.IO;

namespace SyneLia.DataTools.GenericFiles.Fixed
{
    public partial class FixedImportDialog : BaseDialog
    {
        public FixedImportDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setup runs once the form is shown rather than in the constructor, so the folder label is
        /// filled after the designer layout is in place.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            SetupForm();
        }

        private string _initialFolder;

        private void SetupForm()
        {
            SetupFilename();
        }

        private void wizardControl_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if (e.Page == importOptionsWizardPage)
            {
                SetupFieldEditor();
            }
        }

        private void SetupFilename()
        {
            // The user's Personal (documents) folder is shown as the folder a bare filename will
            // be taken from.
            _initialFolder = FilesAndPaths.AddBackslash(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            currentFolderLabelControl.Text = _initialFolder;
        }

        // ReSharper disable once InconsistentNaming
        private FieldEditor _fieldEditor = null;
        /// <summary>
        /// The editor is built and wired up on the first visit only; every visit clears its points
        /// and lines and reloads the file, so going back and choosing another file shows that
        /// file's text.
        /// </summary>
        private void SetupFieldEditor()
        {
            if (_fieldEditor == null)
            {
                _fieldEditor = new FieldEditor();
                importOptionsWizardPage.Controls.Add(_fieldEditor);
                _fieldEditor.Height = 141;
                _fieldEditor.Dock = DockStyle.Top;
                _fieldEditor.FieldMapChanged += _fieldEditor_FieldMapChanged;
                _fieldEditor.MouseDown += _fieldEditor_MouseDown;
                _fieldEditor.MouseUp += _fieldEditor_MouseUp;
                _fieldEditor.MouseClick += _fieldEditor_MouseClick;
                _fieldEditor.MouseMove += _fieldEditor_MouseMove;
                _fieldEditor.BringToFront();
            }
            _fieldEditor.ClearFieldPoints();
            _fieldEditor.Items.Clear();
            using (var sr = new StreamReader(filenameButtonEdit.Text))
            {
                var linesRead = 0;
                while (!sr.EndOfStream && linesRead < 100)
                {
                    linesRead++;
                    _fieldEditor.Items.Add(sr.ReadLine());
                }
            }
        }

        /// <summary>
        /// All four mouse handlers give focus to the preview grid, keeping it off the field editor
        /// while the user clicks positions.
        /// </summary>
        void _fieldEditor_MouseMove(object sender, MouseEventArgs e)
        {
            previewGridControl.Focus();
        }

        void _fieldEditor_MouseClick(object sender, MouseEventArgs e)
        {
            previewGridControl.Focus();
        }

        void _fieldEditor_MouseDown(object sender, MouseEventArgs e)
        {
            previewGridControl.Focus();
        }

        void _fieldEditor_MouseUp(object sender, MouseEventArgs e)
        {
            previewGridControl.Focus();
        }

        // ReSharper disable once InconsistentNaming
        private void _fieldEditor_FieldMapChanged(object sender, EventArgs e)
        {
            ShowPreview();
        }

        private void ShowPreview()
        {
            // Field map or checkbox changes outside the options page do nothing, and an empty
            // filename skips the preview.
            if (wizardControl.SelectedPage != importOptionsWizardPage) return;
            if (string.IsNullOrEmpty(filenameButtonEdit.Text)) return;
            string[] warnings;
            // The preview reads in trial mode and its warnings are discarded; only the final
            // import reports them.
            previewGridControl.DataSource = GetData(true, out warnings, _fieldEditor.FieldDefs);
            previewGridControl.MainView.PopulateColumns();
            previewGridView.BestFitColumns();
        }

        /// <summary>
        /// Returns null when the dialog is cancelled; the dialog is disposed either way after
        /// ImportedData is read.
        /// </summary>
        public static DataTable Run()
        {
            using (var dlg = new FixedImportDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK) return dlg.ImportedData;
                return null;
            }
        }

        private void autoDetectSimpleButton_Click(object sender, EventArgs e)
        {
            AutoDetectFields();
        }

        private void AutoDetectFields()
        {
            // The third argument is the trialMode slot used by GetData, so detection reads the
            // file in trial mode and honours the header checkbox.
            using (var reader = new FixedLengthTextFileReader(filenameButtonEdit.Text, headersFromTopLineCheckEdit.Checked, true, false, null))
            {
                reader.AutoDetectFieldDefs();
                _fieldEditor.FieldDefs = reader.FieldDefs;
                ShowPreview();
            }
        }

        private void headersInFirstLineCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            ShowPreview();
        }

        private void clearSimpleButton_Click(object sender, EventArgs e)
        {
            _fieldEditor.ClearFieldPoints();
        }

        /// <summary>
        /// Valid is only set to false on failure, so a filename naming an existing file lets the
        /// wizard move on.
        /// </summary>
        private void fileSelectionWizardPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if (string.IsNullOrEmpty(filenameButtonEdit.Text))
            {
                e.ErrorText = @"You must specify a filename.";
                e.Valid = false;
            }
            else if (!File.Exists(filenameButtonEdit.Text))
            {
                e.ErrorText = @"The file you specified does not exist.";
                e.Valid = false;
            }
        }

        private void filenameButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.Filter = @"Text Files (*.txt)|*.txt|Print Files (*.prn)|*.prn|Report Files (*.rep)|*.rep|SQL Server Report Files (*.rpt)|*.rpt|All Files (*.*)|*.*";
                // Only an OK result writes the text, which in turn raises TextChanged and updates
                // the folder label.
                if (dlg.ShowDialog() == DialogResult.OK) filenameButtonEdit.Text = dlg.FileName;
            }
        }

        private void completionWizardPage_PageCommit(object sender, EventArgs e)
        {
            string[] warnings;
            // trialMode false makes this the full read that becomes ImportedData.
            _importedData = GetData(false, out warnings, _fieldEditor.FieldDefs);
            if (warnings != null && warnings.Length > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine(@"Import warnings:");
                foreach (var warning in warnings) sb.AppendLine(warning);
                // Warnings are stored on the table as one text block, a heading line followed by
                // one line per warning; two warnings give three lines.
                _importedData.ExtendedProperties.Add(@"Comments", sb.ToString());
                Host.ShowMessage(@"Warnings were generated while importing this data. Check the worksheet's comments for more information.");
            }
        }

        private DataTable GetData(bool trialMode, out string[] warnings, FieldDef[] fieldDefs)
        {
            // FieldDefs is assigned before ImportedData and Warnings are read, and the reader is
            // disposed when the method returns.
            using (var reader = new FixedLengthTextFileReader(filenameButtonEdit.Text, headersFromTopLineCheckEdit.Checked, trialMode, false, null))
            {
                reader.FieldDefs = fieldDefs;
                var result = reader.ImportedData;
                warnings = reader.Warnings;
                return result;
            }
        }

        // ReSharper disable once InconsistentNaming
        private DataTable _importedData = null;

        public DataTable ImportedData { get { return _importedData; } }

        private void filenameButtonEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A bare name such as "data.txt" has an empty directory part, so the label shows
                // the initial folder; a full path clears it, and a path that throws (for example
                // one with invalid characters) falls back to the initial folder.
                if (string.IsNullOrEmpty(Path.GetDirectoryName(filenameButtonEdit.Text))) currentFolderLabelControl.Text = _initialFolder;
                else currentFolderLabelControl.Text = string.Empty;
            }
            catch
            {
                currentFolderLabelControl.Text = _initialFolder;
            }
        }
    }
}
