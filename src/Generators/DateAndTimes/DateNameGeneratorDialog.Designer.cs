namespace SyneLia.DataTools.Generators.DateAndTimes
{
    partial class DateNameGeneratorDialog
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
            this.caseGroupBox = new System.Windows.Forms.GroupBox();
            this.properNounCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.lowerCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.upperCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.formatGroupBox = new System.Windows.Forms.GroupBox();
            this.advancedModePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.CultureLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.cultureComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.formatTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.patternHelpLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.advancedModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.simpleModePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.formatFullCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.formatAbbreviatedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.formatInitialCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.simpleModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.destinationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).BeginInit();
            this.caseGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.properNounCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerCaseCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperCaseCheckEdit.Properties)).BeginInit();
            this.formatGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advancedModePanelControl)).BeginInit();
            this.advancedModePanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cultureComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleModePanelControl)).BeginInit();
            this.simpleModePanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formatFullCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatAbbreviatedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatInitialCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleModeCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(147, 568);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(228, 568);
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Location = new System.Drawing.Point(18, 346);
            this.iterationsGroupBox.TabIndex = 3;
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Location = new System.Drawing.Point(18, 446);
            this.replacementModeGroupBox.TabIndex = 4;
            // 
            // caseGroupBox
            // 
            this.caseGroupBox.Controls.Add(this.properNounCheckEdit);
            this.caseGroupBox.Controls.Add(this.lowerCaseCheckEdit);
            this.caseGroupBox.Controls.Add(this.upperCaseCheckEdit);
            this.caseGroupBox.Location = new System.Drawing.Point(18, 242);
            this.caseGroupBox.Name = "caseGroupBox";
            this.caseGroupBox.Size = new System.Drawing.Size(300, 98);
            this.caseGroupBox.TabIndex = 2;
            this.caseGroupBox.TabStop = false;
            this.caseGroupBox.Text = " Case ";
            // 
            // properNounCheckEdit
            // 
            this.properNounCheckEdit.EditValue = true;
            this.properNounCheckEdit.Location = new System.Drawing.Point(19, 70);
            this.properNounCheckEdit.Name = "properNounCheckEdit";
            this.properNounCheckEdit.Properties.Caption = "Proper Noun";
            this.properNounCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.properNounCheckEdit.Properties.RadioGroupIndex = 2;
            this.properNounCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.properNounCheckEdit.TabIndex = 2;
            // 
            // lowerCaseCheckEdit
            // 
            this.lowerCaseCheckEdit.Location = new System.Drawing.Point(19, 45);
            this.lowerCaseCheckEdit.Name = "lowerCaseCheckEdit";
            this.lowerCaseCheckEdit.Properties.Caption = "lowercase";
            this.lowerCaseCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.lowerCaseCheckEdit.Properties.RadioGroupIndex = 2;
            this.lowerCaseCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.lowerCaseCheckEdit.TabIndex = 1;
            this.lowerCaseCheckEdit.TabStop = false;
            // 
            // upperCaseCheckEdit
            // 
            this.upperCaseCheckEdit.Location = new System.Drawing.Point(19, 20);
            this.upperCaseCheckEdit.Name = "upperCaseCheckEdit";
            this.upperCaseCheckEdit.Properties.Caption = "UPPERCASE";
            this.upperCaseCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.upperCaseCheckEdit.Properties.RadioGroupIndex = 2;
            this.upperCaseCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.upperCaseCheckEdit.TabIndex = 0;
            this.upperCaseCheckEdit.TabStop = false;
            // 
            // formatGroupBox
            // 
            this.formatGroupBox.Controls.Add(this.advancedModePanelControl);
            this.formatGroupBox.Controls.Add(this.advancedModeCheckEdit);
            this.formatGroupBox.Controls.Add(this.simpleModePanelControl);
            this.formatGroupBox.Controls.Add(this.simpleModeCheckEdit);
            this.formatGroupBox.Location = new System.Drawing.Point(18, 92);
            this.formatGroupBox.Name = "formatGroupBox";
            this.formatGroupBox.Size = new System.Drawing.Size(300, 144);
            this.formatGroupBox.TabIndex = 1;
            this.formatGroupBox.TabStop = false;
            this.formatGroupBox.Text = " Format ";
            // 
            // advancedModePanelControl
            // 
            this.advancedModePanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advancedModePanelControl.Controls.Add(this.CultureLabelControl);
            this.advancedModePanelControl.Controls.Add(this.cultureComboBoxEdit);
            this.advancedModePanelControl.Controls.Add(this.formatTextEdit);
            this.advancedModePanelControl.Controls.Add(this.patternHelpLabelControl);
            this.advancedModePanelControl.Location = new System.Drawing.Point(11, 40);
            this.advancedModePanelControl.Name = "advancedModePanelControl";
            this.advancedModePanelControl.Size = new System.Drawing.Size(277, 88);
            this.advancedModePanelControl.TabIndex = 15;
            // 
            // CultureLabelControl
            // 
            this.CultureLabelControl.Location = new System.Drawing.Point(8, 65);
            this.CultureLabelControl.Name = "CultureLabelControl";
            this.CultureLabelControl.Size = new System.Drawing.Size(35, 13);
            this.CultureLabelControl.TabIndex = 9;
            this.CultureLabelControl.Text = "Culture";
            // 
            // cultureComboBoxEdit
            // 
            this.cultureComboBoxEdit.Location = new System.Drawing.Point(79, 62);
            this.cultureComboBoxEdit.Name = "cultureComboBoxEdit";
            this.cultureComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cultureComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cultureComboBoxEdit.Size = new System.Drawing.Size(184, 20);
            this.cultureComboBoxEdit.TabIndex = 2;
            // 
            // formatTextEdit
            // 
            this.formatTextEdit.Location = new System.Drawing.Point(8, 13);
            this.formatTextEdit.Name = "formatTextEdit";
            this.formatTextEdit.Size = new System.Drawing.Size(255, 20);
            this.formatTextEdit.TabIndex = 0;
            // 
            // patternHelpLabelControl
            // 
            this.patternHelpLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patternHelpLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.patternHelpLabelControl.Appearance.Options.UseFont = true;
            this.patternHelpLabelControl.Appearance.Options.UseForeColor = true;
            this.patternHelpLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.patternHelpLabelControl.Location = new System.Drawing.Point(8, 39);
            this.patternHelpLabelControl.Name = "patternHelpLabelControl";
            this.patternHelpLabelControl.Size = new System.Drawing.Size(114, 13);
            this.patternHelpLabelControl.TabIndex = 1;
            this.patternHelpLabelControl.Text = "Help with format strings";
            // 
            // advancedModeCheckEdit
            // 
            this.advancedModeCheckEdit.Location = new System.Drawing.Point(131, 20);
            this.advancedModeCheckEdit.Name = "advancedModeCheckEdit";
            this.advancedModeCheckEdit.Properties.Caption = "Advanced mode";
            this.advancedModeCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.advancedModeCheckEdit.Properties.RadioGroupIndex = 1;
            this.advancedModeCheckEdit.Size = new System.Drawing.Size(118, 19);
            this.advancedModeCheckEdit.TabIndex = 1;
            this.advancedModeCheckEdit.TabStop = false;
            this.advancedModeCheckEdit.CheckedChanged += new System.EventHandler(this.advancedModeCheckEdit_CheckedChanged);
            // 
            // simpleModePanelControl
            // 
            this.simpleModePanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleModePanelControl.Controls.Add(this.formatFullCheckEdit);
            this.simpleModePanelControl.Controls.Add(this.formatAbbreviatedCheckEdit);
            this.simpleModePanelControl.Controls.Add(this.formatInitialCheckEdit);
            this.simpleModePanelControl.Location = new System.Drawing.Point(7, 50);
            this.simpleModePanelControl.Name = "simpleModePanelControl";
            this.simpleModePanelControl.Size = new System.Drawing.Size(281, 71);
            this.simpleModePanelControl.TabIndex = 14;
            // 
            // formatFullCheckEdit
            // 
            this.formatFullCheckEdit.EditValue = true;
            this.formatFullCheckEdit.Location = new System.Drawing.Point(10, 48);
            this.formatFullCheckEdit.Name = "formatFullCheckEdit";
            this.formatFullCheckEdit.Properties.Caption = "Full";
            this.formatFullCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.formatFullCheckEdit.Properties.RadioGroupIndex = 5;
            this.formatFullCheckEdit.Size = new System.Drawing.Size(257, 19);
            this.formatFullCheckEdit.TabIndex = 2;
            // 
            // formatAbbreviatedCheckEdit
            // 
            this.formatAbbreviatedCheckEdit.Location = new System.Drawing.Point(10, 25);
            this.formatAbbreviatedCheckEdit.Name = "formatAbbreviatedCheckEdit";
            this.formatAbbreviatedCheckEdit.Properties.Caption = "Abbreviated";
            this.formatAbbreviatedCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.formatAbbreviatedCheckEdit.Properties.RadioGroupIndex = 5;
            this.formatAbbreviatedCheckEdit.Size = new System.Drawing.Size(257, 19);
            this.formatAbbreviatedCheckEdit.TabIndex = 1;
            this.formatAbbreviatedCheckEdit.TabStop = false;
            // 
            // formatInitialCheckEdit
            // 
            this.formatInitialCheckEdit.Location = new System.Drawing.Point(10, 0);
            this.formatInitialCheckEdit.Name = "formatInitialCheckEdit";
            this.formatInitialCheckEdit.Properties.Caption = "Initial Only";
            this.formatInitialCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.formatInitialCheckEdit.Properties.RadioGroupIndex = 5;
            this.formatInitialCheckEdit.Size = new System.Drawing.Size(257, 19);
            this.formatInitialCheckEdit.TabIndex = 0;
            this.formatInitialCheckEdit.TabStop = false;
            // 
            // simpleModeCheckEdit
            // 
            this.simpleModeCheckEdit.EditValue = true;
            this.simpleModeCheckEdit.Location = new System.Drawing.Point(19, 20);
            this.simpleModeCheckEdit.Name = "simpleModeCheckEdit";
            this.simpleModeCheckEdit.Properties.Caption = "Simple mode";
            this.simpleModeCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.simpleModeCheckEdit.Properties.RadioGroupIndex = 1;
            this.simpleModeCheckEdit.Size = new System.Drawing.Size(106, 19);
            this.simpleModeCheckEdit.TabIndex = 0;
            this.simpleModeCheckEdit.CheckedChanged += new System.EventHandler(this.simpleModeCheckEdit_CheckedChanged);
            // 
            // DateNameGeneratorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(330, 603);
            this.Controls.Add(this.formatGroupBox);
            this.Controls.Add(this.caseGroupBox);
            this.Name = "DateNameGeneratorDialog";
            this.Text = "Date Name Generator";
            this.Load += new System.EventHandler(this.DateAndTimesNumberGeneratorDialog_Load);
            this.Controls.SetChildIndex(this.replacementModeGroupBox, 0);
            this.Controls.SetChildIndex(this.iterationsGroupBox, 0);
            this.Controls.SetChildIndex(this.okSimpleButton, 0);
            this.Controls.SetChildIndex(this.cancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.destinationGroupBox, 0);
            this.Controls.SetChildIndex(this.caseGroupBox, 0);
            this.Controls.SetChildIndex(this.formatGroupBox, 0);
            this.destinationGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).EndInit();
            this.caseGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.properNounCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerCaseCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperCaseCheckEdit.Properties)).EndInit();
            this.formatGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advancedModePanelControl)).EndInit();
            this.advancedModePanelControl.ResumeLayout(false);
            this.advancedModePanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cultureComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedModeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleModePanelControl)).EndInit();
            this.simpleModePanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.formatFullCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatAbbreviatedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatInitialCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleModeCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.GroupBox caseGroupBox;
        private DevExpress.XtraEditors.CheckEdit properNounCheckEdit;
        private DevExpress.XtraEditors.CheckEdit lowerCaseCheckEdit;
        private DevExpress.XtraEditors.CheckEdit upperCaseCheckEdit;
        protected System.Windows.Forms.GroupBox formatGroupBox;
        private DevExpress.XtraEditors.PanelControl advancedModePanelControl;
        private DevExpress.XtraEditors.TextEdit formatTextEdit;
        private DevExpress.XtraEditors.LabelControl patternHelpLabelControl;
        private DevExpress.XtraEditors.CheckEdit advancedModeCheckEdit;
        private DevExpress.XtraEditors.PanelControl simpleModePanelControl;
        private DevExpress.XtraEditors.CheckEdit formatFullCheckEdit;
        private DevExpress.XtraEditors.CheckEdit formatAbbreviatedCheckEdit;
        private DevExpress.XtraEditors.CheckEdit formatInitialCheckEdit;
        private DevExpress.XtraEditors.CheckEdit simpleModeCheckEdit;
        private DevExpress.XtraEditors.LabelControl CultureLabelControl;
        protected DevExpress.XtraEditors.ComboBoxEdit cultureComboBoxEdit;
    }
}
