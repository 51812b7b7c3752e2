namespace SyneLia.DataTools.Generators.Miscellaneous
{
    partial class RandomWordGeneratorDialog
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
            this.quantityGroupBox = new System.Windows.Forms.GroupBox();
            this.maxNumOfWordsSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.maxNumOfWordsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.minNumOfWordsSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.minNumOfWordsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.numOfWordsOptionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.caseGroupBox = new System.Windows.Forms.GroupBox();
            this.properNounCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.lowerCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.upperCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.destinationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).BeginInit();
            this.quantityGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumOfWordsSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minNumOfWordsSpinEdit.Properties)).BeginInit();
            this.caseGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.properNounCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerCaseCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperCaseCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(156, 476);
            this.okSimpleButton.TabIndex = 5;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(237, 476);
            this.cancelSimpleButton.TabIndex = 6;
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Location = new System.Drawing.Point(18, 249);
            this.iterationsGroupBox.TabIndex = 3;
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Location = new System.Drawing.Point(18, 349);
            this.replacementModeGroupBox.TabIndex = 4;
            // 
            // quantityGroupBox
            // 
            this.quantityGroupBox.Controls.Add(this.maxNumOfWordsSpinEdit);
            this.quantityGroupBox.Controls.Add(this.maxNumOfWordsLabelControl);
            this.quantityGroupBox.Controls.Add(this.minNumOfWordsSpinEdit);
            this.quantityGroupBox.Controls.Add(this.minNumOfWordsLabelControl);
            this.quantityGroupBox.Controls.Add(this.numOfWordsOptionLabelControl);
            this.quantityGroupBox.Location = new System.Drawing.Point(18, 87);
            this.quantityGroupBox.Name = "quantityGroupBox";
            this.quantityGroupBox.Size = new System.Drawing.Size(300, 52);
            this.quantityGroupBox.TabIndex = 1;
            this.quantityGroupBox.TabStop = false;
            this.quantityGroupBox.Text = " Quantity ";
            // 
            // maxNumOfWordsSpinEdit
            // 
            this.maxNumOfWordsSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxNumOfWordsSpinEdit.Location = new System.Drawing.Point(231, 20);
            this.maxNumOfWordsSpinEdit.Name = "maxNumOfWordsSpinEdit";
            this.maxNumOfWordsSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.maxNumOfWordsSpinEdit.Properties.IsFloatValue = false;
            this.maxNumOfWordsSpinEdit.Properties.Mask.EditMask = "N00";
            this.maxNumOfWordsSpinEdit.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.maxNumOfWordsSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxNumOfWordsSpinEdit.Size = new System.Drawing.Size(43, 20);
            this.maxNumOfWordsSpinEdit.TabIndex = 1;
            // 
            // maxNumOfWordsLabelControl
            // 
            this.maxNumOfWordsLabelControl.Location = new System.Drawing.Point(203, 23);
            this.maxNumOfWordsLabelControl.Name = "maxNumOfWordsLabelControl";
            this.maxNumOfWordsLabelControl.Size = new System.Drawing.Size(20, 13);
            this.maxNumOfWordsLabelControl.TabIndex = 14;
            this.maxNumOfWordsLabelControl.Text = "Max";
            // 
            // minNumOfWordsSpinEdit
            // 
            this.minNumOfWordsSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minNumOfWordsSpinEdit.Location = new System.Drawing.Point(143, 20);
            this.minNumOfWordsSpinEdit.Name = "minNumOfWordsSpinEdit";
            this.minNumOfWordsSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.minNumOfWordsSpinEdit.Properties.IsFloatValue = false;
            this.minNumOfWordsSpinEdit.Properties.Mask.EditMask = "N00";
            this.minNumOfWordsSpinEdit.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.minNumOfWordsSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minNumOfWordsSpinEdit.Size = new System.Drawing.Size(45, 20);
            this.minNumOfWordsSpinEdit.TabIndex = 0;
            // 
            // minNumOfWordsLabelControl
            // 
            this.minNumOfWordsLabelControl.Location = new System.Drawing.Point(117, 23);
            this.minNumOfWordsLabelControl.Name = "minNumOfWordsLabelControl";
            this.minNumOfWordsLabelControl.Size = new System.Drawing.Size(16, 13);
            this.minNumOfWordsLabelControl.TabIndex = 12;
            this.minNumOfWordsLabelControl.Text = "Min";
            // 
            // numOfWordsOptionLabelControl
            // 
            this.numOfWordsOptionLabelControl.Location = new System.Drawing.Point(21, 23);
            this.numOfWordsOptionLabelControl.Name = "numOfWordsOptionLabelControl";
            this.numOfWordsOptionLabelControl.Size = new System.Drawing.Size(84, 13);
            this.numOfWordsOptionLabelControl.TabIndex = 9;
            this.numOfWordsOptionLabelControl.Text = "Number of Words";
            // 
            // caseGroupBox
            // 
            this.caseGroupBox.Controls.Add(this.properNounCheckEdit);
            this.caseGroupBox.Controls.Add(this.lowerCaseCheckEdit);
            this.caseGroupBox.Controls.Add(this.upperCaseCheckEdit);
            this.caseGroupBox.Location = new System.Drawing.Point(18, 145);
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
            this.properNounCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.properNounCheckEdit.Properties.RadioGroupIndex = 2;
            this.properNounCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.properNounCheckEdit.TabIndex = 2;
            // 
            // lowerCaseCheckEdit
            // 
            this.lowerCaseCheckEdit.Location = new System.Drawing.Point(19, 45);
            this.lowerCaseCheckEdit.Name = "lowerCaseCheckEdit";
            this.lowerCaseCheckEdit.Properties.Caption = "lowercase";
            this.lowerCaseCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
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
            this.upperCaseCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.upperCaseCheckEdit.Properties.RadioGroupIndex = 2;
            this.upperCaseCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.upperCaseCheckEdit.TabIndex = 0;
            this.upperCaseCheckEdit.TabStop = false;
            // 
            // RandomWordGeneratorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(330, 516);
            this.Controls.Add(this.caseGroupBox);
            this.Controls.Add(this.quantityGroupBox);
            this.Name = "RandomWordGeneratorDialog";
            this.Text = "Random Word Generator";
            this.Controls.SetChildIndex(this.iterationsGroupBox, 0);
            this.Controls.SetChildIndex(this.replacementModeGroupBox, 0);
            this.Controls.SetChildIndex(this.okSimpleButton, 0);
            this.Controls.SetChildIndex(this.cancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.destinationGroupBox, 0);
            this.Controls.SetChildIndex(this.quantityGroupBox, 0);
            this.Controls.SetChildIndex(this.caseGroupBox, 0);
            this.destinationGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).EndInit();
            this.quantityGroupBox.ResumeLayout(false);
            this.quantityGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumOfWordsSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minNumOfWordsSpinEdit.Properties)).EndInit();
            this.caseGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.properNounCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerCaseCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperCaseCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.GroupBox quantityGroupBox;
        protected DevExpress.XtraEditors.SpinEdit maxNumOfWordsSpinEdit;
        protected DevExpress.XtraEditors.LabelControl maxNumOfWordsLabelControl;
        protected DevExpress.XtraEditors.SpinEdit minNumOfWordsSpinEdit;
        protected DevExpress.XtraEditors.LabelControl minNumOfWordsLabelControl;
        private DevExpress.XtraEditors.LabelControl numOfWordsOptionLabelControl;
        protected System.Windows.Forms.GroupBox caseGroupBox;
        private DevExpress.XtraEditors.CheckEdit properNounCheckEdit;
        private DevExpress.XtraEditors.CheckEdit lowerCaseCheckEdit;
        private DevExpress.XtraEditors.CheckEdit upperCaseCheckEdit;
    }
}
