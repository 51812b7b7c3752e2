using DevExpress.XtraEditors;


namespace SyneLia.DataTools.Generators.Generic
{
    public partial class GenericListGeneratorDialog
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
            this.properNounCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.lowerCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.upperCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.destinationGroupBox.SuspendLayout();
            this.destinationFieldComboBoxEdit.Properties.BeginInit();
            this.caseGroupBox.SuspendLayout();
            this.properNounCheckEdit.Properties.BeginInit();
            this.lowerCaseCheckEdit.Properties.BeginInit();
            this.upperCaseCheckEdit.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // destinationGroupBox
            // 
            this.destinationGroupBox.Location = new System.Drawing.Point(12, 12);
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(156, 415);
            this.okSimpleButton.TabIndex = 4;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(237, 415);
            this.cancelSimpleButton.TabIndex = 5;
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Location = new System.Drawing.Point(12, 191);
            this.iterationsGroupBox.TabIndex = 2;
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Location = new System.Drawing.Point(12, 291);
            this.replacementModeGroupBox.TabIndex = 3;
            // 
            // caseGroupBox
            // 
            this.caseGroupBox.Controls.Add(this.properNounCheckEdit);
            this.caseGroupBox.Controls.Add(this.lowerCaseCheckEdit);
            this.caseGroupBox.Controls.Add(this.upperCaseCheckEdit);
            this.caseGroupBox.Location = new System.Drawing.Point(12, 87);
            this.caseGroupBox.Name = "caseGroupBox";
            this.caseGroupBox.Size = new System.Drawing.Size(300, 98);
            this.caseGroupBox.TabIndex = 1;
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
            // DefaultListGeneratorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(330, 455);
            this.Controls.Add(this.caseGroupBox);
            this.Name = "DefaultListGeneratorDialog";
            this.Text = "Default List Generator";
            this.Controls.SetChildIndex(this.replacementModeGroupBox, 0);
            this.Controls.SetChildIndex(this.iterationsGroupBox, 0);
            this.Controls.SetChildIndex(this.okSimpleButton, 0);
            this.Controls.SetChildIndex(this.cancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.destinationGroupBox, 0);
            this.Controls.SetChildIndex(this.caseGroupBox, 0);
            this.destinationGroupBox.ResumeLayout(false);
            this.destinationFieldComboBoxEdit.Properties.EndInit();
            this.caseGroupBox.ResumeLayout(false);
            this.properNounCheckEdit.Properties.EndInit();
            this.lowerCaseCheckEdit.Properties.EndInit();
            this.upperCaseCheckEdit.Properties.EndInit();
            this.ResumeLayout(false);

        }
        protected System.Windows.Forms.GroupBox caseGroupBox;
        private CheckEdit properNounCheckEdit;
        private CheckEdit lowerCaseCheckEdit;
        private CheckEdit upperCaseCheckEdit;

        #endregion
    }
}
