namespace SyneLia.DataTools.GenericFiles.Other
{
    partial class BaseTextFileImportWizard : SyneLia.DataTools.Ui.Bases.BaseDialog
    {

        #region "Windows Form Designer generated code"
        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.fileSelectionWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.currentFolderLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.fileNameButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.importOptionsWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.fieldDelimiterGroupBox = new System.Windows.Forms.GroupBox();
            this.fieldDelimiterOtherTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.fieldDelimiterCommaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.fieldDelimiterOtherCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.fieldDelimiterTabCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.fieldDelimiterPipeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.fieldQuoteGroupBox = new System.Windows.Forms.GroupBox();
            this.fieldQuoteOtherTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.fieldQuoteNoneCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.fieldQuoteOtherCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.fieldQuoteSingleCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.fieldQuoteDoubleCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.headersFromTopLineCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.fileFormatComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.previewGridControl = new DevExpress.XtraGrid.GridControl();
            this.previewGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.finishLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.fileSelectionWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameButtonEdit.Properties)).BeginInit();
            this.importOptionsWizardPage.SuspendLayout();
            this.fieldDelimiterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldDelimiterOtherTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldDelimiterCommaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldDelimiterOtherCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldDelimiterTabCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldDelimiterPipeCheckEdit.Properties)).BeginInit();
            this.fieldQuoteGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldQuoteOtherTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldQuoteNoneCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldQuoteOtherCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldQuoteSingleCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldQuoteDoubleCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headersFromTopLineCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileFormatComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.completionWizardPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.fileSelectionWizardPage);
            this.wizardControl.Controls.Add(this.importOptionsWizardPage);
            this.wizardControl.Controls.Add(this.completionWizardPage);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.fileSelectionWizardPage,
            this.importOptionsWizardPage,
            this.completionWizardPage});
            this.wizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl_SelectedPageChanging);
            this.wizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl_SelectedPageChanged);
            this.wizardControl.Text = "Text File Import Wizard";
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            // 
            // fileSelectionWizardPage
            // 
            this.fileSelectionWizardPage.Controls.Add(this.currentFolderLabelControl);
            this.fileSelectionWizardPage.Controls.Add(this.fileNameButtonEdit);
            this.fileSelectionWizardPage.Controls.Add(this.labelControl1);
            this.fileSelectionWizardPage.Name = "fileSelectionWizardPage";
            this.fileSelectionWizardPage.Size = new System.Drawing.Size(544, 355);
            this.fileSelectionWizardPage.Text = "Select the file you want to import";
            this.fileSelectionWizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.fileSelectionWizardPage_PageValidating);
            // 
            // currentFolderLabelControl
            // 
            this.currentFolderLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.currentFolderLabelControl.Location = new System.Drawing.Point(3, 48);
            this.currentFolderLabelControl.Name = "currentFolderLabelControl";
            this.currentFolderLabelControl.Size = new System.Drawing.Size(381, 18);
            this.currentFolderLabelControl.TabIndex = 3;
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
            this.fileNameButtonEdit.TextChanged += new System.EventHandler(this.filenameButtonEdit_TextChanged);
            this.fileNameButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.fileNameButtonEdit_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "&Filename:";
            // 
            // importOptionsWizardPage
            // 
            this.importOptionsWizardPage.Controls.Add(this.fieldDelimiterGroupBox);
            this.importOptionsWizardPage.Controls.Add(this.fieldQuoteGroupBox);
            this.importOptionsWizardPage.Controls.Add(this.headersFromTopLineCheckEdit);
            this.importOptionsWizardPage.Controls.Add(this.labelControl4);
            this.importOptionsWizardPage.Controls.Add(this.labelControl2);
            this.importOptionsWizardPage.Controls.Add(this.fileFormatComboBoxEdit);
            this.importOptionsWizardPage.Controls.Add(this.previewGridControl);
            this.importOptionsWizardPage.Name = "importOptionsWizardPage";
            this.importOptionsWizardPage.Size = new System.Drawing.Size(544, 355);
            this.importOptionsWizardPage.Text = "Specify import options";
            // 
            // fieldDelimiterGroupBox
            // 
            this.fieldDelimiterGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.fieldDelimiterGroupBox.Controls.Add(this.fieldDelimiterOtherTextEdit);
            this.fieldDelimiterGroupBox.Controls.Add(this.fieldDelimiterCommaCheckEdit);
            this.fieldDelimiterGroupBox.Controls.Add(this.fieldDelimiterOtherCheckEdit);
            this.fieldDelimiterGroupBox.Controls.Add(this.fieldDelimiterTabCheckEdit);
            this.fieldDelimiterGroupBox.Controls.Add(this.fieldDelimiterPipeCheckEdit);
            this.fieldDelimiterGroupBox.Location = new System.Drawing.Point(239, 39);
            this.fieldDelimiterGroupBox.Name = "fieldDelimiterGroupBox";
            this.fieldDelimiterGroupBox.Size = new System.Drawing.Size(130, 123);
            this.fieldDelimiterGroupBox.TabIndex = 4;
            this.fieldDelimiterGroupBox.TabStop = false;
            this.fieldDelimiterGroupBox.Text = " Field &Delimiter ";
            // 
            // fieldDelimiterOtherTextEdit
            // 
            this.fieldDelimiterOtherTextEdit.Enabled = false;
            this.fieldDelimiterOtherTextEdit.Location = new System.Drawing.Point(65, 92);
            this.fieldDelimiterOtherTextEdit.Name = "fieldDelimiterOtherTextEdit";
            this.fieldDelimiterOtherTextEdit.Properties.MaxLength = 1;
            this.fieldDelimiterOtherTextEdit.Size = new System.Drawing.Size(39, 20);
            this.fieldDelimiterOtherTextEdit.TabIndex = 4;
            this.fieldDelimiterOtherTextEdit.TextChanged += new System.EventHandler(this.fieldDelimiterOtherTextEdit_TextChanged);
            // 
            // fieldDelimiterCommaCheckEdit
            // 
            this.fieldDelimiterCommaCheckEdit.EditValue = true;
            this.fieldDelimiterCommaCheckEdit.Location = new System.Drawing.Point(6, 20);
            this.fieldDelimiterCommaCheckEdit.Name = "fieldDelimiterCommaCheckEdit";
            this.fieldDelimiterCommaCheckEdit.Properties.Caption = "&Comma ( , )";
            this.fieldDelimiterCommaCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.fieldDelimiterCommaCheckEdit.Properties.RadioGroupIndex = 2;
            this.fieldDelimiterCommaCheckEdit.Size = new System.Drawing.Size(114, 18);
            this.fieldDelimiterCommaCheckEdit.TabIndex = 0;
            this.fieldDelimiterCommaCheckEdit.CheckedChanged += new System.EventHandler(this.fieldDelimiterCheckEdit_CheckedChanged);
            // 
            // fieldDelimiterOtherCheckEdit
            // 
            this.fieldDelimiterOtherCheckEdit.Location = new System.Drawing.Point(6, 92);
            this.fieldDelimiterOtherCheckEdit.Name = "fieldDelimiterOtherCheckEdit";
            this.fieldDelimiterOtherCheckEdit.Properties.Caption = "Oth&er:";
            this.fieldDelimiterOtherCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.fieldDelimiterOtherCheckEdit.Properties.RadioGroupIndex = 2;
            this.fieldDelimiterOtherCheckEdit.Size = new System.Drawing.Size(53, 18);
            this.fieldDelimiterOtherCheckEdit.TabIndex = 3;
            this.fieldDelimiterOtherCheckEdit.TabStop = false;
            this.fieldDelimiterOtherCheckEdit.CheckedChanged += new System.EventHandler(this.fieldDelimiterCheckEdit_CheckedChanged);
            // 
            // fieldDelimiterTabCheckEdit
            // 
            this.fieldDelimiterTabCheckEdit.Location = new System.Drawing.Point(6, 68);
            this.fieldDelimiterTabCheckEdit.Name = "fieldDelimiterTabCheckEdit";
            this.fieldDelimiterTabCheckEdit.Properties.Caption = "&Tab";
            this.fieldDelimiterTabCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.fieldDelimiterTabCheckEdit.Properties.RadioGroupIndex = 2;
            this.fieldDelimiterTabCheckEdit.Size = new System.Drawing.Size(114, 18);
            this.fieldDelimiterTabCheckEdit.TabIndex = 2;
            this.fieldDelimiterTabCheckEdit.TabStop = false;
            this.fieldDelimiterTabCheckEdit.CheckedChanged += new System.EventHandler(this.fieldDelimiterCheckEdit_CheckedChanged);
            // 
            // fieldDelimiterPipeCheckEdit
            // 
            this.fieldDelimiterPipeCheckEdit.Location = new System.Drawing.Point(6, 44);
            this.fieldDelimiterPipeCheckEdit.Name = "fieldDelimiterPipeCheckEdit";
            this.fieldDelimiterPipeCheckEdit.Properties.Caption = "&Pipe ( | )";
            this.fieldDelimiterPipeCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.fieldDelimiterPipeCheckEdit.Properties.RadioGroupIndex = 2;
            this.fieldDelimiterPipeCheckEdit.Size = new System.Drawing.Size(114, 18);
            this.fieldDelimiterPipeCheckEdit.TabIndex = 1;
            this.fieldDelimiterPipeCheckEdit.TabStop = false;
            this.fieldDelimiterPipeCheckEdit.CheckedChanged += new System.EventHandler(this.fieldDelimiterCheckEdit_CheckedChanged);
            // 
            // fieldQuoteGroupBox
            // 
            this.fieldQuoteGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.fieldQuoteGroupBox.Controls.Add(this.fieldQuoteOtherTextEdit);
            this.fieldQuoteGroupBox.Controls.Add(this.fieldQuoteNoneCheckEdit);
            this.fieldQuoteGroupBox.Controls.Add(this.fieldQuoteOtherCheckEdit);
            this.fieldQuoteGroupBox.Controls.Add(this.fieldQuoteSingleCheckEdit);
            this.fieldQuoteGroupBox.Controls.Add(this.fieldQuoteDoubleCheckEdit);
            this.fieldQuoteGroupBox.Location = new System.Drawing.Point(85, 39);
            this.fieldQuoteGroupBox.Name = "fieldQuoteGroupBox";
            this.fieldQuoteGroupBox.Size = new System.Drawing.Size(130, 123);
            this.fieldQuoteGroupBox.TabIndex = 3;
            this.fieldQuoteGroupBox.TabStop = false;
            this.fieldQuoteGroupBox.Text = " Field &Quote ";
            // 
            // fieldQuoteOtherTextEdit
            // 
            this.fieldQuoteOtherTextEdit.Enabled = false;
            this.fieldQuoteOtherTextEdit.Location = new System.Drawing.Point(65, 92);
            this.fieldQuoteOtherTextEdit.Name = "fieldQuoteOtherTextEdit";
            this.fieldQuoteOtherTextEdit.Properties.MaxLength = 1;
            this.fieldQuoteOtherTextEdit.Size = new System.Drawing.Size(39, 20);
            this.fieldQuoteOtherTextEdit.TabIndex = 4;
            this.fieldQuoteOtherTextEdit.TextChanged += new System.EventHandler(this.fieldQuoteOtherTextEdit_TextChanged);
            // 
            // fieldQuoteNoneCheckEdit
            // 
            this.fieldQuoteNoneCheckEdit.EditValue = true;
            this.fieldQuoteNoneCheckEdit.Location = new System.Drawing.Point(6, 20);
            this.fieldQuoteNoneCheckEdit.Name = "fieldQuoteNoneCheckEdit";
            this.fieldQuoteNoneCheckEdit.Properties.Caption = "&None";
            this.fieldQuoteNoneCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.fieldQuoteNoneCheckEdit.Properties.RadioGroupIndex = 1;
            this.fieldQuoteNoneCheckEdit.Size = new System.Drawing.Size(114, 18);
            this.fieldQuoteNoneCheckEdit.TabIndex = 0;
            this.fieldQuoteNoneCheckEdit.CheckedChanged += new System.EventHandler(this.fieldQuoteCheckEdit_CheckedChanged);
            // 
            // fieldQuoteOtherCheckEdit
            // 
            this.fieldQuoteOtherCheckEdit.Location = new System.Drawing.Point(6, 92);
            this.fieldQuoteOtherCheckEdit.Name = "fieldQuoteOtherCheckEdit";
            this.fieldQuoteOtherCheckEdit.Properties.Caption = "&Other:";
            this.fieldQuoteOtherCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.fieldQuoteOtherCheckEdit.Properties.RadioGroupIndex = 1;
            this.fieldQuoteOtherCheckEdit.Size = new System.Drawing.Size(53, 18);
            this.fieldQuoteOtherCheckEdit.TabIndex = 3;
            this.fieldQuoteOtherCheckEdit.TabStop = false;
            this.fieldQuoteOtherCheckEdit.CheckedChanged += new System.EventHandler(this.fieldQuoteCheckEdit_CheckedChanged);
            // 
            // fieldQuoteSingleCheckEdit
            // 
            this.fieldQuoteSingleCheckEdit.Location = new System.Drawing.Point(6, 68);
            this.fieldQuoteSingleCheckEdit.Name = "fieldQuoteSingleCheckEdit";
            this.fieldQuoteSingleCheckEdit.Properties.Caption = "&Single Quote ( \' )";
            this.fieldQuoteSingleCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.fieldQuoteSingleCheckEdit.Properties.RadioGroupIndex = 1;
            this.fieldQuoteSingleCheckEdit.Size = new System.Drawing.Size(114, 18);
            this.fieldQuoteSingleCheckEdit.TabIndex = 2;
            this.fieldQuoteSingleCheckEdit.TabStop = false;
            this.fieldQuoteSingleCheckEdit.CheckedChanged += new System.EventHandler(this.fieldQuoteCheckEdit_CheckedChanged);
            // 
            // fieldQuoteDoubleCheckEdit
            // 
            this.fieldQuoteDoubleCheckEdit.Location = new System.Drawing.Point(6, 44);
            this.fieldQuoteDoubleCheckEdit.Name = "fieldQuoteDoubleCheckEdit";
            this.fieldQuoteDoubleCheckEdit.Properties.Caption = "&Double Quote ( \" )";
            this.fieldQuoteDoubleCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.fieldQuoteDoubleCheckEdit.Properties.RadioGroupIndex = 1;
            this.fieldQuoteDoubleCheckEdit.Size = new System.Drawing.Size(114, 18);
            this.fieldQuoteDoubleCheckEdit.TabIndex = 1;
            this.fieldQuoteDoubleCheckEdit.TabStop = false;
            this.fieldQuoteDoubleCheckEdit.CheckedChanged += new System.EventHandler(this.fieldQuoteCheckEdit_CheckedChanged);
            // 
            // headersFromTopLineCheckEdit
            // 
            this.headersFromTopLineCheckEdit.EditValue = true;
            this.headersFromTopLineCheckEdit.Location = new System.Drawing.Point(237, 3);
            this.headersFromTopLineCheckEdit.Name = "headersFromTopLineCheckEdit";
            this.headersFromTopLineCheckEdit.Properties.Caption = "Get &headers from top line";
            this.headersFromTopLineCheckEdit.Size = new System.Drawing.Size(182, 18);
            this.headersFromTopLineCheckEdit.TabIndex = 2;
            this.headersFromTopLineCheckEdit.CheckedChanged += new System.EventHandler(this.headersFromTopLineCheckEdit_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(3, 170);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(42, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Previe&w:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(3, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "File &format:";
            // 
            // fileFormatComboBoxEdit
            // 
            this.fileFormatComboBoxEdit.Location = new System.Drawing.Point(85, 3);
            this.fileFormatComboBoxEdit.Name = "fileFormatComboBoxEdit";
            this.fileFormatComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fileFormatComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Csv",
            "Pipe",
            "Tab",
            "Other"});
            this.fileFormatComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fileFormatComboBoxEdit.Size = new System.Drawing.Size(100, 20);
            this.fileFormatComboBoxEdit.TabIndex = 1;
            this.fileFormatComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.fileFormatComboBoxEdit_SelectedIndexChanged);
            // 
            // previewGridControl
            // 
            this.previewGridControl.EmbeddedNavigator.Name = "";
            this.previewGridControl.Location = new System.Drawing.Point(3, 189);
            this.previewGridControl.MainView = this.previewGridView;
            this.previewGridControl.Name = "previewGridControl";
            this.previewGridControl.Size = new System.Drawing.Size(537, 163);
            this.previewGridControl.TabIndex = 6;
            this.previewGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.previewGridView,
            this.gridView2});
            // 
            // previewGridView
            // 
            this.previewGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.previewGridView.GridControl = this.previewGridControl;
            this.previewGridView.Name = "previewGridView";
            this.previewGridView.OptionsBehavior.Editable = false;
            this.previewGridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.previewGridView.OptionsFilter.AllowFilterEditor = false;
            this.previewGridView.OptionsFilter.AllowMRUFilterList = false;
            this.previewGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.previewGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.previewGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.previewGridView.OptionsView.ColumnAutoWidth = false;
            this.previewGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.previewGridView.OptionsView.EnableAppearanceOddRow = true;
            this.previewGridView.OptionsView.ShowDetailButtons = false;
            this.previewGridView.OptionsView.ShowGroupPanel = false;
            this.previewGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.previewGridView.OptionsView.ShowIndicator = false;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.previewGridControl;
            this.gridView2.Name = "gridView2";
            // 
            // completionWizardPage
            // 
            this.completionWizardPage.Controls.Add(this.finishLabelControl);
            this.completionWizardPage.Name = "completionWizardPage";
            this.completionWizardPage.Size = new System.Drawing.Size(544, 355);
            this.completionWizardPage.Text = "That\'s all the information we need";
            this.completionWizardPage.PageCommit += new System.EventHandler(this.completionWizardPage_PageCommit);
            // 
            // finishLabelControl
            // 
            this.finishLabelControl.Location = new System.Drawing.Point(3, 3);
            this.finishLabelControl.Name = "finishLabelControl";
            this.finishLabelControl.Size = new System.Drawing.Size(260, 13);
            this.finishLabelControl.TabIndex = 0;
            this.finishLabelControl.Text = "Click the Finish button to import the data from the file.";
            // 
            // BaseTextFileImportWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 517);
            this.Controls.Add(this.wizardControl);
            this.Name = "BaseTextFileImportWizard";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.fileSelectionWizardPage.ResumeLayout(false);
            this.fileSelectionWizardPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameButtonEdit.Properties)).EndInit();
            this.importOptionsWizardPage.ResumeLayout(false);
            this.importOptionsWizardPage.PerformLayout();
            this.fieldDelimiterGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fieldDelimiterOtherTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldDelimiterCommaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldDelimiterOtherCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldDelimiterTabCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldDelimiterPipeCheckEdit.Properties)).EndInit();
            this.fieldQuoteGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fieldQuoteOtherTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldQuoteNoneCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldQuoteOtherCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldQuoteSingleCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldQuoteDoubleCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headersFromTopLineCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileFormatComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.completionWizardPage.ResumeLayout(false);
            this.completionWizardPage.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage fileSelectionWizardPage;
        private DevExpress.XtraWizard.WizardPage importOptionsWizardPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
        private DevExpress.XtraGrid.GridControl previewGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView previewGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.ButtonEdit fileNameButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit headersFromTopLineCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit fileFormatComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl currentFolderLabelControl;
        private DevExpress.XtraEditors.LabelControl finishLabelControl;
        private System.Windows.Forms.GroupBox fieldQuoteGroupBox;
        private DevExpress.XtraEditors.CheckEdit fieldQuoteSingleCheckEdit;
        private DevExpress.XtraEditors.CheckEdit fieldQuoteDoubleCheckEdit;
        private DevExpress.XtraEditors.TextEdit fieldQuoteOtherTextEdit;
        private DevExpress.XtraEditors.CheckEdit fieldQuoteNoneCheckEdit;
        private System.Windows.Forms.GroupBox fieldDelimiterGroupBox;
        private DevExpress.XtraEditors.TextEdit fieldDelimiterOtherTextEdit;
        private DevExpress.XtraEditors.CheckEdit fieldDelimiterCommaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit fieldDelimiterOtherCheckEdit;
        private DevExpress.XtraEditors.CheckEdit fieldDelimiterTabCheckEdit;
        private DevExpress.XtraEditors.CheckEdit fieldDelimiterPipeCheckEdit;
        private DevExpress.XtraEditors.CheckEdit fieldQuoteOtherCheckEdit;
    }
}
