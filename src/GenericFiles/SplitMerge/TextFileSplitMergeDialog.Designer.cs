namespace SyneLia.DataTools.GenericFiles.SplitMerge
{
    partial class TextFileSplitMergeDialog
    {
        #region Variables
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
                components.Dispose();
            base.Dispose( disposing );
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.splitCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mergeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.wizardPage = new DevExpress.XtraWizard.WizardPage();
            this.mergePanel = new System.Windows.Forms.Panel();
            this.mergeToFileNameButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.selectMergeFilesSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.mergeHeaderLinesSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.splitPanel = new System.Windows.Forms.Panel();
            this.splitRowsPerFileSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.SplitHeaderLinesSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.splitFileNameButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.welcomeWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mergeCheckEdit.Properties)).BeginInit();
            this.wizardPage.SuspendLayout();
            this.mergePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mergeToFileNameButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mergeHeaderLinesSpinEdit.Properties)).BeginInit();
            this.splitPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitRowsPerFileSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitHeaderLinesSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitFileNameButtonEdit.Properties)).BeginInit();
            this.completionWizardPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.welcomeWizardPage);
            this.wizardControl.Controls.Add(this.wizardPage);
            this.wizardControl.Controls.Add(this.completionWizardPage);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage,
            this.wizardPage,
            this.completionWizardPage});
            this.wizardControl.Text = "Text File Split / Merge";
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            // 
            // welcomeWizardPage
            // 
            this.welcomeWizardPage.Controls.Add(this.labelControl7);
            this.welcomeWizardPage.Controls.Add(this.splitCheckEdit);
            this.welcomeWizardPage.Controls.Add(this.mergeCheckEdit);
            this.welcomeWizardPage.Name = "welcomeWizardPage";
            this.welcomeWizardPage.Size = new System.Drawing.Size(364, 147);
            this.welcomeWizardPage.Text = "Choose the desired operation";
            this.welcomeWizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.welcomeWizardPage_PageValidating);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Location = new System.Drawing.Point(16, 84);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(337, 46);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "Please note that this wizard can only split and merge flat text files.  It is not" +
                " designed to work with binary or structured files (such as XML).";
            // 
            // splitCheckEdit
            // 
            this.splitCheckEdit.Location = new System.Drawing.Point(14, 41);
            this.splitCheckEdit.Name = "splitCheckEdit";
            this.splitCheckEdit.Properties.Caption = "&Split one large text file in to several smaller files";
            this.splitCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style8;
            this.splitCheckEdit.Properties.RadioGroupIndex = 1;
            this.splitCheckEdit.Size = new System.Drawing.Size(312, 18);
            this.splitCheckEdit.TabIndex = 0;
            this.splitCheckEdit.TabStop = false;
            // 
            // mergeCheckEdit
            // 
            this.mergeCheckEdit.EditValue = true;
            this.mergeCheckEdit.Location = new System.Drawing.Point(14, 17);
            this.mergeCheckEdit.Name = "mergeCheckEdit";
            this.mergeCheckEdit.Properties.Caption = "&Merge several similar text files in to one file";
            this.mergeCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style8;
            this.mergeCheckEdit.Properties.RadioGroupIndex = 1;
            this.mergeCheckEdit.Size = new System.Drawing.Size(312, 18);
            this.mergeCheckEdit.TabIndex = 0;
            // 
            // wizardPage
            // 
            this.wizardPage.Controls.Add(this.mergePanel);
            this.wizardPage.Controls.Add(this.splitPanel);
            this.wizardPage.Name = "wizardPage";
            this.wizardPage.Size = new System.Drawing.Size(364, 147);
            this.wizardPage.Text = "Set the required options";
            this.wizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wizardPage_PageValidating);
            // 
            // mergePanel
            // 
            this.mergePanel.BackColor = System.Drawing.Color.Transparent;
            this.mergePanel.Controls.Add(this.mergeToFileNameButtonEdit);
            this.mergePanel.Controls.Add(this.labelControl5);
            this.mergePanel.Controls.Add(this.selectMergeFilesSimpleButton);
            this.mergePanel.Controls.Add(this.mergeHeaderLinesSpinEdit);
            this.mergePanel.Controls.Add(this.labelControl6);
            this.mergePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mergePanel.Location = new System.Drawing.Point(0, 0);
            this.mergePanel.Name = "mergePanel";
            this.mergePanel.Size = new System.Drawing.Size(364, 147);
            this.mergePanel.TabIndex = 0;
            // 
            // mergeToFileNameButtonEdit
            // 
            this.mergeToFileNameButtonEdit.Location = new System.Drawing.Point(3, 109);
            this.mergeToFileNameButtonEdit.Name = "mergeToFileNameButtonEdit";
            this.mergeToFileNameButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mergeToFileNameButtonEdit.Size = new System.Drawing.Size(358, 20);
            this.mergeToFileNameButtonEdit.TabIndex = 6;
            this.mergeToFileNameButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.mergeToFileNameButtonEdit_ButtonClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(3, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 13);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "&New file name:";
            // 
            // selectMergeFilesSimpleButton
            // 
            this.selectMergeFilesSimpleButton.Location = new System.Drawing.Point(3, 19);
            this.selectMergeFilesSimpleButton.Name = "selectMergeFilesSimpleButton";
            this.selectMergeFilesSimpleButton.Size = new System.Drawing.Size(212, 23);
            this.selectMergeFilesSimpleButton.TabIndex = 4;
            this.selectMergeFilesSimpleButton.Text = "&Select Files to Merge";
            this.selectMergeFilesSimpleButton.Click += new System.EventHandler(this.selectMergeFilesSimpleButton_Click);
            // 
            // mergeHeaderLinesSpinEdit
            // 
            this.mergeHeaderLinesSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mergeHeaderLinesSpinEdit.Location = new System.Drawing.Point(145, 57);
            this.mergeHeaderLinesSpinEdit.Name = "mergeHeaderLinesSpinEdit";
            this.mergeHeaderLinesSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mergeHeaderLinesSpinEdit.Properties.IsFloatValue = false;
            this.mergeHeaderLinesSpinEdit.Properties.Mask.EditMask = "N00";
            this.mergeHeaderLinesSpinEdit.Size = new System.Drawing.Size(70, 20);
            this.mergeHeaderLinesSpinEdit.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(3, 60);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(63, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "&Header lines:";
            // 
            // splitPanel
            // 
            this.splitPanel.BackColor = System.Drawing.Color.Transparent;
            this.splitPanel.Controls.Add(this.splitRowsPerFileSpinEdit);
            this.splitPanel.Controls.Add(this.labelControl4);
            this.splitPanel.Controls.Add(this.SplitHeaderLinesSpinEdit);
            this.splitPanel.Controls.Add(this.labelControl3);
            this.splitPanel.Controls.Add(this.splitFileNameButtonEdit);
            this.splitPanel.Controls.Add(this.labelControl2);
            this.splitPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPanel.Location = new System.Drawing.Point(0, 0);
            this.splitPanel.Name = "splitPanel";
            this.splitPanel.Size = new System.Drawing.Size(364, 147);
            this.splitPanel.TabIndex = 0;
            // 
            // splitRowsPerFileSpinEdit
            // 
            this.splitRowsPerFileSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.splitRowsPerFileSpinEdit.Location = new System.Drawing.Point(145, 83);
            this.splitRowsPerFileSpinEdit.Name = "splitRowsPerFileSpinEdit";
            this.splitRowsPerFileSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.splitRowsPerFileSpinEdit.Properties.IsFloatValue = false;
            this.splitRowsPerFileSpinEdit.Properties.Mask.EditMask = "N00";
            this.splitRowsPerFileSpinEdit.Size = new System.Drawing.Size(70, 20);
            this.splitRowsPerFileSpinEdit.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(3, 86);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(89, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "&Data rows per file:";
            // 
            // SplitHeaderLinesSpinEdit
            // 
            this.SplitHeaderLinesSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SplitHeaderLinesSpinEdit.Location = new System.Drawing.Point(145, 57);
            this.SplitHeaderLinesSpinEdit.Name = "SplitHeaderLinesSpinEdit";
            this.SplitHeaderLinesSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SplitHeaderLinesSpinEdit.Properties.IsFloatValue = false;
            this.SplitHeaderLinesSpinEdit.Properties.Mask.EditMask = "N00";
            this.SplitHeaderLinesSpinEdit.Size = new System.Drawing.Size(70, 20);
            this.SplitHeaderLinesSpinEdit.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(3, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(63, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "&Header lines:";
            // 
            // splitFileNameButtonEdit
            // 
            this.splitFileNameButtonEdit.Location = new System.Drawing.Point(3, 22);
            this.splitFileNameButtonEdit.Name = "splitFileNameButtonEdit";
            this.splitFileNameButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.splitFileNameButtonEdit.Size = new System.Drawing.Size(358, 20);
            this.splitFileNameButtonEdit.TabIndex = 1;
            this.splitFileNameButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.splitFileNameButtonEdit_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "&File to split:";
            // 
            // completionWizardPage
            // 
            this.completionWizardPage.Controls.Add(this.labelControl1);
            this.completionWizardPage.Name = "completionWizardPage";
            this.completionWizardPage.Size = new System.Drawing.Size(364, 147);
            this.completionWizardPage.Text = "That\'s all the information we need";
            this.completionWizardPage.PageCommit += new System.EventHandler(this.completionWizardPage_PageCommit);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(276, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "When you click Finish, the text file operation will execute.";
            // 
            // TextFileSplitMergeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 305);
            this.Controls.Add(this.wizardControl);
            this.Name = "TextFileSplitMergeDialog";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.welcomeWizardPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mergeCheckEdit.Properties)).EndInit();
            this.wizardPage.ResumeLayout(false);
            this.mergePanel.ResumeLayout(false);
            this.mergePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mergeToFileNameButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mergeHeaderLinesSpinEdit.Properties)).EndInit();
            this.splitPanel.ResumeLayout(false);
            this.splitPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitRowsPerFileSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitHeaderLinesSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitFileNameButtonEdit.Properties)).EndInit();
            this.completionWizardPage.ResumeLayout(false);
            this.completionWizardPage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage;
        private DevExpress.XtraWizard.WizardPage wizardPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
        private DevExpress.XtraEditors.CheckEdit mergeCheckEdit;
        private DevExpress.XtraEditors.CheckEdit splitCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel splitPanel;
        private DevExpress.XtraEditors.ButtonEdit splitFileNameButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit splitRowsPerFileSpinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit SplitHeaderLinesSpinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Panel mergePanel;
        private DevExpress.XtraEditors.SpinEdit mergeHeaderLinesSpinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton selectMergeFilesSimpleButton;
        private DevExpress.XtraEditors.ButtonEdit mergeToFileNameButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
