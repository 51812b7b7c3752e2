namespace SyneLia.DataTools.BasicOperations.Padding
{
	partial class EnquoteOptionsDialog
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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.leftComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.rightComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.dontDoubleQuoteCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.rightLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.leftLabelControl = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.leftComboBoxEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rightComboBoxEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dontDoubleQuoteCheckEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// okSimpleButton
			// 
			this.okSimpleButton.Location = new System.Drawing.Point(165, 126);
			this.okSimpleButton.Name = "okSimpleButton";
			this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
			this.okSimpleButton.TabIndex = 5;
			this.okSimpleButton.Text = "OK";
			this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
			// 
			// cancelSimpleButton
			// 
			this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelSimpleButton.Location = new System.Drawing.Point(246, 126);
			this.cancelSimpleButton.Name = "cancelSimpleButton";
			this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
			this.cancelSimpleButton.TabIndex = 6;
			this.cancelSimpleButton.Text = "Cancel";
			// 
			// leftComboBoxEdit
			// 
			this.leftComboBoxEdit.Location = new System.Drawing.Point(12, 31);
			this.leftComboBoxEdit.Name = "leftComboBoxEdit";
			this.leftComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.leftComboBoxEdit.Properties.Items.AddRange(new object[] {
            "",
            "\"",
            "\'",
            "#",
            "[",
            "|",
            "(",
            "<",
            "/",
            "`",
            "{"});
			this.leftComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.leftComboBoxEdit.Size = new System.Drawing.Size(141, 20);
			this.leftComboBoxEdit.TabIndex = 1;
			// 
			// rightComboBoxEdit
			// 
			this.rightComboBoxEdit.Location = new System.Drawing.Point(180, 31);
			this.rightComboBoxEdit.Name = "rightComboBoxEdit";
			this.rightComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.rightComboBoxEdit.Properties.Items.AddRange(new object[] {
            "",
            "\"",
            "\'",
            "#",
            "]",
            "|",
            ")",
            ">",
            "\\",
            "`",
            "}"});
			this.rightComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.rightComboBoxEdit.Size = new System.Drawing.Size(141, 20);
			this.rightComboBoxEdit.TabIndex = 3;
			// 
			// dontDoubleQuoteCheckEdit
			// 
			this.dontDoubleQuoteCheckEdit.EditValue = true;
			this.dontDoubleQuoteCheckEdit.Location = new System.Drawing.Point(10, 89);
			this.dontDoubleQuoteCheckEdit.Name = "dontDoubleQuoteCheckEdit";
			this.dontDoubleQuoteCheckEdit.Properties.Caption = "Don\'t double quote";
			this.dontDoubleQuoteCheckEdit.Size = new System.Drawing.Size(143, 18);
			this.dontDoubleQuoteCheckEdit.TabIndex = 4;
			// 
			// rightLabelControl
			// 
			this.rightLabelControl.Location = new System.Drawing.Point(180, 12);
			this.rightLabelControl.Name = "rightLabelControl";
			this.rightLabelControl.Size = new System.Drawing.Size(58, 13);
			this.rightLabelControl.TabIndex = 2;
			this.rightLabelControl.Text = "Right Quote";
			// 
			// leftLabelControl
			// 
			this.leftLabelControl.Location = new System.Drawing.Point(12, 12);
			this.leftLabelControl.Name = "leftLabelControl";
			this.leftLabelControl.Size = new System.Drawing.Size(52, 13);
			this.leftLabelControl.TabIndex = 0;
			this.leftLabelControl.Text = "Left Quote";
			// 
			// EnquoteOptionsDialog
			// 
			this.AcceptButton = this.okSimpleButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelSimpleButton;
			this.ClientSize = new System.Drawing.Size(340, 163);
			this.Controls.Add(this.leftLabelControl);
			this.Controls.Add(this.rightLabelControl);
			this.Controls.Add(this.dontDoubleQuoteCheckEdit);
			this.Controls.Add(this.rightComboBoxEdit);
			this.Controls.Add(this.leftComboBoxEdit);
			this.Controls.Add(this.cancelSimpleButton);
			this.Controls.Add(this.okSimpleButton);
			this.Name = "EnquoteOptionsDialog";
			this.Text = "Enquote";
			((System.ComponentModel.ISupportInitialize)(this.leftComboBoxEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rightComboBoxEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dontDoubleQuoteCheckEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.SimpleButton okSimpleButton;
		private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
		private DevExpress.XtraEditors.ComboBoxEdit leftComboBoxEdit;
		private DevExpress.XtraEditors.ComboBoxEdit rightComboBoxEdit;
		private DevExpress.XtraEditors.CheckEdit dontDoubleQuoteCheckEdit;
		private DevExpress.XtraEditors.LabelControl rightLabelControl;
		private DevExpress.XtraEditors.LabelControl leftLabelControl;
	}
}
