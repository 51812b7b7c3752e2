namespace SyneLia.DataTools.Generators.Internet
{
    partial class EmailAddressGeneratorDialog : global::SyneLia.DataTools.Generators.BaseSingleColumnGeneratorDialog
    {
		protected System.Windows.Forms.GroupBox optionsGroupBox;
		private DevExpress.XtraEditors.LabelControl genderLabelControl;
		protected DevExpress.XtraEditors.ComboBoxEdit genderComboBoxEdit;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
                }
            base.Dispose( disposing );
            }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.optionsGroupBox = new System.Windows.Forms.GroupBox();
			this.genderLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.genderComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.destinationGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).BeginInit();
			this.optionsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.genderComboBoxEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// okSimpleButton
			// 
			this.okSimpleButton.Location = new System.Drawing.Point(156, 373);
			this.okSimpleButton.TabIndex = 5;
			// 
			// cancelSimpleButton
			// 
			this.cancelSimpleButton.Location = new System.Drawing.Point(237, 373);
			this.cancelSimpleButton.TabIndex = 6;
			// 
			// iterationsGroupBox
			// 
			this.iterationsGroupBox.Location = new System.Drawing.Point(18, 148);
			this.iterationsGroupBox.TabIndex = 3;
			// 
			// replacementModeGroupBox
			// 
			this.replacementModeGroupBox.Location = new System.Drawing.Point(18, 248);
			this.replacementModeGroupBox.TabIndex = 4;
			// 
			// optionsGroupBox
			// 
			this.optionsGroupBox.Controls.Add(this.genderLabelControl);
			this.optionsGroupBox.Controls.Add(this.genderComboBoxEdit);
			this.optionsGroupBox.Location = new System.Drawing.Point(18, 87);
			this.optionsGroupBox.Name = "optionsGroupBox";
			this.optionsGroupBox.Size = new System.Drawing.Size(300, 55);
			this.optionsGroupBox.TabIndex = 1;
			this.optionsGroupBox.TabStop = false;
			this.optionsGroupBox.Text = " Options ";
			// 
			// genderLabelControl
			// 
			this.genderLabelControl.Location = new System.Drawing.Point(21, 23);
			this.genderLabelControl.Name = "genderLabelControl";
			this.genderLabelControl.Size = new System.Drawing.Size(35, 13);
			this.genderLabelControl.TabIndex = 9;
			this.genderLabelControl.Text = "Gender";
			// 
			// genderComboBoxEdit
			// 
			this.genderComboBoxEdit.EditValue = "Male and Female";
			this.genderComboBoxEdit.Location = new System.Drawing.Point(90, 20);
			this.genderComboBoxEdit.Name = "genderComboBoxEdit";
			this.genderComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.genderComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Female",
            "Male",
            "Male and Female"});
			this.genderComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.genderComboBoxEdit.Size = new System.Drawing.Size(184, 20);
			this.genderComboBoxEdit.TabIndex = 0;
			// 
			// EmailAddressGeneratorDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(330, 413);
			this.Controls.Add(this.optionsGroupBox);
			this.Name = "EmailAddressGeneratorDialog";
			this.Text = "Email Address Generator";
			this.Controls.SetChildIndex(this.iterationsGroupBox, 0);
			this.Controls.SetChildIndex(this.replacementModeGroupBox, 0);
			this.Controls.SetChildIndex(this.okSimpleButton, 0);
			this.Controls.SetChildIndex(this.cancelSimpleButton, 0);
			this.Controls.SetChildIndex(this.destinationGroupBox, 0);
			this.Controls.SetChildIndex(this.optionsGroupBox, 0);
			this.destinationGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).EndInit();
			this.optionsGroupBox.ResumeLayout(false);
			this.optionsGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.genderComboBoxEdit.Properties)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
    }
}
