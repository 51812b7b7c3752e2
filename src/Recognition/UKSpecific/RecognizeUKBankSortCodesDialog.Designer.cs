namespace SyneLia.DataTools.Recognition.UKSpecific
{
    partial class RecognizeUKBankSortCodesDialog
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
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.errorHandlingGroupBox = new System.Windows.Forms.GroupBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.errorSourceColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dataGroupBox = new System.Windows.Forms.GroupBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.sourceColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.formatRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.errorHandlingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorSourceColumnComboBoxEdit.Properties)).BeginInit();
            this.dataGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceColumnComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatRadioGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(216, 227);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 2;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(297, 227);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 3;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // errorHandlingGroupBox
            // 
            this.errorHandlingGroupBox.Controls.Add(this.labelControl3);
            this.errorHandlingGroupBox.Controls.Add(this.errorSourceColumnComboBoxEdit);
            this.errorHandlingGroupBox.Location = new System.Drawing.Point(12, 127);
            this.errorHandlingGroupBox.Name = "errorHandlingGroupBox";
            this.errorHandlingGroupBox.Size = new System.Drawing.Size(360, 66);
            this.errorHandlingGroupBox.TabIndex = 1;
            this.errorHandlingGroupBox.TabStop = false;
            this.errorHandlingGroupBox.Text = " Error Handling ";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Error mode:";
            // 
            // errorSourceColumnComboBoxEdit
            // 
            this.errorSourceColumnComboBoxEdit.Location = new System.Drawing.Point(134, 27);
            this.errorSourceColumnComboBoxEdit.Name = "errorSourceColumnComboBoxEdit";
            this.errorSourceColumnComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.errorSourceColumnComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Show error symbol",
            "Replace with \"ERROR\"",
            "Blank",
            "Ignore"});
            this.errorSourceColumnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.errorSourceColumnComboBoxEdit.Size = new System.Drawing.Size(208, 20);
            this.errorSourceColumnComboBoxEdit.TabIndex = 1;
            // 
            // dataGroupBox
            // 
            this.dataGroupBox.Controls.Add(this.formatRadioGroup);
            this.dataGroupBox.Controls.Add(this.labelControl4);
            this.dataGroupBox.Controls.Add(this.sourceColumnComboBoxEdit);
            this.dataGroupBox.Controls.Add(this.labelControl6);
            this.dataGroupBox.Location = new System.Drawing.Point(12, 12);
            this.dataGroupBox.Name = "dataGroupBox";
            this.dataGroupBox.Size = new System.Drawing.Size(360, 98);
            this.dataGroupBox.TabIndex = 0;
            this.dataGroupBox.TabStop = false;
            this.dataGroupBox.Text = " Data && formatting ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Source column:";
            // 
            // sourceColumnComboBoxEdit
            // 
            this.sourceColumnComboBoxEdit.Location = new System.Drawing.Point(134, 20);
            this.sourceColumnComboBoxEdit.Name = "sourceColumnComboBoxEdit";
            this.sourceColumnComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sourceColumnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sourceColumnComboBoxEdit.Size = new System.Drawing.Size(208, 20);
            this.sourceColumnComboBoxEdit.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(17, 62);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Output format:";
            // 
            // formatRadioGroup
            // 
            this.formatRadioGroup.EditValue = true;
            this.formatRadioGroup.Location = new System.Drawing.Point(134, 46);
            this.formatRadioGroup.Name = "formatRadioGroup";
            this.formatRadioGroup.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.formatRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.formatRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.formatRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "01-02-03"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "010203")});
            this.formatRadioGroup.Size = new System.Drawing.Size(100, 52);
            this.formatRadioGroup.TabIndex = 3;
            // 
            // RecognizeUKBankSortCodesDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(390, 263);
            this.Controls.Add(this.errorHandlingGroupBox);
            this.Controls.Add(this.dataGroupBox);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Name = "RecognizeUKBankSortCodesDialog";
            this.Text = "Format UK Bank Sort Codes";
            this.Load += new System.EventHandler(this.RecognizeUKBankSortCodesDialog_Load);
            this.errorHandlingGroupBox.ResumeLayout(false);
            this.errorHandlingGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorSourceColumnComboBoxEdit.Properties)).EndInit();
            this.dataGroupBox.ResumeLayout(false);
            this.dataGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceColumnComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatRadioGroup.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private System.Windows.Forms.GroupBox errorHandlingGroupBox;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit errorSourceColumnComboBoxEdit;
        private System.Windows.Forms.GroupBox dataGroupBox;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit sourceColumnComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.RadioGroup formatRadioGroup;
    }
}
