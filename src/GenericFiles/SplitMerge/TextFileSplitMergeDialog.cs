/*
 * A three-page wizard that either splits one text file into several smaller files or merges
 * several text files into one, with the file work delegated to TextFileHelper. The choice on the
 * welcome page decides which options panel is shown. The options page then validates the inputs
 * for that mode, and Finish runs the chosen operation. The merge sources are kept in _mergeFiles,
 * which is filled from a multi-select file dialog instead of a text box.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENBERA.Utils.IO;
using System.IO;

namespace SyneLia.DataTools.GenericFiles.SplitMerge
{
    public partial class TextFileSplitMergeDialog : SyneLia.DataTools.Ui.Bases.BaseDialog
    {
        public TextFileSplitMergeDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the wizard modally and disposes of it once it closes. The dialog result is not
        /// checked, because the work itself runs in the completion page's commit handler.
        /// </summary>
        public static void Run()
        {
            using (TextFileSplitMergeDialog dlg = new TextFileSplitMergeDialog())
            {
                dlg.ShowDialog();
            }
        }

        private void splitFileNameButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "All Files (*.*)|*.*|CSV Files (*.csv)|*.csv|Text Files (*.txt)|*.txt";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    splitFileNameButtonEdit.Text = dlg.FileName;
                }
            }
        }

        /// <summary>
        /// Runs when the user leaves the options page. Setting e.Valid to false in any branch keeps
        /// the wizard on this page, with ErrorText as the message.
        /// </summary>
        private void wizardPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if (splitCheckEdit.Checked)
            {
                string fileName = splitFileNameButtonEdit.Text.Trim();
                if (string.IsNullOrEmpty(fileName))
                {
                    e.Valid = false;
                    e.ErrorText = "You must specify a file to split.";
                }
                else if (!File.Exists(fileName))
                {
                    e.Valid = false;
                    e.ErrorText = "The file you specified does not exist.";
                }
            }
            else
            {
                // _mergeFiles stays null until the Select Files dialog returns OK, so this check
                // also covers the case where nothing was picked.
                if (this._mergeFiles == null || this._mergeFiles.Length < 2)
                {
                    e.Valid = false;
                    e.ErrorText = "You must specify at least two files to merge.";
                }
                else
                {
                    string fileName = mergeToFileNameButtonEdit.Text.Trim();
                    if (string.IsNullOrEmpty(fileName))
                    {
                        e.Valid = false;
                        e.ErrorText = "You must specify a file to merge to.";
                    }
                    else if (File.Exists(fileName))
                    {
                        // Button2 makes No the default answer. Answering No blocks navigation with
                        // an empty error text, because the prompt has already explained why.
                        if (MessageBox.Show("The file you specified already exists. Are you sure you want to overwrite it?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            e.Valid = false;
                            e.ErrorText = "";
                        }
                    }
                }
            }
        }

        private void completionWizardPage_PageCommit(object sender, EventArgs e)
        {
            // The default cursor is restored in finally, so it comes back even when the split or
            // merge throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (splitCheckEdit.Checked)
                    this.DoSplit();
                else
                    this.DoMerge();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void selectMergeFilesSimpleButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Multiselect = true;
                dlg.Filter = "All Files (*.*)|*.*|CSV Files (*.csv)|*.csv|Text Files (*.txt)|*.txt";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Each OK replaces the whole list instead of adding to an earlier selection.
                    this._mergeFiles = dlg.FileNames;
                }
            }
        }

        private void mergeToFileNameButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "All Files (*.*)|*.*|CSV Files (*.csv)|*.csv|Text Files (*.txt)|*.txt";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    mergeToFileNameButtonEdit.Text = dlg.FileName;
                }
            }
        }

        private string[] _mergeFiles;

        /// <summary>
        /// Both panels fill the same options page, and the two check edits share a radio group.
        /// Showing only the chosen operation's panel here, before the options page appears, leaves
        /// exactly one panel visible.
        /// </summary>
        private void welcomeWizardPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            splitPanel.Visible = splitCheckEdit.Checked;
            mergePanel.Visible = mergeCheckEdit.Checked;
        }

        private void DoMerge()
        {
            // The spin edit holds a decimal, so the header line count is converted to int before
            // it is passed on.
            TextFileHelper.MergeFile(_mergeFiles, Convert.ToInt32(mergeHeaderLinesSpinEdit.Value), mergeToFileNameButtonEdit.Text);
        }

        private void DoSplit()
        {
            // Builds the output name pattern in the source file's folder by inserting " {0}"
            // before the extension. For example, C:\data\sales.csv becomes C:\data\sales {0}.csv.
            // SplitFile receives this pattern as its save name.
            string saveName = Path.GetDirectoryName(splitFileNameButtonEdit.Text) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(splitFileNameButtonEdit.Text) + " {0}" + Path.GetExtension(splitFileNameButtonEdit.Text);

            // Header lines and rows per file both come from the spin edits as decimals and are
            // converted to int.
            TextFileHelper.SplitFile(splitFileNameButtonEdit.Text, Convert.ToInt32(SplitHeaderLinesSpinEdit.Value), Convert.ToInt32(splitRowsPerFileSpinEdit.Value), saveName);
        }

    }
}
