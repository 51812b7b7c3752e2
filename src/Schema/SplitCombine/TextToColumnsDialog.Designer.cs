namespace SyneLia.DataTools.Schema.SplitCombine
{
    partial class TextToColumnsDialog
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
            this.dataGroupBox = new System.Windows.Forms.GroupBox();
            this.delimitersMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.onePerLineLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.delimitersLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.sourceColumnLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.sourceColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dataGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delimitersMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceColumnComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(216, 232);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 1;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(297, 232);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 2;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // dataGroupBox
            // 
            this.dataGroupBox.Controls.Add(this.delimitersMemoEdit);
            this.dataGroupBox.Controls.Add(this.onePerLineLabelControl);
            this.dataGroupBox.Controls.Add(this.delimitersLabelControl);
            this.dataGroupBox.Controls.Add(this.sourceColumnLabelControl);
            this.dataGroupBox.Controls.Add(this.sourceColumnComboBoxEdit);
            this.dataGroupBox.Location = new System.Drawing.Point(12, 12);
            this.dataGroupBox.Name = "dataGroupBox";
            this.dataGroupBox.Size = new System.Drawing.Size(360, 182);
            this.dataGroupBox.TabIndex = 0;
            this.dataGroupBox.TabStop = false;
            this.dataGroupBox.Text = " Data && options ";
            // 
            // delimitersMemoEdit
            // 
            this.delimitersMemoEdit.Location = new System.Drawing.Point(134, 56);
            this.delimitersMemoEdit.Name = "delimitersMemoEdit";
            this.delimitersMemoEdit.Size = new System.Drawing.Size(208, 104);
            this.delimitersMemoEdit.TabIndex = 4;
            // 
            // onePerLineLabelControl
            // 
            this.onePerLineLabelControl.Location = new System.Drawing.Point(17, 78);
            this.onePerLineLabelControl.Name = "onePerLineLabelControl";
            this.onePerLineLabelControl.Size = new System.Drawing.Size(64, 13);
            this.onePerLineLabelControl.TabIndex = 3;
            this.onePerLineLabelControl.Text = "(one per line)";
            // 
            // delimitersLabelControl
            // 
            this.delimitersLabelControl.Location = new System.Drawing.Point(17, 59);
            this.delimitersLabelControl.Name = "delimitersLabelControl";
            this.delimitersLabelControl.Size = new System.Drawing.Size(50, 13);
            this.delimitersLabelControl.TabIndex = 2;
            this.delimitersLabelControl.Text = "Delimiters:";
            // 
            // sourceColumnLabelControl
            // 
            this.sourceColumnLabelControl.Location = new System.Drawing.Point(17, 23);
            this.sourceColumnLabelControl.Name = "sourceColumnLabelControl";
            this.sourceColumnLabelControl.Size = new System.Drawing.Size(73, 13);
            this.sourceColumnLabelControl.TabIndex = 0;
            this.sourceColumnLabelControl.Text = "Source column:";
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
            // TextToColumnsDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(386, 266);
            this.Controls.Add(this.dataGroupBox);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Name = "TextToColumnsDialog";
            this.Text = "Text To Columns";
            this.Load += new System.EventHandler(this.TextToColumnsDialog_Load);
            this.dataGroupBox.ResumeLayout(false);
            this.dataGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delimitersMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceColumnComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private System.Windows.Forms.GroupBox dataGroupBox;
        private DevExpress.XtraEditors.LabelControl sourceColumnLabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit sourceColumnComboBoxEdit;
        private DevExpress.XtraEditors.MemoEdit delimitersMemoEdit;
        private DevExpress.XtraEditors.LabelControl delimitersLabelControl;
        private DevExpress.XtraEditors.LabelControl onePerLineLabelControl;
    }
}
