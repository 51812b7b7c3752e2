namespace SyneLia.DataTools.Recognition.Dates
{
    partial class RecognizeDatesDialog
    {
		protected override void Dispose(bool disposing)
		{		
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;
		
		private void InitializeComponent()
		{
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sourceCultureComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.previewLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.previewGroupBox = new System.Windows.Forms.GroupBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.sourceColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.destinationColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.outputFormatComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.errorHandlingGroupBox = new System.Windows.Forms.GroupBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.errorDestinationColumnLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.errorDestinationColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.errorSourceColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dataGroupBox = new System.Windows.Forms.GroupBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.destinationCultureComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceCultureComboBoxEdit.Properties)).BeginInit();
            this.previewGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceColumnComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationColumnComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputFormatComboBoxEdit.Properties)).BeginInit();
            this.errorHandlingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorDestinationColumnComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorSourceColumnComboBoxEdit.Properties)).BeginInit();
            this.dataGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationCultureComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(216, 394);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 2;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(297, 394);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 3;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Source culture:";
            // 
            // sourceCultureComboBoxEdit
            // 
            this.sourceCultureComboBoxEdit.Location = new System.Drawing.Point(134, 46);
            this.sourceCultureComboBoxEdit.Name = "sourceCultureComboBoxEdit";
            this.sourceCultureComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sourceCultureComboBoxEdit.Properties.Sorted = true;
            this.sourceCultureComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sourceCultureComboBoxEdit.Size = new System.Drawing.Size(208, 20);
            this.sourceCultureComboBoxEdit.TabIndex = 3;
            // 
            // previewLabelControl
            // 
            this.previewLabelControl.Appearance.Options.UseTextOptions = true;
            this.previewLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.previewLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.previewLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.previewLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.previewLabelControl.Location = new System.Drawing.Point(17, 29);
            this.previewLabelControl.Name = "previewLabelControl";
            this.previewLabelControl.Size = new System.Drawing.Size(285, 32);
            this.previewLabelControl.TabIndex = 0;
            this.previewLabelControl.Text = "Sunday 9 December, 1973";
            // 
            // previewGroupBox
            // 
            this.previewGroupBox.Controls.Add(this.previewLabelControl);
            this.previewGroupBox.Location = new System.Drawing.Point(17, 175);
            this.previewGroupBox.Name = "previewGroupBox";
            this.previewGroupBox.Size = new System.Drawing.Size(325, 67);
            this.previewGroupBox.TabIndex = 10;
            this.previewGroupBox.TabStop = false;
            this.previewGroupBox.Text = " Preview ";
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
            this.sourceColumnComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.sourceColumnComboBoxEdit_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(17, 94);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(94, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Destination column:";
            // 
            // destinationColumnComboBoxEdit
            // 
            this.destinationColumnComboBoxEdit.Location = new System.Drawing.Point(134, 91);
            this.destinationColumnComboBoxEdit.Name = "destinationColumnComboBoxEdit";
            this.destinationColumnComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.destinationColumnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.destinationColumnComboBoxEdit.Size = new System.Drawing.Size(208, 20);
            this.destinationColumnComboBoxEdit.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(17, 146);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Output format:";
            // 
            // outputFormatComboBoxEdit
            // 
            this.outputFormatComboBoxEdit.Location = new System.Drawing.Point(134, 143);
            this.outputFormatComboBoxEdit.Name = "outputFormatComboBoxEdit";
            this.outputFormatComboBoxEdit.Properties.AutoComplete = false;
            this.outputFormatComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.outputFormatComboBoxEdit.Size = new System.Drawing.Size(208, 20);
            this.outputFormatComboBoxEdit.TabIndex = 9;
            this.outputFormatComboBoxEdit.EditValueChanged += new System.EventHandler(this.outputFormatComboBoxEdit_EditValueChanged);
            this.outputFormatComboBoxEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.outputFormatComboBoxEdit_EditValueChanging);
            // 
            // errorHandlingGroupBox
            // 
            this.errorHandlingGroupBox.Controls.Add(this.labelControl3);
            this.errorHandlingGroupBox.Controls.Add(this.errorDestinationColumnLabelControl);
            this.errorHandlingGroupBox.Controls.Add(this.errorDestinationColumnComboBoxEdit);
            this.errorHandlingGroupBox.Controls.Add(this.errorSourceColumnComboBoxEdit);
            this.errorHandlingGroupBox.Location = new System.Drawing.Point(12, 277);
            this.errorHandlingGroupBox.Name = "errorHandlingGroupBox";
            this.errorHandlingGroupBox.Size = new System.Drawing.Size(360, 89);
            this.errorHandlingGroupBox.TabIndex = 1;
            this.errorHandlingGroupBox.TabStop = false;
            this.errorHandlingGroupBox.Text = " Error Handling ";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Source column:";
            // 
            // errorDestinationColumnLabelControl
            // 
            this.errorDestinationColumnLabelControl.Location = new System.Drawing.Point(17, 56);
            this.errorDestinationColumnLabelControl.Name = "errorDestinationColumnLabelControl";
            this.errorDestinationColumnLabelControl.Size = new System.Drawing.Size(94, 13);
            this.errorDestinationColumnLabelControl.TabIndex = 2;
            this.errorDestinationColumnLabelControl.Text = "Destination column:";
            // 
            // errorDestinationColumnComboBoxEdit
            // 
            this.errorDestinationColumnComboBoxEdit.Location = new System.Drawing.Point(134, 53);
            this.errorDestinationColumnComboBoxEdit.Name = "errorDestinationColumnComboBoxEdit";
            this.errorDestinationColumnComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.errorDestinationColumnComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Show error symbol",
            "Replace with \"ERROR\"",
            "Blank",
            "Ignore"});
            this.errorDestinationColumnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.errorDestinationColumnComboBoxEdit.Size = new System.Drawing.Size(208, 20);
            this.errorDestinationColumnComboBoxEdit.TabIndex = 3;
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
            this.dataGroupBox.Controls.Add(this.labelControl2);
            this.dataGroupBox.Controls.Add(this.labelControl1);
            this.dataGroupBox.Controls.Add(this.destinationCultureComboBoxEdit);
            this.dataGroupBox.Controls.Add(this.sourceCultureComboBoxEdit);
            this.dataGroupBox.Controls.Add(this.previewGroupBox);
            this.dataGroupBox.Controls.Add(this.labelControl4);
            this.dataGroupBox.Controls.Add(this.outputFormatComboBoxEdit);
            this.dataGroupBox.Controls.Add(this.sourceColumnComboBoxEdit);
            this.dataGroupBox.Controls.Add(this.destinationColumnComboBoxEdit);
            this.dataGroupBox.Controls.Add(this.labelControl5);
            this.dataGroupBox.Controls.Add(this.labelControl6);
            this.dataGroupBox.Location = new System.Drawing.Point(12, 12);
            this.dataGroupBox.Name = "dataGroupBox";
            this.dataGroupBox.Size = new System.Drawing.Size(360, 259);
            this.dataGroupBox.TabIndex = 0;
            this.dataGroupBox.TabStop = false;
            this.dataGroupBox.Text = " Data && formatting ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 120);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(94, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Destination culture:";
            // 
            // destinationCultureComboBoxEdit
            // 
            this.destinationCultureComboBoxEdit.Location = new System.Drawing.Point(134, 117);
            this.destinationCultureComboBoxEdit.Name = "destinationCultureComboBoxEdit";
            this.destinationCultureComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.destinationCultureComboBoxEdit.Properties.Sorted = true;
            this.destinationCultureComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.destinationCultureComboBoxEdit.Size = new System.Drawing.Size(208, 20);
            this.destinationCultureComboBoxEdit.TabIndex = 7;
            this.destinationCultureComboBoxEdit.SelectedValueChanged += new System.EventHandler(this.destinationCultureComboBoxEdit_SelectedValueChanged);
            // 
            // RecognizeDatesDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(385, 429);
            this.Controls.Add(this.errorHandlingGroupBox);
            this.Controls.Add(this.dataGroupBox);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Name = "RecognizeDatesDialog";
            this.Text = "Recognize Dates and Times";
            this.Load += new System.EventHandler(this.RecognizeDatesDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sourceCultureComboBoxEdit.Properties)).EndInit();
            this.previewGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sourceColumnComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationColumnComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputFormatComboBoxEdit.Properties)).EndInit();
            this.errorHandlingGroupBox.ResumeLayout(false);
            this.errorHandlingGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorDestinationColumnComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorSourceColumnComboBoxEdit.Properties)).EndInit();
            this.dataGroupBox.ResumeLayout(false);
            this.dataGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationCultureComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit sourceCultureComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl previewLabelControl;
        private System.Windows.Forms.GroupBox previewGroupBox;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit sourceColumnComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit destinationColumnComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit outputFormatComboBoxEdit;
        private System.Windows.Forms.GroupBox errorHandlingGroupBox;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl errorDestinationColumnLabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit errorDestinationColumnComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit errorSourceColumnComboBoxEdit;
        private System.Windows.Forms.GroupBox dataGroupBox;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit destinationCultureComboBoxEdit;
	}
}
