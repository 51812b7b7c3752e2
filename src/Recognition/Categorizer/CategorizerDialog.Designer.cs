namespace SyneLia.DataTools.Recognition.Categorizer
{
    partial class CategorizerDialog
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
            this.translateToListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.translateFromMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.addSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.renameSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.loadSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ignoreCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.trimCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.optionsGroupBox = new System.Windows.Forms.GroupBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.errorHandlingGroupBox = new System.Windows.Forms.GroupBox();
            this.noMatchDefaultToComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.blankDefaultToComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.blankHandlingComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.errorSourceColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.translateToListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.translateFromMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignoreCaseCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trimCheckEdit.Properties)).BeginInit();
            this.optionsGroupBox.SuspendLayout();
            this.errorHandlingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noMatchDefaultToComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blankDefaultToComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blankHandlingComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorSourceColumnComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // translateToListBoxControl
            // 
            this.translateToListBoxControl.Location = new System.Drawing.Point(12, 29);
            this.translateToListBoxControl.Name = "translateToListBoxControl";
            this.translateToListBoxControl.Size = new System.Drawing.Size(198, 257);
            this.translateToListBoxControl.TabIndex = 1;
            this.translateToListBoxControl.SelectedIndexChanged += new System.EventHandler(this.translateToListBoxControl_SelectedIndexChanged);
            // 
            // translateFromMemoEdit
            // 
            this.translateFromMemoEdit.Enabled = false;
            this.translateFromMemoEdit.Location = new System.Drawing.Point(233, 29);
            this.translateFromMemoEdit.Name = "translateFromMemoEdit";
            this.translateFromMemoEdit.Size = new System.Drawing.Size(244, 257);
            this.translateFromMemoEdit.TabIndex = 3;
            this.translateFromMemoEdit.Leave += new System.EventHandler(this.translateFromMemoEdit_Leave);
            // 
            // addSimpleButton
            // 
            this.addSimpleButton.Location = new System.Drawing.Point(12, 293);
            this.addSimpleButton.Name = "addSimpleButton";
            this.addSimpleButton.Size = new System.Drawing.Size(60, 23);
            this.addSimpleButton.TabIndex = 4;
            this.addSimpleButton.Text = "Add";
            this.addSimpleButton.Click += new System.EventHandler(this.addSimpleButton_Click);
            // 
            // renameSimpleButton
            // 
            this.renameSimpleButton.Location = new System.Drawing.Point(78, 293);
            this.renameSimpleButton.Name = "renameSimpleButton";
            this.renameSimpleButton.Size = new System.Drawing.Size(63, 23);
            this.renameSimpleButton.TabIndex = 5;
            this.renameSimpleButton.Text = "Rename";
            this.renameSimpleButton.Click += new System.EventHandler(this.renameSimpleButton_Click);
            // 
            // loadSimpleButton
            // 
            this.loadSimpleButton.Location = new System.Drawing.Point(321, 293);
            this.loadSimpleButton.Name = "loadSimpleButton";
            this.loadSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.loadSimpleButton.TabIndex = 7;
            this.loadSimpleButton.Text = "Load...";
            this.loadSimpleButton.Click += new System.EventHandler(this.loadSimpleButton_Click);
            // 
            // saveSimpleButton
            // 
            this.saveSimpleButton.Location = new System.Drawing.Point(402, 293);
            this.saveSimpleButton.Name = "saveSimpleButton";
            this.saveSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.saveSimpleButton.TabIndex = 8;
            this.saveSimpleButton.Text = "Save...";
            this.saveSimpleButton.Click += new System.EventHandler(this.saveSimpleButton_Click);
            // 
            // ignoreCaseCheckEdit
            // 
            this.ignoreCaseCheckEdit.EditValue = true;
            this.ignoreCaseCheckEdit.Location = new System.Drawing.Point(10, 20);
            this.ignoreCaseCheckEdit.Name = "ignoreCaseCheckEdit";
            this.ignoreCaseCheckEdit.Properties.Caption = "Ignore case";
            this.ignoreCaseCheckEdit.Size = new System.Drawing.Size(129, 18);
            this.ignoreCaseCheckEdit.TabIndex = 0;
            // 
            // trimCheckEdit
            // 
            this.trimCheckEdit.EditValue = true;
            this.trimCheckEdit.Location = new System.Drawing.Point(145, 20);
            this.trimCheckEdit.Name = "trimCheckEdit";
            this.trimCheckEdit.Properties.Caption = "Trim input before look-up";
            this.trimCheckEdit.Size = new System.Drawing.Size(191, 18);
            this.trimCheckEdit.TabIndex = 1;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(321, 560);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 11;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(402, 560);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 12;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // deleteSimpleButton
            // 
            this.deleteSimpleButton.Location = new System.Drawing.Point(146, 293);
            this.deleteSimpleButton.Name = "deleteSimpleButton";
            this.deleteSimpleButton.Size = new System.Drawing.Size(64, 23);
            this.deleteSimpleButton.TabIndex = 6;
            this.deleteSimpleButton.Text = "Delete";
            this.deleteSimpleButton.Click += new System.EventHandler(this.deleteSimpleButton_Click);
            // 
            // optionsGroupBox
            // 
            this.optionsGroupBox.Controls.Add(this.ignoreCaseCheckEdit);
            this.optionsGroupBox.Controls.Add(this.trimCheckEdit);
            this.optionsGroupBox.Location = new System.Drawing.Point(12, 335);
            this.optionsGroupBox.Name = "optionsGroupBox";
            this.optionsGroupBox.Size = new System.Drawing.Size(465, 56);
            this.optionsGroupBox.TabIndex = 9;
            this.optionsGroupBox.TabStop = false;
            this.optionsGroupBox.Text = " Options ";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Categories:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(233, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(203, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Items to translate in to selected category:";
            // 
            // errorHandlingGroupBox
            // 
            this.errorHandlingGroupBox.Controls.Add(this.noMatchDefaultToComboBoxEdit);
            this.errorHandlingGroupBox.Controls.Add(this.blankDefaultToComboBoxEdit);
            this.errorHandlingGroupBox.Controls.Add(this.blankHandlingComboBoxEdit);
            this.errorHandlingGroupBox.Controls.Add(this.labelControl4);
            this.errorHandlingGroupBox.Controls.Add(this.errorSourceColumnComboBoxEdit);
            this.errorHandlingGroupBox.Controls.Add(this.labelControl3);
            this.errorHandlingGroupBox.Location = new System.Drawing.Point(12, 406);
            this.errorHandlingGroupBox.Name = "errorHandlingGroupBox";
            this.errorHandlingGroupBox.Size = new System.Drawing.Size(465, 135);
            this.errorHandlingGroupBox.TabIndex = 10;
            this.errorHandlingGroupBox.TabStop = false;
            this.errorHandlingGroupBox.Text = " Exception Handling ";
            // 
            // noMatchDefaultToComboBoxEdit
            // 
            this.noMatchDefaultToComboBoxEdit.Location = new System.Drawing.Point(173, 46);
            this.noMatchDefaultToComboBoxEdit.Name = "noMatchDefaultToComboBoxEdit";
            this.noMatchDefaultToComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.noMatchDefaultToComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.noMatchDefaultToComboBoxEdit.Size = new System.Drawing.Size(179, 20);
            this.noMatchDefaultToComboBoxEdit.TabIndex = 2;
            this.noMatchDefaultToComboBoxEdit.Visible = false;
            // 
            // blankDefaultToComboBoxEdit
            // 
            this.blankDefaultToComboBoxEdit.Location = new System.Drawing.Point(173, 98);
            this.blankDefaultToComboBoxEdit.Name = "blankDefaultToComboBoxEdit";
            this.blankDefaultToComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.blankDefaultToComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.blankDefaultToComboBoxEdit.Size = new System.Drawing.Size(179, 20);
            this.blankDefaultToComboBoxEdit.TabIndex = 5;
            this.blankDefaultToComboBoxEdit.Visible = false;
            // 
            // blankHandlingComboBoxEdit
            // 
            this.blankHandlingComboBoxEdit.Location = new System.Drawing.Point(144, 72);
            this.blankHandlingComboBoxEdit.Name = "blankHandlingComboBoxEdit";
            this.blankHandlingComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.blankHandlingComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Show error symbol",
            "Replace with \"ERROR\"",
            "Leave blank",
            "Default to:"});
            this.blankHandlingComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.blankHandlingComboBoxEdit.Size = new System.Drawing.Size(208, 20);
            this.blankHandlingComboBoxEdit.TabIndex = 4;
            this.blankHandlingComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.blankHandlingComboBoxEdit_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 75);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(76, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Blank/null input:";
            // 
            // errorSourceColumnComboBoxEdit
            // 
            this.errorSourceColumnComboBoxEdit.Location = new System.Drawing.Point(144, 20);
            this.errorSourceColumnComboBoxEdit.Name = "errorSourceColumnComboBoxEdit";
            this.errorSourceColumnComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.errorSourceColumnComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Show error symbol",
            "Replace with \"ERROR\"",
            "Blank",
            "Ignore",
            "Default to:"});
            this.errorSourceColumnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.errorSourceColumnComboBoxEdit.Size = new System.Drawing.Size(208, 20);
            this.errorSourceColumnComboBoxEdit.TabIndex = 1;
            this.errorSourceColumnComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.errorSourceColumnComboBoxEdit_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "No match found:";
            // 
            // CategorizerDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(492, 595);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.errorHandlingGroupBox);
            this.Controls.Add(this.optionsGroupBox);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.saveSimpleButton);
            this.Controls.Add(this.loadSimpleButton);
            this.Controls.Add(this.deleteSimpleButton);
            this.Controls.Add(this.renameSimpleButton);
            this.Controls.Add(this.addSimpleButton);
            this.Controls.Add(this.translateFromMemoEdit);
            this.Controls.Add(this.translateToListBoxControl);
            this.HelpButton = true;
            this.Name = "CategorizerDialog";
            this.Text = "Categorizer";
            this.Load += new System.EventHandler(this.CategorizerDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.translateToListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.translateFromMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignoreCaseCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trimCheckEdit.Properties)).EndInit();
            this.optionsGroupBox.ResumeLayout(false);
            this.errorHandlingGroupBox.ResumeLayout(false);
            this.errorHandlingGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noMatchDefaultToComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blankDefaultToComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blankHandlingComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorSourceColumnComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl translateToListBoxControl;
        private DevExpress.XtraEditors.MemoEdit translateFromMemoEdit;
        private DevExpress.XtraEditors.SimpleButton addSimpleButton;
        private DevExpress.XtraEditors.SimpleButton renameSimpleButton;
        private DevExpress.XtraEditors.SimpleButton loadSimpleButton;
        private DevExpress.XtraEditors.SimpleButton saveSimpleButton;
        private DevExpress.XtraEditors.CheckEdit ignoreCaseCheckEdit;
        private DevExpress.XtraEditors.CheckEdit trimCheckEdit;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.SimpleButton deleteSimpleButton;
        private System.Windows.Forms.GroupBox optionsGroupBox;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.GroupBox errorHandlingGroupBox;
        private DevExpress.XtraEditors.ComboBoxEdit errorSourceColumnComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit blankHandlingComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit blankDefaultToComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit noMatchDefaultToComboBoxEdit;
    }
}
