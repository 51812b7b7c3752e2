namespace SyneLia.DataTools.Regex.Validation
{
    partial class RegexValidationDialog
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

        private void InitializeComponent()
        {
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.patternMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.testPadGroupBox = new System.Windows.Forms.GroupBox();
            this.errorLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.noMatchLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.testPadMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.matchLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.outputGroupBox = new System.Windows.Forms.GroupBox();
            this.notMatchedOptionsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.notMatchedOptionsComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.matchedOptionsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.matchedOptionsComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.librarySimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.patternMemoEdit.Properties)).BeginInit();
            this.testPadGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.testPadMemoEdit.Properties)).BeginInit();
            this.outputGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notMatchedOptionsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notMatchedOptionsComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.matchedOptionsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.matchedOptionsComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(536, 397);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 5;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(617, 397);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 6;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(135, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Regular expression pattern:";
            // 
            // patternMemoEdit
            // 
            this.patternMemoEdit.Location = new System.Drawing.Point(12, 41);
            this.patternMemoEdit.Name = "patternMemoEdit";
            this.patternMemoEdit.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 9F);
            this.patternMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.patternMemoEdit.Size = new System.Drawing.Size(680, 96);
            this.patternMemoEdit.TabIndex = 1;
            this.patternMemoEdit.EditValueChanged += new System.EventHandler(this.patternMemoEdit_EditValueChanged);
            this.patternMemoEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.patternMemoEdit_EditValueChanging);
            // 
            // testPadGroupBox
            // 
            this.testPadGroupBox.Controls.Add(this.errorLabelControl);
            this.testPadGroupBox.Controls.Add(this.noMatchLabelControl);
            this.testPadGroupBox.Controls.Add(this.testPadMemoEdit);
            this.testPadGroupBox.Controls.Add(this.matchLabelControl);
            this.testPadGroupBox.Location = new System.Drawing.Point(12, 154);
            this.testPadGroupBox.Name = "testPadGroupBox";
            this.testPadGroupBox.Size = new System.Drawing.Size(680, 150);
            this.testPadGroupBox.TabIndex = 3;
            this.testPadGroupBox.TabStop = false;
            this.testPadGroupBox.Text = " Testpad ";
            // 
            // errorLabelControl
            // 
            this.errorLabelControl.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.errorLabelControl.Appearance.Options.UseForeColor = true;
            this.errorLabelControl.Appearance.Options.UseTextOptions = true;
            this.errorLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.errorLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.errorLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.errorLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.errorLabelControl.Location = new System.Drawing.Point(15, 106);
            this.errorLabelControl.Name = "errorLabelControl";
            this.errorLabelControl.Size = new System.Drawing.Size(582, 38);
            this.errorLabelControl.TabIndex = 2;
            this.errorLabelControl.Text = "Error";
            this.errorLabelControl.Visible = false;
            // 
            // noMatchLabelControl
            // 
            this.noMatchLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.noMatchLabelControl.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.noMatchLabelControl.Appearance.Options.UseFont = true;
            this.noMatchLabelControl.Appearance.Options.UseForeColor = true;
            this.noMatchLabelControl.Location = new System.Drawing.Point(609, 51);
            this.noMatchLabelControl.Name = "noMatchLabelControl";
            this.noMatchLabelControl.Size = new System.Drawing.Size(58, 13);
            this.noMatchLabelControl.TabIndex = 1;
            this.noMatchLabelControl.Text = "NO MATCH";
            this.noMatchLabelControl.Visible = false;
            // 
            // testPadMemoEdit
            // 
            this.testPadMemoEdit.Location = new System.Drawing.Point(15, 20);
            this.testPadMemoEdit.Name = "testPadMemoEdit";
            this.testPadMemoEdit.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.testPadMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.testPadMemoEdit.Size = new System.Drawing.Size(582, 80);
            this.testPadMemoEdit.TabIndex = 0;
            this.testPadMemoEdit.EditValueChanged += new System.EventHandler(this.testPadMemoEdit_EditValueChanged);
            this.testPadMemoEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.testPadMemoEdit_EditValueChanging);
            // 
            // matchLabelControl
            // 
            this.matchLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.matchLabelControl.Appearance.ForeColor = System.Drawing.Color.Green;
            this.matchLabelControl.Appearance.Options.UseFont = true;
            this.matchLabelControl.Appearance.Options.UseForeColor = true;
            this.matchLabelControl.Location = new System.Drawing.Point(609, 51);
            this.matchLabelControl.Name = "matchLabelControl";
            this.matchLabelControl.Size = new System.Drawing.Size(40, 13);
            this.matchLabelControl.TabIndex = 1;
            this.matchLabelControl.Text = "MATCH";
            this.matchLabelControl.Visible = false;
            // 
            // outputGroupBox
            // 
            this.outputGroupBox.Controls.Add(this.notMatchedOptionsTextEdit);
            this.outputGroupBox.Controls.Add(this.notMatchedOptionsComboBoxEdit);
            this.outputGroupBox.Controls.Add(this.matchedOptionsTextEdit);
            this.outputGroupBox.Controls.Add(this.labelControl4);
            this.outputGroupBox.Controls.Add(this.matchedOptionsComboBoxEdit);
            this.outputGroupBox.Controls.Add(this.labelControl2);
            this.outputGroupBox.Location = new System.Drawing.Point(12, 310);
            this.outputGroupBox.Name = "outputGroupBox";
            this.outputGroupBox.Size = new System.Drawing.Size(680, 81);
            this.outputGroupBox.TabIndex = 4;
            this.outputGroupBox.TabStop = false;
            this.outputGroupBox.Text = "  Output ";
            // 
            // notMatchedOptionsTextEdit
            // 
            this.notMatchedOptionsTextEdit.Location = new System.Drawing.Point(302, 46);
            this.notMatchedOptionsTextEdit.Name = "notMatchedOptionsTextEdit";
            this.notMatchedOptionsTextEdit.Size = new System.Drawing.Size(295, 20);
            this.notMatchedOptionsTextEdit.TabIndex = 5;
            this.notMatchedOptionsTextEdit.Visible = false;
            // 
            // notMatchedOptionsComboBoxEdit
            // 
            this.notMatchedOptionsComboBoxEdit.Location = new System.Drawing.Point(97, 46);
            this.notMatchedOptionsComboBoxEdit.Name = "notMatchedOptionsComboBoxEdit";
            this.notMatchedOptionsComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.notMatchedOptionsComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Keep current contents",
            "Show error symbol",
            "Replace with \"ERROR\"",
            "Blank",
            "Replace with specific text"});
            this.notMatchedOptionsComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.notMatchedOptionsComboBoxEdit.Size = new System.Drawing.Size(199, 20);
            this.notMatchedOptionsComboBoxEdit.TabIndex = 4;
            this.notMatchedOptionsComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.notMatchedOptionsComboBoxEdit_SelectedIndexChanged);
            // 
            // matchedOptionsTextEdit
            // 
            this.matchedOptionsTextEdit.Location = new System.Drawing.Point(302, 20);
            this.matchedOptionsTextEdit.Name = "matchedOptionsTextEdit";
            this.matchedOptionsTextEdit.Size = new System.Drawing.Size(295, 20);
            this.matchedOptionsTextEdit.TabIndex = 2;
            this.matchedOptionsTextEdit.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 49);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(65, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Not matched:";
            // 
            // matchedOptionsComboBoxEdit
            // 
            this.matchedOptionsComboBoxEdit.Location = new System.Drawing.Point(97, 20);
            this.matchedOptionsComboBoxEdit.Name = "matchedOptionsComboBoxEdit";
            this.matchedOptionsComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.matchedOptionsComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Keep current contents",
            "Show error symbol",
            "Replace with \"ERROR\"",
            "Blank",
            "Replace with specific text"});
            this.matchedOptionsComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.matchedOptionsComboBoxEdit.Size = new System.Drawing.Size(199, 20);
            this.matchedOptionsComboBoxEdit.TabIndex = 1;
            this.matchedOptionsComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.matchedOptionsComboBoxEdit_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Matched:";
            // 
            // librarySimpleButton
            // 
            this.librarySimpleButton.Location = new System.Drawing.Point(586, 12);
            this.librarySimpleButton.Name = "librarySimpleButton";
            this.librarySimpleButton.Size = new System.Drawing.Size(106, 23);
            this.librarySimpleButton.TabIndex = 2;
            this.librarySimpleButton.Text = "Library...";
            this.librarySimpleButton.Click += new System.EventHandler(this.librarySimpleButton_Click);
            // 
            // RegexValidationDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(704, 433);
            this.Controls.Add(this.librarySimpleButton);
            this.Controls.Add(this.outputGroupBox);
            this.Controls.Add(this.testPadGroupBox);
            this.Controls.Add(this.patternMemoEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Name = "RegexValidationDialog";
            this.Text = "Regular Expression Validation";
            this.Load += new System.EventHandler(this.RegexValidationDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.patternMemoEdit.Properties)).EndInit();
            this.testPadGroupBox.ResumeLayout(false);
            this.testPadGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.testPadMemoEdit.Properties)).EndInit();
            this.outputGroupBox.ResumeLayout(false);
            this.outputGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notMatchedOptionsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notMatchedOptionsComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matchedOptionsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matchedOptionsComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit patternMemoEdit;
        private System.Windows.Forms.GroupBox testPadGroupBox;
        private DevExpress.XtraEditors.MemoEdit testPadMemoEdit;
        private DevExpress.XtraEditors.LabelControl matchLabelControl;
        private System.Windows.Forms.GroupBox outputGroupBox;
        private DevExpress.XtraEditors.TextEdit notMatchedOptionsTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit notMatchedOptionsComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit matchedOptionsTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit matchedOptionsComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl noMatchLabelControl;
        private DevExpress.XtraEditors.LabelControl errorLabelControl;
        private DevExpress.XtraEditors.SimpleButton librarySimpleButton;
    }
}
