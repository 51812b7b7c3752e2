/*
 * Collects export settings for a worksheet's DataTable in a modal wizard and hands them to
 * TextFileExportEngine. Run stores the table and starting mode, then shows the dialog, and OnShown
 * calls SetupForm to fill every page from that state. The pages run from filename, to field choice
 * and order, to delimiters and quoting, to fixed-length sizes (reached only in Fixed mode), to
 * encoding, splitting and compression. The PageValidating handlers on the filename, field and
 * completion pages keep the wizard on a page until its input passes. The completion page's commit
 * calls Generate, which reads every control into the engine, runs it and closes the dialog.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using ZENBERA.Utils.Strings;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.GenericFiles.Engine;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraEditors.Controls;

namespace SyneLia.DataTools.GenericFiles.Other
{
    /// <summary>
    /// The designer adds the pages in the order welcome, field selection, output options, fixed
    /// length, completion. wizardControl_SelectedPageChanging relies on the fixed-length page
    /// sitting between the output options and completion pages.
    /// </summary>
    public class TextFileExportWizard : Ui.Bases.BaseDialog
    {
        #region Ui members
        /// <summary>
        /// Its SelectedPageChanging handler redirects navigation around the fixed-length page, and
        /// its SelectedPageChanged handler moves focus to each page's first editor.
        /// </summary>
        private WizardControl wizardControl;
        private WelcomeWizardPage welcomeWizardPage;
        private WizardPage fieldSelectionWizardPage;
        private CompletionWizardPage completionWizardPage;
        private ButtonEdit fileNameButtonEdit;
        private LabelControl labelControl1;
        private SimpleButton clearAllSimpleButton;
        private SimpleButton invertSimpleButton;
        private SimpleButton moveDownSimpleButton;
            private SimpleButton moveUpSimpleButton;
        /// <summary>
        /// Each item's Value is a DataColumn of _dataTable, added checked by SetupFields. The item
        /// order, changed by Move Up and Move Down, is the order of the output columns and of the
        /// rows in the fixed-length grid.
        /// </summary>
        private CheckedListBoxControl fieldCheckedListBoxControl;
        private SimpleButton selectAllSimpleButton;
        private WizardPage outputOptionsWizardPage;
        private CheckEdit quoteFieldHeadersCheckEdit;
        private CheckEdit includeFieldHeadersCheckEdit;
        /// <summary>
        /// Generate passes the Text of this editor as DelimField, so a typed delimiter counts as
        /// much as one picked from the list.
        /// </summary>
        private ComboBoxEdit fieldDelimiterComboBoxEdit;
        private ComboBoxEdit fieldDequoteComboBoxEdit;
        private LabelControl labelControl5;
        private ComboBoxEdit fieldEnquoteComboBoxEdit;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        /// <summary>
        /// Its items are boxed ExportModeEnum values from SetupOptions. Several handlers cast
        /// SelectedItem straight to ExportModeEnum, so the items must stay enum values.
        /// </summary>
        private ComboBoxEdit outputModeComboBoxEdit;
        private LabelControl labelControl2;
        private WizardPage fixedLengthWizardPage;
        /// <summary>
        /// The four designer items are addressed by index 0 to 3 in SetFixedMode, in
        /// GetTextFileExportEngineFixedLengthModeEnum and in
        /// fieldSelectionWizardPage_PageValidating.
        /// </summary>
        private ComboBoxEdit fixedLengthModeComboBoxEdit;
        /// <summary>
        /// The designer limits this editor to 1 to 1000 with a start of 50. Its value becomes the
        /// length of every column in the common manual mode.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit fixedLengthSpinEdit;
        private DevExpress.XtraEditors.LabelControl fixedLengthLabelControl;
        /// <summary>
        /// DataSource is null until PopulateFixedLengthGrid first assigns a DataTable with a string
        /// ColumnName column and an int Size column.
        /// </summary>
        private DevExpress.XtraGrid.GridControl fixedLengthGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView fixedLengthGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl encodingLabelControl;
        /// <summary>
        /// Holds the EncodingInfo array from SetupEncodings. EditValue is either one of those
        /// EncodingInfo objects or a non-encoding value, which the completion page rejects.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit encodingsGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn codePageGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ianaNameGridColumn;
            private DevExpress.XtraEditors.CheckEdit splitCheckEdit;
            private DevExpress.XtraEditors.LabelControl rowsPerFileLabelControl;
            /// <summary>
            /// The designer limits this editor to 1 to 9999999 with a start of 1000. It is read
            /// only while splitCheckEdit is checked.
            /// </summary>
            private DevExpress.XtraEditors.SpinEdit splitSizeSpinEdit;
        private DevExpress.XtraEditors.LabelControl fixedLengthCharactersLabelControl;
        private DevExpress.XtraGrid.Columns.GridColumn columnNameGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sizeGridColumn;
        /// <summary>
        /// Limits each per-column size in the grid to 1 to 999, with at most three digits typed.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit sizeSpinEdit;
        private DevExpress.XtraEditors.CheckEdit compressCheckEdit;
        private PictureBox infoPictureBox;
        private DevExpress.XtraEditors.LabelControl infoLabelControl;
        private DevExpress.XtraEditors.LabelControl currentFolderLabelControl;
        /// <summary>
        /// Created by the designer and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Contructor and run methods
        public TextFileExportWizard()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Shows the wizard modally over the worksheet's Data table, starting in the given export
        /// mode. The dialog is disposed when it closes.
        /// </summary>
        public static void Run(IWorksheet worksheet, ExportModeEnum exportMode)
        {
            // The using block disposes the dialog once ShowDialog returns, whether the export ran
            // or the user cancelled.
            using (TextFileExportWizard dlg = new TextFileExportWizard())
            {
                // The wizard keeps a reference to the worksheet's own table. Generate passes that
                // same table to the engine, and GetColumnLengths resolves column names against it.
                dlg._dataTable = worksheet.Data;
                dlg._originalExportMode = exportMode;
                // Blocks until the dialog closes. Generate sets DialogResult to OK after a
                // successful run.
                dlg.ShowDialog();
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer container is disposed here. The base class handles its own
            // resources.
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Other members
        /// <summary>
        /// Assigned by Run before the dialog is shown. It is read by SetupFields to list the
        /// columns and by Generate and GetColumnLengths.
        /// </summary>
        private DataTable _dataTable;
        /// <summary>
        /// Read only in SetupOptions, where it sets the starting output mode and its delimiters.
        /// </summary>
        private ExportModeEnum _originalExportMode;
        /// <summary>
        /// The user's Personal (Documents) folder with a trailing separator, set in SetupFilename.
        /// Bare filenames are prefixed with it, and the folder label shows it.
        /// </summary>
        private string _initialFolder;
        #endregion

        #region Code fired by events
        /// <summary>
        /// Setup runs on Shown rather than in the constructor, because Run assigns _dataTable and
        /// _originalExportMode after construction but before ShowDialog.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // base.OnShown raises the Shown event, so TextFileExportWizard_Shown has already
            // focused the filename box before any setup runs. The Focus call after SetupForm sets
            // the focus again once the pages are filled.
            base.OnShown(e);
            SetupForm();
            fileNameButtonEdit.Focus();
        }

        /// <summary>
        /// Lets the user browse for a target file. Typed names are still accepted and are checked
        /// only when the first page is validated.
        /// </summary>
        private void fileNameButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Text Files (*.txt)|*.txt|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
                // Existence, overwrite and access checks are left to
                // welcomeWizardPage_PageValidating, which also handles names typed without the
                // dialog.
                saveFileDialog.CheckFileExists = false;
                // Only OK replaces the text. The new text raises TextChanged, which clears the
                // folder label because the chosen name includes a directory.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    fileNameButtonEdit.Text = saveFileDialog.FileName;
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure: empty name, missing file part,
        /// prefixing, overwrite confirmation, then a write test.
        /// </summary>
        private void welcomeWizardPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Any exception from the path calls, the prompt or the write test ends in the catch
            // below, which reports the name as invalid.
            try
            {
                if (String.IsNullOrEmpty(fileNameButtonEdit.Text))
                {
                    e.ErrorText = "You must specify a filename.";
                    e.Valid = false;
                    return;
                }

                // Rejects a name with no file part. For example, "C:\Out\" and ".txt" both give an
                // empty name without extension, so both fail here.
                if (String.IsNullOrEmpty(Path.GetFileNameWithoutExtension(fileNameButtonEdit.Text)))
                {
                    e.ErrorText = "You specified a path but no filename. You must specify a filename.";
                    e.Valid = false;
                    return;
                }

                // A bare filename is prefixed with _initialFolder, and the text box is rewritten.
                // The overwrite and creation checks below, and every later step, then use the full
                // path. For example, "out.txt" becomes the Documents folder followed by "out.txt".
                if (String.IsNullOrEmpty(Path.GetDirectoryName(fileNameButtonEdit.Text)))
                    fileNameButtonEdit.Text = FilesAndPaths.AddBackslash(_initialFolder) + fileNameButtonEdit.Text;
                
                // This check must stay after the prefixing step, or it would test a path relative
                // to the working directory instead of the file that will be written.
                if (File.Exists(fileNameButtonEdit.Text))
                {
                    if (!Host.YesNo("The file you specified already exists. Are you sure you want to overwrite it?", "", true))
                    {
                        // The user declined to overwrite. Setting a null ErrorText keeps the
                        // wizard on this page without adding an error message to the confirmation
                        // already shown.
                        e.ErrorText = null;
                        e.Valid = false;
                        return;
                    }
                }

                // This test runs after the overwrite prompt, so declining the prompt stops
                // validation before the file is ever opened.
                if (!CheckCanCreateFile(fileNameButtonEdit.Text))
                {
                    e.ErrorText = "The file you specified could not be created. Please try an alternative location and filename.";
                    e.Valid = false;
                    return;
                }
            }
            catch
            {
                // Every exception gives the same message, so the user cannot see which check
                // failed.
                e.ErrorText = "The filename you specified was invalid.";
                e.Valid = false;
            }
        }

        /// <summary>
        /// Opens the file for writing to test access. An existing file is opened without being
        /// truncated, and a new file is removed again when the test stream closes.
        /// </summary>
        private bool CheckCanCreateFile(string fileName)
        {
            try
            {
                // The two branches open the file in different ways. An existing file is opened as
                // it is, and a missing one is created only for the duration of the test.
                bool exists = File.Exists(fileName);
                // FileShare.None asks for exclusive access, so the test also fails when another
                // process holds the file open. The 4096 is the stream buffer size.
                using (FileStream fs = new FileStream(fileName, exists ? FileMode.Open : FileMode.CreateNew, FileAccess.Write, FileShare.None, 4096, exists ? FileOptions.None : FileOptions.DeleteOnClose))
                {
                    return true;
                }
            }
            catch
            {
                // Any failure to open, such as a missing directory or denied access, is reported
                // as false.
                return false;
            }
        }

        /// <summary>
        /// Every item that is not Checked becomes Checked, so an Indeterminate item also ends up
        /// checked.
        /// </summary>
        private void invertSimpleButton_Click(object sender, EventArgs e)
        {
            foreach (CheckedListBoxItem clbi in fieldCheckedListBoxControl.Items)
                clbi.CheckState = clbi.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        }

        private void clearAllSimpleButton_Click(object sender, EventArgs e)
        {
            foreach (CheckedListBoxItem clbi in fieldCheckedListBoxControl.Items)
                clbi.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// Checking items does not change the selection, so the move buttons are unaffected.
        /// </summary>
        private void selectAllSimpleButton_Click(object sender, EventArgs e)
        {
            foreach (CheckedListBoxItem clbi in fieldCheckedListBoxControl.Items)
                clbi.CheckState = CheckState.Checked;
        }

        /// <summary>
        /// With no selection, SelectedIndex is -1 and both move buttons are disabled. Up needs an
        /// item above the selection, and Down needs one below it.
        /// </summary>
        private void UpdateContextsFields()
        {
            // For example, with 5 items and index 4 selected, Up is enabled and Down is not,
            // because 4 is not below 4.
            int selIndex = fieldCheckedListBoxControl.SelectedIndex;
            moveUpSimpleButton.Enabled = selIndex > 0;
            moveDownSimpleButton.Enabled = selIndex > -1 && selIndex < fieldCheckedListBoxControl.Items.Count - 1;
        }

        /// <summary>
        /// This relies on the button being enabled only when index + 1 is within the list, as
        /// UpdateContextsFields guarantees.
        /// </summary>
        private void moveDownSimpleButton_Click(object sender, EventArgs e)
        {
            int index = fieldCheckedListBoxControl.SelectedIndex;
            // A temporary swap keeps both items. Each item keeps its check state and DataColumn
            // value while it moves.
            CheckedListBoxItem keepItem = fieldCheckedListBoxControl.Items[index];
            fieldCheckedListBoxControl.Items[index] = fieldCheckedListBoxControl.Items[index + 1];
            fieldCheckedListBoxControl.Items[index + 1] = keepItem;
            // The selection follows the moved item, so repeated clicks keep moving the same field.
            fieldCheckedListBoxControl.SelectedIndex++;
            // After the move the item may have reached an end of the list, so the buttons are
            // recomputed.
            UpdateContextsFields();
        }

        /// <summary>
        /// This relies on the button being enabled only when the index is above 0.
        /// </summary>
        private void moveUpSimpleButton_Click(object sender, EventArgs e)
        {
            int index = fieldCheckedListBoxControl.SelectedIndex;
            CheckedListBoxItem keepItem = fieldCheckedListBoxControl.Items[index];
            fieldCheckedListBoxControl.Items[index] = fieldCheckedListBoxControl.Items[index - 1];
            fieldCheckedListBoxControl.Items[index - 1] = keepItem;
            // Decrementing keeps the moved item selected, as the Move Down handler does.
            fieldCheckedListBoxControl.SelectedIndex--;
            UpdateContextsFields();
        }

        /// <summary>
        /// Runs once from OnShown. Each step fills one page's controls from _dataTable,
        /// _originalExportMode or system settings.
        /// </summary>
        private void SetupForm()
        {
            SetupFilename();
            SetupFields();
            SetupOptions();
            SetupFixedLengthOptions();
            SetupAdvancedOptions();
        }

        private void SetupFilename()
        {
            // AddBackslash keeps the path ending in a separator, so a filename can be appended
            // directly.
            _initialFolder = FilesAndPaths.AddBackslash(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            // Shows the folder where a bare filename will be saved, in line with the prefixing
            // done during page validation.
            currentFolderLabelControl.Text = _initialFolder;
        }

        private void SetupFields()
        {
            // BeginUpdate holds off redrawing while the items are added. The finally block makes
            // sure EndUpdate runs even if adding throws.
            fieldCheckedListBoxControl.BeginUpdate();
            try
            {
                // Clearing first means a repeated call does not add the columns twice.
                fieldCheckedListBoxControl.Items.Clear();
                foreach (DataColumn dataColumn in _dataTable.Columns)
                    fieldCheckedListBoxControl.Items.Add(dataColumn, true);
                // Sets the move buttons for whatever selection the refilled list has.
                UpdateContextsFields();
            }
            finally
            {
                fieldCheckedListBoxControl.EndUpdate();
            }
        }

        /// <summary>
        /// The items must be filled before SelectedItem is set. The delimiters are then applied
        /// directly for the starting mode.
        /// </summary>
        private void SetupOptions()
        {
            // Clearing first keeps a repeated call from adding the enum values twice.
            outputModeComboBoxEdit.Properties.Items.Clear();
            // Enum.GetValues returns the values in declaration order, boxed as ExportModeEnum.
            // This is what allows the later casts of SelectedItem.
            outputModeComboBoxEdit.Properties.Items.AddRange(Enum.GetValues(typeof(ExportModeEnum)));
            outputModeComboBoxEdit.SelectedItem = _originalExportMode;
            // Only refills the delimiter drop-down list. The delimiter text itself is set by
            // SetOptionsFromExportMode on the next line.
            SetupFieldValues();
            SetOptionsFromExportMode(_originalExportMode);
        }

        private void SetupFixedLengthOptions()
        {
            // Index 0 is the individual automatic size. Selecting it can raise
            // SelectedIndexChanged, and the explicit SetFixedMode call sets the visibility in
            // either case.
            fixedLengthModeComboBoxEdit.SelectedIndex = 0;
            SetFixedMode();
        }

        private void SetupFieldValues()
        {
            fieldDelimiterComboBoxEdit.Properties.Items.Clear();
            // The drop-down gets one item, built from a tab character and its caption. Each output
            // mode still writes the delimiter as plain text through SetOuputDelimeters.
            fieldDelimiterComboBoxEdit.Properties.Items.Add(new FieldDelimeter('\t', @"Tab \t"));
        }

        /// <summary>
        /// The parameter order is enquote, dequote, delimiter, which differs from the order of the
        /// controls on the page. Enabling the three editors here undoes the Fixed case, so
        /// switching from Fixed to another mode makes them editable again.
        /// </summary>
        private void SetOuputDelimeters(string enquote, string dequote, string delimiter, bool includeHeaders, bool quoteHeaders)
        {
            fieldDelimiterComboBoxEdit.Text = delimiter;
            fieldEnquoteComboBoxEdit.Text = enquote;
            fieldDequoteComboBoxEdit.Text = dequote;
            includeFieldHeadersCheckEdit.Checked = includeHeaders;
            quoteFieldHeadersCheckEdit.Checked = quoteHeaders;
            fieldDelimiterComboBoxEdit.Enabled = true;
            fieldEnquoteComboBoxEdit.Enabled = true;
            fieldDequoteComboBoxEdit.Enabled = true;
            includeFieldHeadersCheckEdit.Checked = includeHeaders;
            quoteFieldHeadersCheckEdit.Checked = true;
            quoteFieldHeadersCheckEdit.Enabled = true;
        }

        /// <summary>
        /// Each mode sets the enquote, dequote and delimiter texts. For example, Csv wraps fields
        /// in double quotes and separates them with commas, and Other wraps fields in "[" and "]"
        /// and separates them with "|".
        /// </summary>
        private void SetOptionsFromExportMode(ExportModeEnum _exportMode)
        {
            // A value outside the five cases leaves every editor as it was.
            switch (_exportMode)
            {
                case ExportModeEnum.Csv:
                    // With these values, the fields a and b are written as "a","b" with a header
                    // row, assuming the engine applies the enquote and dequote texts around each
                    // value.
                    SetOuputDelimeters(@"""", @"""", ",", true, true);
                    break;
                case ExportModeEnum.Pipe:
                    SetOuputDelimeters("", "", "|", true, true);
                    break;
                case ExportModeEnum.Tab:
                    SetOuputDelimeters("", "", "\t", true, true);
                    break;
                case ExportModeEnum.Fixed:
                    // Fixed mode has no delimiters or quoting, so after the shared call it
                    // disables those editors and clears quoting of headers.
                    SetOuputDelimeters("", "", "", true, false);
                    fieldDelimiterComboBoxEdit.Enabled = false;
                    fieldEnquoteComboBoxEdit.Enabled = false;
                    fieldDequoteComboBoxEdit.Enabled = false;
                    quoteFieldHeadersCheckEdit.Checked = false;
                    quoteFieldHeadersCheckEdit.Enabled = false;
                    break;
                case ExportModeEnum.Other:
                    SetOuputDelimeters("[", "]", "|", true, true);
                    break;
            }
        }

        private void SetupAdvancedOptions()
        {
            SetupEncodings();
        }

        /// <summary>
        /// Preselects the encoding whose code page matches Encoding.Default, which is the system
        /// ANSI code page. If none matches, EditValue is null and the editor shows its NullText.
        /// </summary>
        private void SetupEncodings()
        {
            // The code page of the system's ANSI encoding, for example 1252 on a Western European
            // Windows setup.
            int defaultCodePage = Encoding.Default.CodePage;
            EncodingInfo defaultEncoding = null;
            EncodingInfo[] encodingInfoArray = Encoding.GetEncodings();
            // If more than one entry shares the code page, the last one found is selected.
            foreach (EncodingInfo ei in encodingInfoArray)
                if (ei.CodePage == defaultCodePage)
                    defaultEncoding = ei;

            // EditValue is assigned the EncodingInfo object itself, and GetEncoding and the
            // completion page read it back as an EncodingInfo. DisplayName is the text shown in
            // the closed editor.
            encodingsGridLookUpEdit.Properties.DataSource = encodingInfoArray; 
            encodingsGridLookUpEdit.Properties.DisplayMember = "DisplayName";
            encodingsGridLookUpEdit.EditValue = defaultEncoding;
        }

        /// <summary>
        /// The fixed-length page is only shown for the Fixed mode. For other modes, the wizard
        /// jumps over it in the direction of travel: back to the output options, or on to the
        /// completion page.
        /// </summary>
        private void wizardControl_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            // e.Page is the page about to be shown. Assigning a different page to it redirects the
            // navigation.
            if (e.Page == fixedLengthWizardPage)
            {
                // The cast requires a selected mode. SetupOptions selects one before the user can
                // navigate.
                ExportModeEnum exportMode = (ExportModeEnum)outputModeComboBoxEdit.SelectedItem;
                if (exportMode != ExportModeEnum.Fixed)
                    e.Page = e.Direction == Direction.Backward ? outputOptionsWizardPage : (BaseWizardPage)completionWizardPage;
            }
        }

        private void outputModeComboBoxEdit_Properties_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the mode overwrites any enquote, dequote, delimiter or header settings the
            // user typed by hand.
            SetOptionsFromExportMode((ExportModeEnum)outputModeComboBoxEdit.SelectedItem);
        }

        /// <summary>
        /// At least one field must be checked before the wizard moves on.
        /// </summary>
        private void fieldSelectionWizardPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // When the per-column mode (index 3) is active, passing this page rebuilds the grid,
            // so its rows match the fields that are now checked, in their current order.
            if (fieldCheckedListBoxControl.CheckedItems.Count < 1)
            {
                e.ErrorText = "You must select at least one field to export.";
                e.Valid = false;
            }
            else if (fixedLengthModeComboBoxEdit.SelectedIndex == 3)
                RefreshFixedLengthGrid();
        }

        /// <summary>
        /// Rebuilds the per-column grid for the current checked fields, keeping sizes already
        /// entered for fields that are still checked.
        /// </summary>
        private void RefreshFixedLengthGrid()
        {
            // The old table is captured before PopulateFixedLengthGrid replaces the DataSource.
            // When it is null, the grid has never been filled and there are no sizes to keep.
            DataTable oldTable = fixedLengthGridControl.DataSource as DataTable;
            PopulateFixedLengthGrid();
            if (oldTable == null) return;
            // Rows are matched by column name. For example, old rows A=10 and B=20, with B and C
            // now checked, give new rows B=20 (copied) and C=50 (the default).
            foreach (DataRow newRow in ((DataTable)fixedLengthGridControl.DataSource).Rows)
                foreach (DataRow oldRow in oldTable.Rows)
                    if ((string)oldRow["ColumnName"] == (string)newRow["ColumnName"])
                        newRow["Size"] = oldRow["Size"];
        }

        private void fieldCheckedListBoxControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateContextsFields();
        }

		private void fixedLengthModeComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
		{
            SetFixedMode();
		}

        /// <summary>
        /// Index 2 shows the common length spin edit, and index 3 shows the per-column grid and
        /// refills it. Indexes 0 and 1 only show an explanation.
        /// </summary>
        private void SetFixedMode()
        {
            // Index -1, with nothing selected, falls to the default case, which hides the length
            // editors but leaves the information icon and text as they were.
            switch (fixedLengthModeComboBoxEdit.SelectedIndex)
            {
                case 0:
                    fixedLengthLabelControl.Hide();
                    fixedLengthSpinEdit.Hide();
                    fixedLengthCharactersLabelControl.Hide();
                    fixedLengthGridControl.Hide();
                    infoPictureBox.Show();
                    infoLabelControl.Show();
                    infoLabelControl.Text = "Each column will have a length to suit its own content.";
                    break;
                case 1:
                    fixedLengthLabelControl.Hide();
                    fixedLengthSpinEdit.Hide();
                    fixedLengthCharactersLabelControl.Hide();
                    fixedLengthGridControl.Hide();
                    infoPictureBox.Show();
                    infoLabelControl.Show();
                    infoLabelControl.Text = "Each column will have the same length, based on the length of the largest content.";
                    break;
                case 2:
                    fixedLengthLabelControl.Show();
                    fixedLengthSpinEdit.Show();
                    fixedLengthCharactersLabelControl.Show();
                    fixedLengthGridControl.Hide();
                    infoPictureBox.Show();
                    infoLabelControl.Show();
                    infoLabelControl.Text = "Each column will have the same fixed length, based on your input.";
                    break;
                case 3:
                    fixedLengthLabelControl.Hide();
                    fixedLengthSpinEdit.Hide();
                    fixedLengthCharactersLabelControl.Hide();
                    fixedLengthGridControl.Show();
                    // The grid is rebuilt every time this mode is picked, so any sizes typed
                    // earlier are reset to 50.
                    PopulateFixedLengthGrid();
                    infoPictureBox.Hide();
                    infoLabelControl.Hide();
                    break;
                default:
                    fixedLengthLabelControl.Hide();
                    fixedLengthSpinEdit.Hide();
                    fixedLengthCharactersLabelControl.Hide();
                    fixedLengthGridControl.Hide();
                    break;
            }
        }

        /// <summary>
        /// Builds one row per checked field, in list order, each with a starting size of 50. The
        /// sizeSpinEdit editor limits edits to the range 1 to 999.
        /// </summary>
        private void PopulateFixedLengthGrid()
        {
            // A new table is built on every call. This discards any sizes typed into the previous
            // table, unless RefreshFixedLengthGrid copies them back.
            DataTable columnSizeTable = new DataTable();
            
            DataColumn columnNameDataColumn = columnSizeTable.Columns.Add("ColumnName");
            columnNameDataColumn.DataType = typeof(string);
            
            DataColumn sizeDataColumn = columnSizeTable.Columns.Add("Size");
            sizeDataColumn.DataType = typeof(int);

            foreach (CheckedListBoxItem item in fieldCheckedListBoxControl.CheckedItems)
            {
                // The item values are the DataColumns added by SetupFields.
                DataColumn dataColumn = item.Value as DataColumn;
                columnSizeTable.Rows.Add(new object[] { dataColumn.ColumnName, 50 });
            }

            // Replacing the DataSource is what RefreshFixedLengthGrid and GetColumnLengths detect
            // when they read it back as a DataTable.
            fixedLengthGridControl.DataSource = columnSizeTable;
        }

		private void wizardControl_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
		{
            // Gives each page's first editor the focus when the page is shown. The fixed-length
            // page only appears when the output mode is Fixed.
            if (e.Page == welcomeWizardPage)
                fileNameButtonEdit.Focus();
            else if (e.Page == fieldSelectionWizardPage)
                fieldCheckedListBoxControl.Focus();
            else if (e.Page == outputOptionsWizardPage)
                outputModeComboBoxEdit.Focus();
            else if (e.Page == fixedLengthWizardPage)
                fixedLengthModeComboBoxEdit.Focus();
            else if (e.Page == completionWizardPage)
                encodingsGridLookUpEdit.Focus();
		}

        /// <summary>
        /// The rows-per-file input only applies while splitting is checked.
        /// </summary>
        private void splitCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts both controls disabled, to match the unchecked box.
            splitSizeSpinEdit.Enabled = splitCheckEdit.Checked;
            rowsPerFileLabelControl.Enabled = splitCheckEdit.Checked;
        }

		private void TextFileExportWizard_Shown(object sender, EventArgs e)
		{
            // Raised from base.OnShown before SetupForm runs. OnShown focuses the filename box
            // again after the pages are filled.
            fileNameButtonEdit.Focus();
		}
        #endregion

        private void completionWizardPage_PageCommit(object sender, EventArgs e)
		{
            // Generate is called from the completion page's commit handler, after that page's
            // validation has checked the encoding and the zip overwrite.
            Generate();
		}

        private void Generate()
        {
            // Every property is set in the initializer before Run is called. The engine receives
            // the full path from the first page, the checked columns in list order, the column
            // lengths (which can be null), and -1 for SplitSize when splitting is off.
            new TextFileExportEngine
             {
                 BaseFilename = fileNameButtonEdit.Text,
                 Data = _dataTable,
                 DelimField = fieldDelimiterComboBoxEdit.Text,
                 DequoteField = fieldDequoteComboBoxEdit.Text,
                 EnquoteField = fieldEnquoteComboBoxEdit.Text,
                 FixedLength = (ExportModeEnum)outputModeComboBoxEdit.SelectedItem == ExportModeEnum.Fixed,
                 IncludeHeaders = includeFieldHeadersCheckEdit.Checked,
                 QuoteHeaders = quoteFieldHeadersCheckEdit.Checked,
                 ColumnLengths = GetColumnLengths(),
                 Compress = compressCheckEdit.Checked,
                 FixedLengthMode = GetTextFileExportEngineFixedLengthModeEnum(),
                 OutputColumns = GetOutputColumns(),
                  SplitSize = splitCheckEdit.Checked ? (int)splitSizeSpinEdit.Value : -1,
                 UseEncoding = GetEncoding()
            }.Run();

            // Setting DialogResult closes the modal dialog that Run opened.
            DialogResult = DialogResult.OK;
        }

        private Encoding GetEncoding()
        {
            // The completion page validation only lets an EncodingInfo through, so the GetEncoding
            // call has a value to work on.
            EncodingInfo encodingInfo = encodingsGridLookUpEdit.EditValue as EncodingInfo;
            return encodingInfo.GetEncoding();
        }

        /// <summary>
        /// Only the two manual modes supply lengths. A null return is left to TextFileExportEngine
        /// for the auto modes, and also for a grid that was never filled.
        /// </summary>
        private Dictionary<DataColumn, int> GetColumnLengths()
        {
            // The mode comes from the fixed-length combo even when the output mode is not Fixed.
            // The engine receives FixedLength separately.
            switch (GetTextFileExportEngineFixedLengthModeEnum())
            {
                case TextFileExportEngine.FixedLengthModeEnum.CommonManualSize:
                    // For example, a spin value of 20 with A and B checked gives {A: 20, B: 20}.
                    // The keys are the DataColumns stored in the list items.
                    Dictionary<DataColumn, int> commonManualSizeLengths = new Dictionary<DataColumn, int>();
                    foreach (CheckedListBoxItem item in fieldCheckedListBoxControl.CheckedItems)
                        commonManualSizeLengths.Add(item.Value as DataColumn, (int)fixedLengthSpinEdit.Value);
                    return commonManualSizeLengths;
                case TextFileExportEngine.FixedLengthModeEnum.IndividualManualSize:
                    Dictionary<DataColumn, int> individualManualSizeLengths = new Dictionary<DataColumn, int>();
                    // The grid table exists only after mode index 3 has been selected, because
                    // SetFixedMode fills it. Its rows are refreshed from the checked fields each
                    // time the field selection page is passed.
                    DataTable columnSizeTable = fixedLengthGridControl.DataSource as DataTable;
                    // A null here means the per-column mode was never opened, so there are no
                    // sizes.
                    if (columnSizeTable == null) return null;
                    foreach (DataRow row in columnSizeTable.Rows)
                        individualManualSizeLengths.Add(_dataTable.Columns[row["ColumnName"] as string], (int)row["Size"]);
                    return individualManualSizeLengths;
                case TextFileExportEngine.FixedLengthModeEnum.IndividualAutoSize:
                case TextFileExportEngine.FixedLengthModeEnum.CommonAutoSize:
                // The automatic modes leave sizing to the engine and return null.
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// The order of the list, set with Move Up and Move Down, decides the output column order.
        /// Only checked items are included.
        /// </summary>
        private DataColumn[] GetOutputColumns()
        {
            // CheckedItems is walked in list order, so the returned array keeps the order set with
            // Move Up and Move Down.
            List<DataColumn> columns = new List<DataColumn>();
            foreach (CheckedListBoxItem item in fieldCheckedListBoxControl.CheckedItems)
                columns.Add(item.Value as DataColumn);
            return columns.ToArray();
        }

        /// <summary>
        /// The indexes follow the order of the fixedLengthModeComboBoxEdit items. Reordering those
        /// items requires updating this switch and the one in SetFixedMode together.
        /// </summary>
        private TextFileExportEngine.FixedLengthModeEnum GetTextFileExportEngineFixedLengthModeEnum()
        {
            // An unselected combo (index -1) falls to the default case and is treated like index
            // 0.
            switch (fixedLengthModeComboBoxEdit.SelectedIndex)
            {
                case 0:
                    return TextFileExportEngine.FixedLengthModeEnum.IndividualAutoSize;
                case 1:
                    return TextFileExportEngine.FixedLengthModeEnum.CommonAutoSize;
                case 2:
                    return TextFileExportEngine.FixedLengthModeEnum.CommonManualSize;
                case 3:
                    return TextFileExportEngine.FixedLengthModeEnum.IndividualManualSize;
                default:
                    return TextFileExportEngine.FixedLengthModeEnum.IndividualAutoSize;
            }
        }

        /// <summary>
        /// The folder label is shown only while the typed name has no directory, matching the
        /// prefixing done when the first page is validated. An invalid path also falls back to
        /// showing the folder.
        /// </summary>
        private void fileNameButtonEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // For example, "out.txt" shows the initial folder, while "C:\Out\out.txt" clears
                // the label.
                if (String.IsNullOrEmpty(Path.GetDirectoryName(fileNameButtonEdit.Text)))
                    currentFolderLabelControl.Text = _initialFolder;
                else
                    currentFolderLabelControl.Text = string.Empty;
            }
            catch
            {
                // A path that cannot be parsed still shows the folder, and welcome page validation
                // later reports it as invalid.
                currentFolderLabelControl.Text = _initialFolder;
            }
        }

        /// <summary>
        /// When compressing, the zip is named from the chosen folder and base name. For example,
        /// C:\Out\data.txt gives C:\Out\data.zip. The user is asked before that zip is replaced.
        /// </summary>
        private void completionWizardPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // This also rejects the empty string the designer assigns and the null left when no
            // code page matched.
            if (!(encodingsGridLookUpEdit.EditValue is EncodingInfo))
            {
                e.ErrorText = "You must select an encoding.";
                e.Valid = false;
                return;
            }
            if (compressCheckEdit.Checked)
            {
                // By this point the welcome page has turned any bare name into a full path, so a
                // directory part is present.
                string baseFolderName = Path.GetDirectoryName(fileNameButtonEdit.Text);
                string baseFileName = Path.GetFileNameWithoutExtension(fileNameButtonEdit.Text);
                // The zip takes the base name of the chosen file with a .zip extension, in the
                // same folder.
                string zipFileName = Path.Combine(baseFolderName, baseFileName + ".zip");
                if (File.Exists(zipFileName))
                    if (!Host.YesNo("A zip file already exists with the filename you are about to use. Do you want to overwrite it?", "", true))
                    {
                        // A null ErrorText keeps the wizard on the page without adding a message,
                        // as the welcome page does when the user declines an overwrite.
                        e.Valid = false;
                        e.ErrorText = null;
                    }
            }
        }

        #region ExportTo Mode Enum

        /// <summary>
        /// Enum.GetValues fills the output mode combo in this declaration order.
        /// </summary>
        public enum ExportModeEnum
        {
            Csv,
            Pipe,
            Tab,
            /// <summary>
            /// This is the only mode that opens the fixed-length page, disables the delimiter
            /// editors and makes Generate set FixedLength to true.
            /// </summary>
            Fixed,
            Other
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject buttonEditSerializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject buttonEditSerializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.currentFolderLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.fileNameButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fieldSelectionWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.selectAllSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.clearAllSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.invertSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveDownSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveUpSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.fieldCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.rowsPerFileLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.splitSizeSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.compressCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.splitCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.encodingsGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.codePageGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ianaNameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.encodingLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.outputOptionsWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.quoteFieldHeadersCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.includeFieldHeadersCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.fieldDelimiterComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.fieldDequoteComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.fieldEnquoteComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.outputModeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.fixedLengthWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.infoPictureBox = new System.Windows.Forms.PictureBox();
            this.infoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.fixedLengthSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.fixedLengthCharactersLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.fixedLengthLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.fixedLengthModeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.fixedLengthGridControl = new DevExpress.XtraGrid.GridControl();
            this.fixedLengthGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnNameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sizeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sizeSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.welcomeWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameButtonEdit.Properties)).BeginInit();
            this.fieldSelectionWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldCheckedListBoxControl)).BeginInit();
            this.completionWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitSizeSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compressCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.encodingsGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.outputOptionsWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quoteFieldHeadersCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeFieldHeadersCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldDelimiterComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldDequoteComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldEnquoteComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputModeComboBoxEdit.Properties)).BeginInit();
            this.fixedLengthWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixedLengthSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixedLengthModeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixedLengthGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixedLengthGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.welcomeWizardPage);
            this.wizardControl.Controls.Add(this.fieldSelectionWizardPage);
            this.wizardControl.Controls.Add(this.completionWizardPage);
            this.wizardControl.Controls.Add(this.outputOptionsWizardPage);
            this.wizardControl.Controls.Add(this.fixedLengthWizardPage);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage,
            this.fieldSelectionWizardPage,
            this.outputOptionsWizardPage,
            this.fixedLengthWizardPage,
            this.completionWizardPage});
            this.wizardControl.Text = "Text File Output Wizard ";
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.Wizard97;
            this.wizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl_SelectedPageChanged);
            this.wizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl_SelectedPageChanging);
            // 
            // welcomeWizardPage
            // 
            this.welcomeWizardPage.Controls.Add(this.currentFolderLabelControl);
            this.welcomeWizardPage.Controls.Add(this.fileNameButtonEdit);
            this.welcomeWizardPage.Controls.Add(this.labelControl1);
            this.welcomeWizardPage.Name = "welcomeWizardPage";
            this.welcomeWizardPage.Size = new System.Drawing.Size(389, 176);
            this.welcomeWizardPage.Text = "Specify the output filename";
            this.welcomeWizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.welcomeWizardPage_PageValidating);
            // 
            // currentFolderLabelControl
            // 
            this.currentFolderLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.currentFolderLabelControl.Location = new System.Drawing.Point(3, 48);
            this.currentFolderLabelControl.Name = "currentFolderLabelControl";
            this.currentFolderLabelControl.Size = new System.Drawing.Size(381, 18);
            this.currentFolderLabelControl.TabIndex = 2;
            this.currentFolderLabelControl.Text = "[ current ]";
            // 
            // fileNameButtonEdit
            // 
            this.fileNameButtonEdit.Location = new System.Drawing.Point(3, 22);
            this.fileNameButtonEdit.Name = "fileNameButtonEdit";
            this.fileNameButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fileNameButtonEdit.Size = new System.Drawing.Size(381, 20);
            this.fileNameButtonEdit.TabIndex = 1;
            this.fileNameButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.fileNameButtonEdit_ButtonClick);
            this.fileNameButtonEdit.TextChanged += new System.EventHandler(this.fileNameButtonEdit_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "&Filename:";
            // 
            // fieldSelectionWizardPage
            // 
            this.fieldSelectionWizardPage.Controls.Add(this.selectAllSimpleButton);
            this.fieldSelectionWizardPage.Controls.Add(this.clearAllSimpleButton);
            this.fieldSelectionWizardPage.Controls.Add(this.invertSimpleButton);
            this.fieldSelectionWizardPage.Controls.Add(this.moveDownSimpleButton);
            this.fieldSelectionWizardPage.Controls.Add(this.moveUpSimpleButton);
            this.fieldSelectionWizardPage.Controls.Add(this.fieldCheckedListBoxControl);
            this.fieldSelectionWizardPage.Name = "fieldSelectionWizardPage";
            this.fieldSelectionWizardPage.Size = new System.Drawing.Size(389, 176);
            this.fieldSelectionWizardPage.Text = "Which fields do you want to export?";
            this.fieldSelectionWizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.fieldSelectionWizardPage_PageValidating);
            // 
            // selectAllSimpleButton
            // 
            this.selectAllSimpleButton.AllowFocus = false;
            this.selectAllSimpleButton.Location = new System.Drawing.Point(309, 88);
            this.selectAllSimpleButton.Name = "selectAllSimpleButton";
            this.selectAllSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.selectAllSimpleButton.TabIndex = 3;
            this.selectAllSimpleButton.Text = "&Select All";
            this.selectAllSimpleButton.Click += new System.EventHandler(this.selectAllSimpleButton_Click);
            // 
            // clearAllSimpleButton
            // 
            this.clearAllSimpleButton.AllowFocus = false;
            this.clearAllSimpleButton.Location = new System.Drawing.Point(309, 117);
            this.clearAllSimpleButton.Name = "clearAllSimpleButton";
            this.clearAllSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.clearAllSimpleButton.TabIndex = 4;
            this.clearAllSimpleButton.Text = "&Clear All";
            this.clearAllSimpleButton.Click += new System.EventHandler(this.clearAllSimpleButton_Click);
            // 
            // invertSimpleButton
            // 
            this.invertSimpleButton.AllowFocus = false;
            this.invertSimpleButton.Location = new System.Drawing.Point(309, 146);
            this.invertSimpleButton.Name = "invertSimpleButton";
            this.invertSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.invertSimpleButton.TabIndex = 5;
            this.invertSimpleButton.Text = "&Invert";
            this.invertSimpleButton.Click += new System.EventHandler(this.invertSimpleButton_Click);
            // 
            // moveDownSimpleButton
            // 
            this.moveDownSimpleButton.AllowFocus = false;
            this.moveDownSimpleButton.Location = new System.Drawing.Point(309, 32);
            this.moveDownSimpleButton.Name = "moveDownSimpleButton";
            this.moveDownSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.moveDownSimpleButton.TabIndex = 2;
            this.moveDownSimpleButton.Text = "Move &Down";
            this.moveDownSimpleButton.Click += new System.EventHandler(this.moveDownSimpleButton_Click);
            // 
            // moveUpSimpleButton
            // 
            this.moveUpSimpleButton.AllowFocus = false;
            this.moveUpSimpleButton.Location = new System.Drawing.Point(309, 3);
            this.moveUpSimpleButton.Name = "moveUpSimpleButton";
            this.moveUpSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.moveUpSimpleButton.TabIndex = 1;
            this.moveUpSimpleButton.Text = "Move &Up";
            this.moveUpSimpleButton.Click += new System.EventHandler(this.moveUpSimpleButton_Click);
            // 
            // fieldCheckedListBoxControl
            // 
            this.fieldCheckedListBoxControl.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnClick;
            this.fieldCheckedListBoxControl.Location = new System.Drawing.Point(3, 3);
            this.fieldCheckedListBoxControl.Name = "fieldCheckedListBoxControl";
            this.fieldCheckedListBoxControl.Size = new System.Drawing.Size(300, 166);
            this.fieldCheckedListBoxControl.TabIndex = 0;
            this.fieldCheckedListBoxControl.SelectedIndexChanged += new System.EventHandler(this.fieldCheckedListBoxControl_SelectedIndexChanged);
            // 
            // completionWizardPage
            // 
            this.completionWizardPage.Controls.Add(this.rowsPerFileLabelControl);
            this.completionWizardPage.Controls.Add(this.splitSizeSpinEdit);
            this.completionWizardPage.Controls.Add(this.compressCheckEdit);
            this.completionWizardPage.Controls.Add(this.splitCheckEdit);
            this.completionWizardPage.Controls.Add(this.encodingsGridLookUpEdit);
            this.completionWizardPage.Controls.Add(this.encodingLabelControl);
            this.completionWizardPage.Name = "completionWizardPage";
            this.completionWizardPage.Size = new System.Drawing.Size(389, 176);
            this.completionWizardPage.Text = "Advanced options";
            this.completionWizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.completionWizardPage_PageValidating);
            this.completionWizardPage.PageCommit += new System.EventHandler(this.completionWizardPage_PageCommit);
            // 
            // rowsPerFileLabelControl
            // 
            this.rowsPerFileLabelControl.Enabled = false;
            this.rowsPerFileLabelControl.Location = new System.Drawing.Point(236, 45);
            this.rowsPerFileLabelControl.Name = "rowsPerFileLabelControl";
            this.rowsPerFileLabelControl.Size = new System.Drawing.Size(59, 13);
            this.rowsPerFileLabelControl.TabIndex = 4;
            this.rowsPerFileLabelControl.Text = "rows per file";
            // 
            // splitSizeSpinEdit
            // 
            this.splitSizeSpinEdit.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.splitSizeSpinEdit.Enabled = false;
            this.splitSizeSpinEdit.Location = new System.Drawing.Point(147, 42);
            this.splitSizeSpinEdit.Name = "splitSizeSpinEdit";
            this.splitSizeSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.splitSizeSpinEdit.Properties.EditFormat.FormatString = "########";
            this.splitSizeSpinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.splitSizeSpinEdit.Properties.IsFloatValue = false;
            this.splitSizeSpinEdit.Properties.Mask.EditMask = "########";
            this.splitSizeSpinEdit.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.splitSizeSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.splitSizeSpinEdit.Size = new System.Drawing.Size(83, 20);
            this.splitSizeSpinEdit.TabIndex = 3;
            // 
            // compressCheckEdit
            // 
            this.compressCheckEdit.Location = new System.Drawing.Point(1, 68);
            this.compressCheckEdit.Name = "compressCheckEdit";
            this.compressCheckEdit.Properties.Caption = "&Compress output file(s)";
            this.compressCheckEdit.Size = new System.Drawing.Size(294, 18);
            this.compressCheckEdit.TabIndex = 5;
            // 
            // splitCheckEdit
            // 
            this.splitCheckEdit.Location = new System.Drawing.Point(1, 42);
            this.splitCheckEdit.Name = "splitCheckEdit";
            this.splitCheckEdit.Properties.Caption = "&Split into multiple files";
            this.splitCheckEdit.Size = new System.Drawing.Size(140, 18);
            this.splitCheckEdit.TabIndex = 2;
            this.splitCheckEdit.CheckedChanged += new System.EventHandler(this.splitCheckEdit_CheckedChanged);
            // 
            // encodingsGridLookUpEdit
            // 
            this.encodingsGridLookUpEdit.EditValue = "";
            this.encodingsGridLookUpEdit.Location = new System.Drawing.Point(74, 3);
            this.encodingsGridLookUpEdit.Name = "encodingsGridLookUpEdit";
            this.encodingsGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.encodingsGridLookUpEdit.Properties.NullText = "( select encoding )";
            this.encodingsGridLookUpEdit.Properties.PopupFormMinSize = new System.Drawing.Size(500, 0);
            this.encodingsGridLookUpEdit.Properties.View = this.gridLookUpEdit1View;
            this.encodingsGridLookUpEdit.Size = new System.Drawing.Size(213, 20);
            this.encodingsGridLookUpEdit.TabIndex = 1;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.codePageGridColumn,
            this.nameGridColumn,
            this.ianaNameGridColumn});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsBehavior.Editable = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.EnableAppearanceEvenRow = true;
            this.gridLookUpEdit1View.OptionsView.EnableAppearanceOddRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.gridLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // codePageGridColumn
            // 
            this.codePageGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.codePageGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.codePageGridColumn.Caption = "Code Page";
            this.codePageGridColumn.FieldName = "CodePage";
            this.codePageGridColumn.Name = "codePageGridColumn";
            this.codePageGridColumn.OptionsColumn.FixedWidth = true;
            this.codePageGridColumn.Visible = true;
            this.codePageGridColumn.VisibleIndex = 0;
            this.codePageGridColumn.Width = 80;
            // 
            // nameGridColumn
            // 
            this.nameGridColumn.Caption = "Name";
            this.nameGridColumn.FieldName = "DisplayName";
            this.nameGridColumn.Name = "nameGridColumn";
            this.nameGridColumn.Visible = true;
            this.nameGridColumn.VisibleIndex = 1;
            this.nameGridColumn.Width = 238;
            // 
            // ianaNameGridColumn
            // 
            this.ianaNameGridColumn.Caption = "IANA Name";
            this.ianaNameGridColumn.FieldName = "Name";
            this.ianaNameGridColumn.Name = "ianaNameGridColumn";
            this.ianaNameGridColumn.OptionsColumn.FixedWidth = true;
            this.ianaNameGridColumn.Visible = true;
            this.ianaNameGridColumn.VisibleIndex = 2;
            this.ianaNameGridColumn.Width = 130;
            // 
            // encodingLabelControl
            // 
            this.encodingLabelControl.Location = new System.Drawing.Point(3, 6);
            this.encodingLabelControl.Name = "encodingLabelControl";
            this.encodingLabelControl.Size = new System.Drawing.Size(47, 13);
            this.encodingLabelControl.TabIndex = 0;
            this.encodingLabelControl.Text = "&Encoding:";
            // 
            // outputOptionsWizardPage
            // 
            this.outputOptionsWizardPage.Controls.Add(this.quoteFieldHeadersCheckEdit);
            this.outputOptionsWizardPage.Controls.Add(this.includeFieldHeadersCheckEdit);
            this.outputOptionsWizardPage.Controls.Add(this.fieldDelimiterComboBoxEdit);
            this.outputOptionsWizardPage.Controls.Add(this.fieldDequoteComboBoxEdit);
            this.outputOptionsWizardPage.Controls.Add(this.labelControl5);
            this.outputOptionsWizardPage.Controls.Add(this.fieldEnquoteComboBoxEdit);
            this.outputOptionsWizardPage.Controls.Add(this.labelControl4);
            this.outputOptionsWizardPage.Controls.Add(this.labelControl3);
            this.outputOptionsWizardPage.Controls.Add(this.outputModeComboBoxEdit);
            this.outputOptionsWizardPage.Controls.Add(this.labelControl2);
            this.outputOptionsWizardPage.Name = "outputOptionsWizardPage";
            this.outputOptionsWizardPage.Size = new System.Drawing.Size(389, 176);
            this.outputOptionsWizardPage.Text = "Specify output options";
            // 
            // quoteFieldHeadersCheckEdit
            // 
            this.quoteFieldHeadersCheckEdit.EditValue = true;
            this.quoteFieldHeadersCheckEdit.Location = new System.Drawing.Point(1, 151);
            this.quoteFieldHeadersCheckEdit.Name = "quoteFieldHeadersCheckEdit";
            this.quoteFieldHeadersCheckEdit.Properties.Caption = "&Quote field headers";
            this.quoteFieldHeadersCheckEdit.Size = new System.Drawing.Size(149, 18);
            this.quoteFieldHeadersCheckEdit.TabIndex = 9;
            // 
            // includeFieldHeadersCheckEdit
            // 
            this.includeFieldHeadersCheckEdit.EditValue = true;
            this.includeFieldHeadersCheckEdit.Location = new System.Drawing.Point(1, 127);
            this.includeFieldHeadersCheckEdit.Name = "includeFieldHeadersCheckEdit";
            this.includeFieldHeadersCheckEdit.Properties.Caption = "&Include field headers";
            this.includeFieldHeadersCheckEdit.Size = new System.Drawing.Size(149, 18);
            this.includeFieldHeadersCheckEdit.TabIndex = 8;
            // 
            // fieldDelimiterComboBoxEdit
            // 
            this.fieldDelimiterComboBoxEdit.Location = new System.Drawing.Point(216, 81);
            this.fieldDelimiterComboBoxEdit.Name = "fieldDelimiterComboBoxEdit";
            this.fieldDelimiterComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.fieldDelimiterComboBoxEdit.Size = new System.Drawing.Size(73, 20);
            this.fieldDelimiterComboBoxEdit.TabIndex = 7;
            // 
            // fieldDequoteComboBoxEdit
            // 
            this.fieldDequoteComboBoxEdit.Location = new System.Drawing.Point(110, 81);
            this.fieldDequoteComboBoxEdit.Name = "fieldDequoteComboBoxEdit";
            this.fieldDequoteComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonEditSerializableAppearanceObject1, "", null, null, false)});
            this.fieldDequoteComboBoxEdit.Size = new System.Drawing.Size(69, 20);
            this.fieldDequoteComboBoxEdit.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(216, 62);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(73, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "&Field delimeter:";
            // 
            // fieldEnquoteComboBoxEdit
            // 
            this.fieldEnquoteComboBoxEdit.Location = new System.Drawing.Point(3, 81);
            this.fieldEnquoteComboBoxEdit.Name = "fieldEnquoteComboBoxEdit";
            this.fieldEnquoteComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonEditSerializableAppearanceObject2, "", null, null, false)});
            this.fieldEnquoteComboBoxEdit.Size = new System.Drawing.Size(69, 20);
            this.fieldEnquoteComboBoxEdit.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(110, 62);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(69, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Field &dequote:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(3, 62);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Field &enquote:";
            // 
            // outputModeComboBoxEdit
            // 
            this.outputModeComboBoxEdit.Location = new System.Drawing.Point(3, 22);
            this.outputModeComboBoxEdit.Name = "outputModeComboBoxEdit";
            this.outputModeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.outputModeComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.outputModeComboBoxEdit.Properties.SelectedValueChanged += new System.EventHandler(this.outputModeComboBoxEdit_Properties_SelectedValueChanged);
            this.outputModeComboBoxEdit.Size = new System.Drawing.Size(100, 20);
            this.outputModeComboBoxEdit.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(67, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "&Output mode:";
            // 
            // fixedLengthWizardPage
            // 
            this.fixedLengthWizardPage.Controls.Add(this.infoPictureBox);
            this.fixedLengthWizardPage.Controls.Add(this.infoLabelControl);
            this.fixedLengthWizardPage.Controls.Add(this.fixedLengthSpinEdit);
            this.fixedLengthWizardPage.Controls.Add(this.fixedLengthCharactersLabelControl);
            this.fixedLengthWizardPage.Controls.Add(this.fixedLengthLabelControl);
            this.fixedLengthWizardPage.Controls.Add(this.fixedLengthModeComboBoxEdit);
            this.fixedLengthWizardPage.Controls.Add(this.fixedLengthGridControl);
            this.fixedLengthWizardPage.Name = "fixedLengthWizardPage";
            this.fixedLengthWizardPage.Size = new System.Drawing.Size(389, 176);
            this.fixedLengthWizardPage.Text = "Specify fixed length field sizes";
            // 
            // infoPictureBox
            // 
            this.infoPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.infoPictureBox.Image = global::SyneLia.DataTools.GenericFiles.Properties.Resources.Information;
            this.infoPictureBox.Location = new System.Drawing.Point(32, 87);
            this.infoPictureBox.Name = "infoPictureBox";
            this.infoPictureBox.Size = new System.Drawing.Size(16, 16);
            this.infoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.infoPictureBox.TabIndex = 6;
            this.infoPictureBox.TabStop = false;
            // 
            // infoLabelControl
            // 
            this.infoLabelControl.Appearance.Options.UseTextOptions = true;
            this.infoLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.infoLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.infoLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.infoLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.infoLabelControl.Location = new System.Drawing.Point(54, 89);
            this.infoLabelControl.Name = "infoLabelControl";
            this.infoLabelControl.Size = new System.Drawing.Size(248, 67);
            this.infoLabelControl.TabIndex = 5;
            this.infoLabelControl.Text = "Info";
            // 
            // fixedLengthSpinEdit
            // 
            this.fixedLengthSpinEdit.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.fixedLengthSpinEdit.Location = new System.Drawing.Point(75, 39);
            this.fixedLengthSpinEdit.Name = "fixedLengthSpinEdit";
            this.fixedLengthSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fixedLengthSpinEdit.Properties.IsFloatValue = false;
            this.fixedLengthSpinEdit.Properties.Mask.EditMask = "N00";
            this.fixedLengthSpinEdit.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.fixedLengthSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.fixedLengthSpinEdit.Size = new System.Drawing.Size(60, 20);
            this.fixedLengthSpinEdit.TabIndex = 2;
            this.fixedLengthSpinEdit.Visible = false;
            // 
            // fixedLengthCharactersLabelControl
            // 
            this.fixedLengthCharactersLabelControl.Location = new System.Drawing.Point(141, 42);
            this.fixedLengthCharactersLabelControl.Name = "fixedLengthCharactersLabelControl";
            this.fixedLengthCharactersLabelControl.Size = new System.Drawing.Size(51, 13);
            this.fixedLengthCharactersLabelControl.TabIndex = 3;
            this.fixedLengthCharactersLabelControl.Text = "characters";
            this.fixedLengthCharactersLabelControl.Visible = false;
            // 
            // fixedLengthLabelControl
            // 
            this.fixedLengthLabelControl.Location = new System.Drawing.Point(32, 42);
            this.fixedLengthLabelControl.Name = "fixedLengthLabelControl";
            this.fixedLengthLabelControl.Size = new System.Drawing.Size(37, 13);
            this.fixedLengthLabelControl.TabIndex = 1;
            this.fixedLengthLabelControl.Text = "&Length:";
            this.fixedLengthLabelControl.Visible = false;
            // 
            // fixedLengthModeComboBoxEdit
            // 
            this.fixedLengthModeComboBoxEdit.Location = new System.Drawing.Point(3, 3);
            this.fixedLengthModeComboBoxEdit.Name = "fixedLengthModeComboBoxEdit";
            this.fixedLengthModeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.fixedLengthModeComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Each column has its own automatic fixed length",
            "Each column has the same automatic fixed length",
            "Each column has the same fixed length",
            "Each column has the following fixed lengths"});
            this.fixedLengthModeComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fixedLengthModeComboBoxEdit.Size = new System.Drawing.Size(299, 20);
            this.fixedLengthModeComboBoxEdit.TabIndex = 0;
            this.fixedLengthModeComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.fixedLengthModeComboBoxEdit_SelectedIndexChanged);
            // 
            // fixedLengthGridControl
            // 
            this.fixedLengthGridControl.Location = new System.Drawing.Point(6, 29);
            this.fixedLengthGridControl.MainView = this.fixedLengthGridView;
            this.fixedLengthGridControl.Name = "fixedLengthGridControl";
            this.fixedLengthGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.sizeSpinEdit});
            this.fixedLengthGridControl.Size = new System.Drawing.Size(381, 140);
            this.fixedLengthGridControl.TabIndex = 4;
            this.fixedLengthGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fixedLengthGridView,
            this.gridView2});
            this.fixedLengthGridControl.Visible = false;
            // 
            // fixedLengthGridView
            // 
            this.fixedLengthGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNameGridColumn,
            this.sizeGridColumn});
            this.fixedLengthGridView.GridControl = this.fixedLengthGridControl;
            this.fixedLengthGridView.Name = "fixedLengthGridView";
            this.fixedLengthGridView.OptionsCustomization.AllowColumnMoving = false;
            this.fixedLengthGridView.OptionsCustomization.AllowFilter = false;
            this.fixedLengthGridView.OptionsCustomization.AllowGroup = false;
            this.fixedLengthGridView.OptionsCustomization.AllowSort = false;
            this.fixedLengthGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.fixedLengthGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.fixedLengthGridView.OptionsView.ShowColumnHeaders = false;
            this.fixedLengthGridView.OptionsView.ShowGroupPanel = false;
            this.fixedLengthGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.fixedLengthGridView.OptionsView.ShowIndicator = false;
            this.fixedLengthGridView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.fixedLengthGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnNameGridColumn
            // 
            this.columnNameGridColumn.Caption = "Column Name";
            this.columnNameGridColumn.FieldName = "ColumnName";
            this.columnNameGridColumn.Name = "columnNameGridColumn";
            this.columnNameGridColumn.OptionsColumn.AllowFocus = false;
            this.columnNameGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnNameGridColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.columnNameGridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.columnNameGridColumn.OptionsColumn.AllowMove = false;
            this.columnNameGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnNameGridColumn.OptionsColumn.ReadOnly = true;
            this.columnNameGridColumn.Visible = true;
            this.columnNameGridColumn.VisibleIndex = 0;
            // 
            // sizeGridColumn
            // 
            this.sizeGridColumn.Caption = "Size";
            this.sizeGridColumn.ColumnEdit = this.sizeSpinEdit;
            this.sizeGridColumn.FieldName = "Size";
            this.sizeGridColumn.Name = "sizeGridColumn";
            this.sizeGridColumn.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.sizeGridColumn.Visible = true;
            this.sizeGridColumn.VisibleIndex = 1;
            // 
            // sizeSpinEdit
            // 
            this.sizeSpinEdit.AutoHeight = false;
            this.sizeSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sizeSpinEdit.EditFormat.FormatString = "###";
            this.sizeSpinEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sizeSpinEdit.IsFloatValue = false;
            this.sizeSpinEdit.Mask.EditMask = "###";
            this.sizeSpinEdit.MaxLength = 3;
            this.sizeSpinEdit.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.sizeSpinEdit.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sizeSpinEdit.Name = "sizeSpinEdit";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.fixedLengthGridControl;
            this.gridView2.Name = "gridView2";
            // 
            // TextFileExportWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 337);
            this.Controls.Add(this.wizardControl);
            this.Name = "TextFileExportWizard";
            this.Text = "";
            this.Shown += new System.EventHandler(this.TextFileExportWizard_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.welcomeWizardPage.ResumeLayout(false);
            this.welcomeWizardPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameButtonEdit.Properties)).EndInit();
            this.fieldSelectionWizardPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fieldCheckedListBoxControl)).EndInit();
            this.completionWizardPage.ResumeLayout(false);
            this.completionWizardPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitSizeSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compressCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.encodingsGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.outputOptionsWizardPage.ResumeLayout(false);
            this.outputOptionsWizardPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quoteFieldHeadersCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeFieldHeadersCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldDelimiterComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldDequoteComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldEnquoteComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputModeComboBoxEdit.Properties)).EndInit();
            this.fixedLengthWizardPage.ResumeLayout(false);
            this.fixedLengthWizardPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixedLengthSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixedLengthModeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixedLengthGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixedLengthGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
