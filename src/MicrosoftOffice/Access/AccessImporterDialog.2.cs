/*
 * Shows a modal dialog that collects an Access file path and password. OK checks that a path was
 * entered, adds it to the most-recently-used list and closes with DialogResult.OK, after which the
 * caller reads Filename and Password.
 */
using System;
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Resources;
using SyneLia.DataTools.MicrosoftOffice.Resources;
using EngineApi = SyneLia.DataTools.Interfaces.EngineApi;

namespace SyneLia.DataTools.MicrosoftOffice.Access
{
    partial class AccessImporterDialog : BaseDialog
    {
        private string _filename;
        private string _password;
        private string[] _objectsToImport;

        public AccessImporterDialog()
        {
            InitializeComponent();
            // Recent files are appended after the designer's preset entries, so both appear in the
            // drop-down.
            filenameComboBoxEdit.Properties.Items.AddRange(Configuration.Settings.MostRecentUsedFiles);
        }

        public string Filename
        {
            get { return _filename; }
        }

        public string Password
        {
            get { return _password; }
        }

        public string[] ObjectsToImport
        {
            get { return _objectsToImport; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void StartProcess()
        {
            _filename = filenameComboBoxEdit.Text;
            // An empty password box gives an empty string here, which AccessImporter.Import turns
            // into null before connecting.
            _password = passwordTextEdit.Text;

            // With no path the message is shown and the dialog stays open, because DialogResult is
            // left unset.
            if (string.IsNullOrEmpty(_filename))
            {
                EngineApi.Host.ShowMessage(SyneLia.DataTools.MicrosoftOffice.Resources.Strings.AccessNullFilename);
            }
            else
            {
                Configuration.Settings.AddMostRecentUsedFile(_filename);
                // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
                DialogResult = DialogResult.OK;
            }
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            StartProcess();
        }

        private void filenameComboBoxEdit_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = MicrosoftOffice.Resources.Strings.ExcelFileFilter;
                dialog.DefaultExt = "xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Only an accepted choice replaces the text; cancelling the file chooser keeps
                    // what was typed.
                    filenameComboBoxEdit.Text = dialog.FileName;
                }
            }
        }
    }
}
