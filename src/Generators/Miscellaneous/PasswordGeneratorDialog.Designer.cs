using DevExpress.XtraEditors;


namespace SyneLia.DataTools.Generators.Miscellaneous
{
    public partial class PasswordGeneratorDialog
    {

        #region Windows Form Designer generated code

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //
        //Required by the Windows Form Designer
        //
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
        {
            this.caseGroupBox = new System.Windows.Forms.GroupBox();
            this.mixedCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.lowerCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.upperCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.optionsGroupBox = new System.Windows.Forms.GroupBox();
            this.startWithAlphaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.canContainSpaceCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.numericCharactersCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.symbolsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.alphaCharactersCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.lengthGroupBox = new System.Windows.Forms.GroupBox();
            this.maximumLengthSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.minimumLengthSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.maximumLengthLabelControl = new LabelControl();
            this.minimumLengthLabelControl = new LabelControl();
            this.destinationGroupBox.SuspendLayout();
            this.destinationFieldComboBoxEdit.Properties.BeginInit();
            this.caseGroupBox.SuspendLayout();
            this.mixedCaseCheckEdit.Properties.BeginInit();
            this.lowerCaseCheckEdit.Properties.BeginInit();
            this.upperCaseCheckEdit.Properties.BeginInit();
            this.optionsGroupBox.SuspendLayout();
            this.startWithAlphaCheckEdit.Properties.BeginInit();
            this.canContainSpaceCheckEdit.Properties.BeginInit();
            this.numericCharactersCheckEdit.Properties.BeginInit();
            this.symbolsCheckEdit.Properties.BeginInit();
            this.alphaCharactersCheckEdit.Properties.BeginInit();
            this.lengthGroupBox.SuspendLayout();
            this.maximumLengthSpinEdit.Properties.BeginInit();
            this.minimumLengthSpinEdit.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(156, 607);
            this.okSimpleButton.TabIndex = 6;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(237, 607);
            this.cancelSimpleButton.TabIndex = 7;
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Location = new System.Drawing.Point(18, 380);
            this.iterationsGroupBox.TabIndex = 4;
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Location = new System.Drawing.Point(18, 480);
            this.replacementModeGroupBox.TabIndex = 5;
            // 
            // caseGroupBox
            // 
            this.caseGroupBox.Controls.Add(this.mixedCaseCheckEdit);
            this.caseGroupBox.Controls.Add(this.lowerCaseCheckEdit);
            this.caseGroupBox.Controls.Add(this.upperCaseCheckEdit);
            this.caseGroupBox.Location = new System.Drawing.Point(18, 276);
            this.caseGroupBox.Name = "caseGroupBox";
            this.caseGroupBox.Size = new System.Drawing.Size(300, 98);
            this.caseGroupBox.TabIndex = 3;
            this.caseGroupBox.TabStop = false;
            this.caseGroupBox.Text = " Case ";
            // 
            // mixedCaseCheckEdit
            // 
            this.mixedCaseCheckEdit.EditValue = true;
            this.mixedCaseCheckEdit.Location = new System.Drawing.Point(19, 70);
            this.mixedCaseCheckEdit.Name = "mixedCaseCheckEdit";
            this.mixedCaseCheckEdit.Properties.Caption = "Mixed Case";
            this.mixedCaseCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mixedCaseCheckEdit.Properties.RadioGroupIndex = 2;
            this.mixedCaseCheckEdit.Size = new System.Drawing.Size(255, 18);
            this.mixedCaseCheckEdit.TabIndex = 2;
            // 
            // lowerCaseCheckEdit
            // 
            this.lowerCaseCheckEdit.Location = new System.Drawing.Point(19, 45);
            this.lowerCaseCheckEdit.Name = "lowerCaseCheckEdit";
            this.lowerCaseCheckEdit.Properties.Caption = "lowercase";
            this.lowerCaseCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.lowerCaseCheckEdit.Properties.RadioGroupIndex = 2;
            this.lowerCaseCheckEdit.Size = new System.Drawing.Size(255, 18);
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
            this.upperCaseCheckEdit.Size = new System.Drawing.Size(255, 18);
            this.upperCaseCheckEdit.TabIndex = 0;
            this.upperCaseCheckEdit.TabStop = false;
            // 
            // optionsGroupBox
            // 
            this.optionsGroupBox.Controls.Add(this.startWithAlphaCheckEdit);
            this.optionsGroupBox.Controls.Add(this.canContainSpaceCheckEdit);
            this.optionsGroupBox.Controls.Add(this.numericCharactersCheckEdit);
            this.optionsGroupBox.Controls.Add(this.symbolsCheckEdit);
            this.optionsGroupBox.Controls.Add(this.alphaCharactersCheckEdit);
            this.optionsGroupBox.Location = new System.Drawing.Point(18, 87);
            this.optionsGroupBox.Name = "optionsGroupBox";
            this.optionsGroupBox.Size = new System.Drawing.Size(300, 100);
            this.optionsGroupBox.TabIndex = 1;
            this.optionsGroupBox.TabStop = false;
            this.optionsGroupBox.Text = " Options ";
            // 
            // startWithAlphaCheckEdit
            // 
            this.startWithAlphaCheckEdit.Location = new System.Drawing.Point(17, 70);
            this.startWithAlphaCheckEdit.Name = "startWithAlphaCheckEdit";
            this.startWithAlphaCheckEdit.Properties.Caption = "Start with Alpha";
            this.startWithAlphaCheckEdit.Size = new System.Drawing.Size(115, 18);
            this.startWithAlphaCheckEdit.TabIndex = 4;
            // 
            // canContainSpaceCheckEdit
            // 
            this.canContainSpaceCheckEdit.Location = new System.Drawing.Point(159, 45);
            this.canContainSpaceCheckEdit.Name = "canContainSpaceCheckEdit";
            this.canContainSpaceCheckEdit.Properties.Caption = "Can Contain Space";
            this.canContainSpaceCheckEdit.Size = new System.Drawing.Size(115, 18);
            this.canContainSpaceCheckEdit.TabIndex = 3;
            // 
            // numericCharactersCheckEdit
            // 
            this.numericCharactersCheckEdit.EditValue = true;
            this.numericCharactersCheckEdit.Location = new System.Drawing.Point(159, 20);
            this.numericCharactersCheckEdit.Name = "numericCharactersCheckEdit";
            this.numericCharactersCheckEdit.Properties.Caption = "Numeric Characters";
            this.numericCharactersCheckEdit.Size = new System.Drawing.Size(115, 18);
            this.numericCharactersCheckEdit.TabIndex = 1;
            // 
            // symbolsCheckEdit
            // 
            this.symbolsCheckEdit.Location = new System.Drawing.Point(19, 45);
            this.symbolsCheckEdit.Name = "symbolsCheckEdit";
            this.symbolsCheckEdit.Properties.Caption = "Symbols";
            this.symbolsCheckEdit.Size = new System.Drawing.Size(115, 18);
            this.symbolsCheckEdit.TabIndex = 2;
            // 
            // alphaCharactersCheckEdit
            // 
            this.alphaCharactersCheckEdit.EditValue = true;
            this.alphaCharactersCheckEdit.Location = new System.Drawing.Point(19, 20);
            this.alphaCharactersCheckEdit.Name = "alphaCharactersCheckEdit";
            this.alphaCharactersCheckEdit.Properties.Caption = "Alpha Characters";
            this.alphaCharactersCheckEdit.Size = new System.Drawing.Size(115, 18);
            this.alphaCharactersCheckEdit.TabIndex = 0;
            // 
            // lengthGroupBox
            // 
            this.lengthGroupBox.Controls.Add(this.maximumLengthSpinEdit);
            this.lengthGroupBox.Controls.Add(this.minimumLengthSpinEdit);
            this.lengthGroupBox.Controls.Add(this.maximumLengthLabelControl);
            this.lengthGroupBox.Controls.Add(this.minimumLengthLabelControl);
            this.lengthGroupBox.Location = new System.Drawing.Point(18, 193);
            this.lengthGroupBox.Name = "lengthGroupBox";
            this.lengthGroupBox.Size = new System.Drawing.Size(300, 77);
            this.lengthGroupBox.TabIndex = 2;
            this.lengthGroupBox.TabStop = false;
            this.lengthGroupBox.Text = " Length ";
            // 
            // maximumLengthSpinEdit
            // 
            this.maximumLengthSpinEdit.EditValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.maximumLengthSpinEdit.Location = new System.Drawing.Point(197, 46);
            this.maximumLengthSpinEdit.Name = "maximumLengthSpinEdit";
            this.maximumLengthSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.maximumLengthSpinEdit.Properties.IsFloatValue = false;
            this.maximumLengthSpinEdit.Properties.Mask.EditMask = "N00";
            this.maximumLengthSpinEdit.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.maximumLengthSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maximumLengthSpinEdit.Size = new System.Drawing.Size(80, 20);
            this.maximumLengthSpinEdit.TabIndex = 1;
            // 
            // minimumLengthSpinEdit
            // 
            this.minimumLengthSpinEdit.EditValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.minimumLengthSpinEdit.Location = new System.Drawing.Point(197, 20);
            this.minimumLengthSpinEdit.Name = "minimumLengthSpinEdit";
            this.minimumLengthSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.minimumLengthSpinEdit.Properties.IsFloatValue = false;
            this.minimumLengthSpinEdit.Properties.Mask.EditMask = "N00";
            this.minimumLengthSpinEdit.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.minimumLengthSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minimumLengthSpinEdit.Size = new System.Drawing.Size(80, 20);
            this.minimumLengthSpinEdit.TabIndex = 0;
            // 
            // maximumLengthLabelControl
            // 
            this.maximumLengthLabelControl.Location = new System.Drawing.Point(24, 49);
            this.maximumLengthLabelControl.Name = "maximumLengthLabelControl";
            this.maximumLengthLabelControl.Size = new System.Drawing.Size(80, 13);
            this.maximumLengthLabelControl.TabIndex = 11;
            this.maximumLengthLabelControl.Text = "Maximum Length";
            // 
            // minimumLengthLabelControl
            // 
            this.minimumLengthLabelControl.Location = new System.Drawing.Point(24, 23);
            this.minimumLengthLabelControl.Name = "minimumLengthLabelControl";
            this.minimumLengthLabelControl.Size = new System.Drawing.Size(76, 13);
            this.minimumLengthLabelControl.TabIndex = 9;
            this.minimumLengthLabelControl.Text = "Minimum Length";
            // 
            // PasswordGeneratorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(330, 647);
            this.Controls.Add(this.lengthGroupBox);
            this.Controls.Add(this.optionsGroupBox);
            this.Controls.Add(this.caseGroupBox);
            this.Name = "PasswordGeneratorDialog";
            this.Text = "Password Generator";
            this.Controls.SetChildIndex(this.replacementModeGroupBox, 0);
            this.Controls.SetChildIndex(this.iterationsGroupBox, 0);
            this.Controls.SetChildIndex(this.okSimpleButton, 0);
            this.Controls.SetChildIndex(this.cancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.destinationGroupBox, 0);
            this.Controls.SetChildIndex(this.caseGroupBox, 0);
            this.Controls.SetChildIndex(this.optionsGroupBox, 0);
            this.Controls.SetChildIndex(this.lengthGroupBox, 0);
            this.destinationGroupBox.ResumeLayout(false);
            this.destinationFieldComboBoxEdit.Properties.EndInit();
            this.caseGroupBox.ResumeLayout(false);
            this.mixedCaseCheckEdit.Properties.EndInit();
            this.lowerCaseCheckEdit.Properties.EndInit();
            this.upperCaseCheckEdit.Properties.EndInit();
            this.optionsGroupBox.ResumeLayout(false);
            this.startWithAlphaCheckEdit.Properties.EndInit();
            this.canContainSpaceCheckEdit.Properties.EndInit();
            this.numericCharactersCheckEdit.Properties.EndInit();
            this.symbolsCheckEdit.Properties.EndInit();
            this.alphaCharactersCheckEdit.Properties.EndInit();
            this.lengthGroupBox.ResumeLayout(false);
            this.lengthGroupBox.PerformLayout();
            this.maximumLengthSpinEdit.Properties.EndInit();
            this.minimumLengthSpinEdit.Properties.EndInit();
            this.ResumeLayout(false);

        }
        protected System.Windows.Forms.GroupBox caseGroupBox;
        private CheckEdit mixedCaseCheckEdit;
        private CheckEdit lowerCaseCheckEdit;
        private CheckEdit upperCaseCheckEdit;
        protected System.Windows.Forms.GroupBox optionsGroupBox;
        private CheckEdit startWithAlphaCheckEdit;
        private CheckEdit canContainSpaceCheckEdit;
        private CheckEdit numericCharactersCheckEdit;
        private CheckEdit alphaCharactersCheckEdit;
        private CheckEdit symbolsCheckEdit;
        protected System.Windows.Forms.GroupBox lengthGroupBox;
        protected SpinEdit maximumLengthSpinEdit;
        protected SpinEdit minimumLengthSpinEdit;
        private LabelControl maximumLengthLabelControl;
        private LabelControl minimumLengthLabelControl;

        #endregion
    }
}
