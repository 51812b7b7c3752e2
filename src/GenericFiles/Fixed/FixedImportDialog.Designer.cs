namespace SyneLia.DataTools.GenericFiles.Fixed
{
    partial class FixedImportDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.fileSelectionWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.currentFolderLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.filenameButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.importOptionsWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.clearSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.headersFromTopLineCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.autoDetectSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.previewGridControl = new DevExpress.XtraGrid.GridControl();
            this.previewGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.finishLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.fileSelectionWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filenameButtonEdit.Properties)).BeginInit();
            this.importOptionsWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headersFromTopLineCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewGridView)).BeginInit();
            this.completionWizardPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.fileSelectionWizardPage);
            this.wizardControl.Controls.Add(this.importOptionsWizardPage);
            this.wizardControl.Controls.Add(this.completionWizardPage);
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.Location = new System.Drawing.Point(0, 0);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.fileSelectionWizardPage,
            this.importOptionsWizardPage,
            this.completionWizardPage});
            this.wizardControl.Size = new System.Drawing.Size(952, 597);
            this.wizardControl.Text = "Fixed Length File Import";
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl_SelectedPageChanged);
            // 
            // fileSelectionWizardPage
            // 
            this.fileSelectionWizardPage.Controls.Add(this.currentFolderLabelControl);
            this.fileSelectionWizardPage.Controls.Add(this.filenameButtonEdit);
            this.fileSelectionWizardPage.Controls.Add(this.labelControl1);
            this.fileSelectionWizardPage.Name = "fileSelectionWizardPage";
            this.fileSelectionWizardPage.Size = new System.Drawing.Size(892, 435);
            this.fileSelectionWizardPage.Text = "Choose the file you want to import";
            this.fileSelectionWizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.fileSelectionWizardPage_PageValidating);
            // 
            // currentFolderLabelControl
            // 
            this.currentFolderLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.currentFolderLabelControl.Location = new System.Drawing.Point(3, 48);
            this.currentFolderLabelControl.Name = "currentFolderLabelControl";
            this.currentFolderLabelControl.Size = new System.Drawing.Size(381, 18);
            this.currentFolderLabelControl.TabIndex = 4;
            this.currentFolderLabelControl.Text = "[ current ]";
            // 
            // filenameButtonEdit
            // 
            this.filenameButtonEdit.Location = new System.Drawing.Point(3, 22);
            this.filenameButtonEdit.Name = "filenameButtonEdit";
            this.filenameButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.filenameButtonEdit.Size = new System.Drawing.Size(381, 20);
            this.filenameButtonEdit.TabIndex = 1;
            this.filenameButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.filenameButtonEdit_ButtonClick);
            this.filenameButtonEdit.TextChanged += new System.EventHandler(this.filenameButtonEdit_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Filename:";
            // 
            // importOptionsWizardPage
            // 
            this.importOptionsWizardPage.Controls.Add(this.labelControl3);
            this.importOptionsWizardPage.Controls.Add(this.labelControl2);
            this.importOptionsWizardPage.Controls.Add(this.clearSimpleButton);
            this.importOptionsWizardPage.Controls.Add(this.headersFromTopLineCheckEdit);
            this.importOptionsWizardPage.Controls.Add(this.autoDetectSimpleButton);
            this.importOptionsWizardPage.Controls.Add(this.previewGridControl);
            this.importOptionsWizardPage.Name = "importOptionsWizardPage";
            this.importOptionsWizardPage.Size = new System.Drawing.Size(892, 435);
            this.importOptionsWizardPage.Text = "Locate the fields within the text";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 191);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Preview:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(892, 20);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Use the mouse to hover over the field map below. Click a position to a set a fiel" +
    "d, or click an existing position to remove it.  Blue lines indicate field bounda" +
    "ries.";
            // 
            // clearSimpleButton
            // 
            this.clearSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.clearSimpleButton.Location = new System.Drawing.Point(809, 167);
            this.clearSimpleButton.Name = "clearSimpleButton";
            this.clearSimpleButton.Size = new System.Drawing.Size(80, 23);
            this.clearSimpleButton.TabIndex = 4;
            this.clearSimpleButton.Text = "&Clear All";
            this.clearSimpleButton.Click += new System.EventHandler(this.clearSimpleButton_Click);
            // 
            // headersFromTopLineCheckEdit
            // 
            this.headersFromTopLineCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.headersFromTopLineCheckEdit.EditValue = true;
            this.headersFromTopLineCheckEdit.Location = new System.Drawing.Point(3, 167);
            this.headersFromTopLineCheckEdit.Name = "headersFromTopLineCheckEdit";
            this.headersFromTopLineCheckEdit.Properties.Caption = "Get &headers from top line";
            this.headersFromTopLineCheckEdit.Size = new System.Drawing.Size(188, 18);
            this.headersFromTopLineCheckEdit.TabIndex = 3;
            this.headersFromTopLineCheckEdit.CheckedChanged += new System.EventHandler(this.headersInFirstLineCheckEdit_CheckedChanged);
            // 
            // autoDetectSimpleButton
            // 
            this.autoDetectSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.autoDetectSimpleButton.Location = new System.Drawing.Point(683, 167);
            this.autoDetectSimpleButton.Name = "autoDetectSimpleButton";
            this.autoDetectSimpleButton.Size = new System.Drawing.Size(120, 23);
            this.autoDetectSimpleButton.TabIndex = 2;
            this.autoDetectSimpleButton.Text = "&Auto Detect Fields";
            this.autoDetectSimpleButton.Click += new System.EventHandler(this.autoDetectSimpleButton_Click);
            // 
            // previewGridControl
            // 
            this.previewGridControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.previewGridControl.Location = new System.Drawing.Point(0, 207);
            this.previewGridControl.MainView = this.previewGridView;
            this.previewGridControl.Name = "previewGridControl";
            this.previewGridControl.Size = new System.Drawing.Size(892, 228);
            this.previewGridControl.TabIndex = 1;
            this.previewGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.previewGridView});
            // 
            // previewGridView
            // 
            this.previewGridView.ActiveFilterEnabled = false;
            this.previewGridView.Appearance.Row.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previewGridView.Appearance.Row.Options.UseFont = true;
            this.previewGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.previewGridView.GridControl = this.previewGridControl;
            this.previewGridView.Name = "previewGridView";
            this.previewGridView.OptionsBehavior.Editable = false;
            this.previewGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.previewGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.previewGridView.OptionsView.ColumnAutoWidth = false;
            this.previewGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.previewGridView.OptionsView.EnableAppearanceOddRow = true;
            this.previewGridView.OptionsView.ShowDetailButtons = false;
            this.previewGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.previewGridView.OptionsView.ShowGroupPanel = false;
            this.previewGridView.OptionsView.ShowIndicator = false;
            // 
            // completionWizardPage
            // 
            this.completionWizardPage.Controls.Add(this.finishLabelControl);
            this.completionWizardPage.Name = "completionWizardPage";
            this.completionWizardPage.Size = new System.Drawing.Size(892, 435);
            this.completionWizardPage.Text = "That\'s all the information we need";
            this.completionWizardPage.PageCommit += new System.EventHandler(this.completionWizardPage_PageCommit);
            // 
            // finishLabelControl
            // 
            this.finishLabelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.finishLabelControl.Location = new System.Drawing.Point(0, 0);
            this.finishLabelControl.Name = "finishLabelControl";
            this.finishLabelControl.Size = new System.Drawing.Size(260, 13);
            this.finishLabelControl.TabIndex = 1;
            this.finishLabelControl.Text = "Click the Finish button to import the data from the file.";
            // 
            // FixedImportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 597);
            this.Controls.Add(this.wizardControl);
            this.Name = "FixedImportDialog";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.fileSelectionWizardPage.ResumeLayout(false);
            this.fileSelectionWizardPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filenameButtonEdit.Properties)).EndInit();
            this.importOptionsWizardPage.ResumeLayout(false);
            this.importOptionsWizardPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headersFromTopLineCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewGridView)).EndInit();
            this.completionWizardPage.ResumeLayout(false);
            this.completionWizardPage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage fileSelectionWizardPage;
        private DevExpress.XtraWizard.WizardPage importOptionsWizardPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
        private DevExpress.XtraEditors.ButtonEdit filenameButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton autoDetectSimpleButton;
        private DevExpress.XtraGrid.GridControl previewGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView previewGridView;
        private DevExpress.XtraEditors.CheckEdit headersFromTopLineCheckEdit;
        private DevExpress.XtraEditors.SimpleButton clearSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl currentFolderLabelControl;
        private DevExpress.XtraEditors.LabelControl finishLabelControl;
    }
}
