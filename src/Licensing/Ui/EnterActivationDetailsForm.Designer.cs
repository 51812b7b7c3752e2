namespace SyneLia.DataTools.Licensing.Ui
{
    partial class EnterActivationDetailsForm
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

        private void InitializeComponent()
        {
this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
this.bodyMemoEdit = new DevExpress.XtraEditors.MemoEdit();
this.pasteSimpleButton = new DevExpress.XtraEditors.SimpleButton();
this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
((System.ComponentModel.ISupportInitialize)(this.bodyMemoEdit.Properties)).BeginInit();
this.SuspendLayout();
// 
// okSimpleButton
// 
this.okSimpleButton.Location = new System.Drawing.Point(387, 250);
this.okSimpleButton.Name = "okSimpleButton";
this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
this.okSimpleButton.TabIndex = 4;
this.okSimpleButton.Text = "OK";
this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
// 
// bodyMemoEdit
// 
this.bodyMemoEdit.Location = new System.Drawing.Point(111, 86);
this.bodyMemoEdit.Name = "bodyMemoEdit";
this.bodyMemoEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
this.bodyMemoEdit.Properties.Appearance.Options.UseBackColor = true;
this.bodyMemoEdit.Properties.ReadOnly = true;
this.bodyMemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
this.bodyMemoEdit.Size = new System.Drawing.Size(432, 96);
this.bodyMemoEdit.TabIndex = 2;
// 
// pasteSimpleButton
// 
this.pasteSimpleButton.Image = global::SyneLia.DataTools.Licensing.READ_THIS_FIRST.Paste;
this.pasteSimpleButton.Location = new System.Drawing.Point(409, 188);
this.pasteSimpleButton.Name = "pasteSimpleButton";
this.pasteSimpleButton.Size = new System.Drawing.Size(134, 20);
this.pasteSimpleButton.TabIndex = 3;
this.pasteSimpleButton.Text = "Paste from Clipboard";
this.pasteSimpleButton.Click += new System.EventHandler(this.pasteSimpleButton_Click);
// 
// labelControl4
// 
this.labelControl4.Location = new System.Drawing.Point(12, 89);
this.labelControl4.Name = "labelControl4";
this.labelControl4.Size = new System.Drawing.Size(80, 13);
this.labelControl4.TabIndex = 1;
this.labelControl4.Text = "Activation Code:";
// 
// labelControl1
// 
this.labelControl1.Appearance.Options.UseTextOptions = true;
this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
this.labelControl1.Location = new System.Drawing.Point(12, 16);
this.labelControl1.Name = "labelControl1";
this.labelControl1.Size = new System.Drawing.Size(542, 25);
this.labelControl1.TabIndex = 0;
this.labelControl1.Text = "If you have received your activtion code from us via email, please paste it into" +
" the space provided.";
// 
// cancelSimpleButton
// 
this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.cancelSimpleButton.Location = new System.Drawing.Point(468, 250);
this.cancelSimpleButton.Name = "cancelSimpleButton";
this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
this.cancelSimpleButton.TabIndex = 5;
this.cancelSimpleButton.Text = "Cancel";
// 
// EnterActivationDetailsForm
// 
this.AcceptButton = this.okSimpleButton;
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.CancelButton = this.cancelSimpleButton;
this.ClientSize = new System.Drawing.Size(566, 285);
this.Controls.Add(this.cancelSimpleButton);
this.Controls.Add(this.okSimpleButton);
this.Controls.Add(this.bodyMemoEdit);
this.Controls.Add(this.pasteSimpleButton);
this.Controls.Add(this.labelControl4);
this.Controls.Add(this.labelControl1);
this.Name = "EnterActivationDetailsForm";
this.Text = "Enter Activation Details";
((System.ComponentModel.ISupportInitialize)(this.bodyMemoEdit.Properties)).EndInit();
this.ResumeLayout(false);
this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.MemoEdit bodyMemoEdit;
        private DevExpress.XtraEditors.SimpleButton pasteSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
    }
}
