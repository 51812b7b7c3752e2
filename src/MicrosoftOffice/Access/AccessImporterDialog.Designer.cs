namespace SyneLia.DataTools.MicrosoftOffice.Access
{
    partial class AccessImporterDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.filenameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.objectsToImportLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.objectsToImportComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.filenameComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.passwordLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.objectsToImportComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filenameComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // filenameLabelControl
            // 
            this.filenameLabelControl.Location = new System.Drawing.Point(12, 12);
            this.filenameLabelControl.Name = "filenameLabelControl";
            this.filenameLabelControl.Size = new System.Drawing.Size(68, 13);
            this.filenameLabelControl.TabIndex = 0;
            this.filenameLabelControl.Text = "File to import:";
            // 
            // objectsToImportLabelControl
            // 
            this.objectsToImportLabelControl.Location = new System.Drawing.Point(12, 92);
            this.objectsToImportLabelControl.Name = "objectsToImportLabelControl";
            this.objectsToImportLabelControl.Size = new System.Drawing.Size(95, 13);
            this.objectsToImportLabelControl.TabIndex = 1;
            this.objectsToImportLabelControl.Text = "Object to import:";
            this.objectsToImportLabelControl.Visible = false;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(124, 143);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 4;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(205, 143);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 5;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // objectsToImportComboBoxEdit
            // 
            this.objectsToImportComboBoxEdit.EditValue = "Selected Objects";
            this.objectsToImportComboBoxEdit.Location = new System.Drawing.Point(12, 111);
            this.objectsToImportComboBoxEdit.Name = "objectsToImportComboBoxEdit";
            this.objectsToImportComboBoxEdit.Properties.AllowTextEditing = false;
            this.objectsToImportComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Selected Objects"});
            this.objectsToImportComboBoxEdit.Size = new System.Drawing.Size(268, 20);
            this.objectsToImportComboBoxEdit.TabIndex = 2;
            this.objectsToImportComboBoxEdit.Visible = false;
            // 
            // filenameComboBoxEdit
            // 
            this.filenameComboBoxEdit.Location = new System.Drawing.Point(12, 31);
            this.filenameComboBoxEdit.Name = "filenameComboBoxEdit";
            this.filenameComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.filenameComboBoxEdit.Properties.Items.AddRange(new object[] {
            "%APPLICATION%\\abc.mdb",
            "%USER%\\abc.mdb"});
            this.filenameComboBoxEdit.Size = new System.Drawing.Size(268, 20);
            this.filenameComboBoxEdit.TabIndex = 1;
            this.filenameComboBoxEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.filenameComboBoxEdit_Properties_ButtonClick);
            // 
            // passwordTextEdit
            // 
            this.passwordTextEdit.Location = new System.Drawing.Point(12, 71);
            this.passwordTextEdit.Name = "passwordTextEdit";
            this.passwordTextEdit.Size = new System.Drawing.Size(100, 20);
            this.passwordTextEdit.TabIndex = 1;
            // 
            // passwordLabelControl
            // 
            this.passwordLabelControl.Location = new System.Drawing.Point(12, 55);
            this.passwordLabelControl.Name = "passwordLabelControl";
            this.passwordLabelControl.Size = new System.Drawing.Size(93, 13);
            this.passwordLabelControl.TabIndex = 3;
            this.passwordLabelControl.Text = "Database Password";
            // 
            // AccessImporterDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(292, 180);
            this.Controls.Add(this.passwordLabelControl);
            this.Controls.Add(this.passwordTextEdit);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.filenameComboBoxEdit);
            this.Controls.Add(this.objectsToImportComboBoxEdit);
            this.Controls.Add(this.objectsToImportLabelControl);
            this.Controls.Add(this.filenameLabelControl);
            this.Name = "AccessImporterDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import from Access Database";
            ((System.ComponentModel.ISupportInitialize)(this.objectsToImportComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filenameComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl filenameLabelControl;
        private DevExpress.XtraEditors.LabelControl objectsToImportLabelControl;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.ComboBoxEdit objectsToImportComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit filenameComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit passwordTextEdit;
        private DevExpress.XtraEditors.LabelControl passwordLabelControl;
    }
}
