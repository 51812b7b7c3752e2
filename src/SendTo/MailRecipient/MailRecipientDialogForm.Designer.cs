namespace SyneLia.DataTools.SendTo.MailRecipient
{
    partial class MailRecipientDialogForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.outputFormatComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.compressedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.worksheetSelectorControl = new SyneLia.DataTools.Ui.Bases.WorksheetSelectorControl();
            ((System.ComponentModel.ISupportInitialize)(this.outputFormatComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compressedCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 246);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Output Format";
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(175, 347);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 4;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // outputFormatComboBoxEdit
            // 
            this.outputFormatComboBoxEdit.Location = new System.Drawing.Point(12, 265);
            this.outputFormatComboBoxEdit.Name = "outputFormatComboBoxEdit";
            this.outputFormatComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.outputFormatComboBoxEdit.Properties.DropDownRows = 25;
            this.outputFormatComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.outputFormatComboBoxEdit.Size = new System.Drawing.Size(243, 20);
            this.outputFormatComboBoxEdit.TabIndex = 2;
            // 
            // compressedCheckEdit
            // 
            this.compressedCheckEdit.Location = new System.Drawing.Point(10, 309);
            this.compressedCheckEdit.Name = "compressedCheckEdit";
            this.compressedCheckEdit.Properties.Caption = "Created a compressed (ZIP) file";
            this.compressedCheckEdit.Size = new System.Drawing.Size(196, 18);
            this.compressedCheckEdit.TabIndex = 3;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(256, 347);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 5;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // worksheetSelectorControl
            // 
            this.worksheetSelectorControl.Location = new System.Drawing.Point(12, 9);
            this.worksheetSelectorControl.Name = "worksheetSelectorControl";
            this.worksheetSelectorControl.Size = new System.Drawing.Size(326, 219);
            this.worksheetSelectorControl.TabIndex = 0;
            this.worksheetSelectorControl.ItemCheck += new System.EventHandler<System.EventArgs>(this.worksheetSelectorControl_ItemCheck);
            // 
            // MailRecipientDialogForm
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(340, 383);
            this.Controls.Add(this.worksheetSelectorControl);
            this.Controls.Add(this.compressedCheckEdit);
            this.Controls.Add(this.outputFormatComboBoxEdit);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.labelControl1);
            this.Name = "MailRecipientDialogForm";
            this.Text = "Send to Mail Recipient";
            this.Load += new System.EventHandler(this.MailRecipientDialogForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.outputFormatComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compressedCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.ComboBoxEdit outputFormatComboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit compressedCheckEdit;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private SyneLia.DataTools.Ui.Bases.WorksheetSelectorControl worksheetSelectorControl;
    }
}
