namespace SyneLia.DataTools.Schema.SplitCombine
{
    partial class SplitColumnDialog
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
            this.sourceColumnLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.sourceColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.absolutePositionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.firstOccurrenceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.firstOccurrenceCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.absolutePositionSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.ignoreCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.deleteFromResultsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.dataGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceColumnComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.absolutePositionCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstOccurrenceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstOccurrenceCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.absolutePositionSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignoreCaseCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteFromResultsCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(216, 210);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 1;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(297, 210);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 2;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // dataGroupBox
            // 
            this.dataGroupBox.Controls.Add(this.ignoreCaseCheckEdit);
            this.dataGroupBox.Controls.Add(this.deleteFromResultsCheckEdit);
            this.dataGroupBox.Controls.Add(this.firstOccurrenceTextEdit);
            this.dataGroupBox.Controls.Add(this.firstOccurrenceCheckEdit);
            this.dataGroupBox.Controls.Add(this.absolutePositionSpinEdit);
            this.dataGroupBox.Controls.Add(this.absolutePositionCheckEdit);
            this.dataGroupBox.Controls.Add(this.sourceColumnLabelControl);
            this.dataGroupBox.Controls.Add(this.sourceColumnComboBoxEdit);
            this.dataGroupBox.Location = new System.Drawing.Point(12, 12);
            this.dataGroupBox.Name = "dataGroupBox";
            this.dataGroupBox.Size = new System.Drawing.Size(360, 178);
            this.dataGroupBox.TabIndex = 0;
            this.dataGroupBox.TabStop = false;
            this.dataGroupBox.Text = " Data && formatting ";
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
            // absolutePositionCheckEdit
            // 
            this.absolutePositionCheckEdit.EditValue = ((object)(true));
            this.absolutePositionCheckEdit.Location = new System.Drawing.Point(15, 79);
            this.absolutePositionCheckEdit.Name = "absolutePositionCheckEdit";
            this.absolutePositionCheckEdit.Properties.Caption = "Split the column at this exact point:";
            this.absolutePositionCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.absolutePositionCheckEdit.Properties.RadioGroupIndex = 1;
            this.absolutePositionCheckEdit.Size = new System.Drawing.Size(240, 19);
            this.absolutePositionCheckEdit.TabIndex = 2;
            this.absolutePositionCheckEdit.CheckedChanged += new System.EventHandler(this.absolutePositionCheckEdit_CheckedChanged);
            // 
            // firstOccurrenceTextEdit
            // 
            this.firstOccurrenceTextEdit.Enabled = false;
            this.firstOccurrenceTextEdit.Location = new System.Drawing.Point(261, 110);
            this.firstOccurrenceTextEdit.Name = "firstOccurrenceTextEdit";
            this.firstOccurrenceTextEdit.Size = new System.Drawing.Size(81, 20);
            this.firstOccurrenceTextEdit.TabIndex = 5;
            // 
            // firstOccurrenceCheckEdit
            // 
            this.firstOccurrenceCheckEdit.Location = new System.Drawing.Point(15, 112);
            this.firstOccurrenceCheckEdit.Name = "firstOccurrenceCheckEdit";
            this.firstOccurrenceCheckEdit.Properties.Caption = "Split the column at first occurrence of:";
            this.firstOccurrenceCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.firstOccurrenceCheckEdit.Properties.RadioGroupIndex = 1;
            this.firstOccurrenceCheckEdit.Size = new System.Drawing.Size(240, 19);
            this.firstOccurrenceCheckEdit.TabIndex = 4;
            this.firstOccurrenceCheckEdit.TabStop = false;
            this.firstOccurrenceCheckEdit.CheckedChanged += new System.EventHandler(this.firstOccurrenceCheckEdit_CheckedChanged);
            // 
            // absolutePositionSpinEdit
            // 
            this.absolutePositionSpinEdit.EditValue = ((object)(10));
            this.absolutePositionSpinEdit.Location = new System.Drawing.Point(261, 78);
            this.absolutePositionSpinEdit.Name = "absolutePositionSpinEdit";
            this.absolutePositionSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.absolutePositionSpinEdit.Properties.IsFloatValue = false;
            this.absolutePositionSpinEdit.Properties.Mask.EditMask = "N00";
            this.absolutePositionSpinEdit.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.absolutePositionSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.absolutePositionSpinEdit.Size = new System.Drawing.Size(81, 20);
            this.absolutePositionSpinEdit.TabIndex = 3;
            // 
            // ignoreCaseCheckEdit
            // 
            this.ignoreCaseCheckEdit.EditValue = ((object)(true));
            this.ignoreCaseCheckEdit.Enabled = false;
            this.ignoreCaseCheckEdit.Location = new System.Drawing.Point(50, 136);
            this.ignoreCaseCheckEdit.Name = "ignoreCaseCheckEdit";
            this.ignoreCaseCheckEdit.Properties.Caption = "Ignore case";
            this.ignoreCaseCheckEdit.Size = new System.Drawing.Size(92, 19);
            this.ignoreCaseCheckEdit.TabIndex = 6;
            // 
            // deleteFromResultsCheckEdit
            // 
            this.deleteFromResultsCheckEdit.Enabled = false;
            this.deleteFromResultsCheckEdit.Location = new System.Drawing.Point(161, 136);
            this.deleteFromResultsCheckEdit.Name = "deleteFromResultsCheckEdit";
            this.deleteFromResultsCheckEdit.Properties.Caption = "Delete this text from results";
            this.deleteFromResultsCheckEdit.Size = new System.Drawing.Size(181, 19);
            this.deleteFromResultsCheckEdit.TabIndex = 7;
            // 
            // SplitColumnDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(384, 245);
            this.Controls.Add(this.dataGroupBox);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Name = "SplitColumnDialog";
            this.Text = "Split Column";
            this.Load += new System.EventHandler(this.SplitColumnDialog_Load);
            this.dataGroupBox.ResumeLayout(false);
            this.dataGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceColumnComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.absolutePositionCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstOccurrenceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstOccurrenceCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.absolutePositionSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignoreCaseCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteFromResultsCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private System.Windows.Forms.GroupBox dataGroupBox;
        private DevExpress.XtraEditors.LabelControl sourceColumnLabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit sourceColumnComboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit absolutePositionCheckEdit;
        private DevExpress.XtraEditors.TextEdit firstOccurrenceTextEdit;
        private DevExpress.XtraEditors.CheckEdit firstOccurrenceCheckEdit;
        private DevExpress.XtraEditors.SpinEdit absolutePositionSpinEdit;
        private DevExpress.XtraEditors.CheckEdit deleteFromResultsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ignoreCaseCheckEdit;

    }
}
