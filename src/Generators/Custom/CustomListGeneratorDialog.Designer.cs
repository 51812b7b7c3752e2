namespace SyneLia.DataTools.Generators.Custom
{
    partial class CustomListGeneratorDialog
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
            this.listGroupBox = new System.Windows.Forms.GroupBox();
            this.listComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.caseGroupBox = new System.Windows.Forms.GroupBox();
            this.properNounCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.lowerCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.upperCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.destinationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).BeginInit();
            this.listGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listComboBoxEdit.Properties)).BeginInit();
            this.caseGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.properNounCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerCaseCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperCaseCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // destinationGroupBox
            // 
            this.destinationGroupBox.Location = new System.Drawing.Point(12, 12);
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(152, 485);
            this.okSimpleButton.TabIndex = 4;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(233, 485);
            this.cancelSimpleButton.TabIndex = 5;
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Location = new System.Drawing.Point(14, 260);
            this.iterationsGroupBox.TabIndex = 2;
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Location = new System.Drawing.Point(14, 360);
            this.replacementModeGroupBox.TabIndex = 3;
            // 
            // listGroupBox
            // 
            this.listGroupBox.Controls.Add(this.listComboBoxEdit);
            this.listGroupBox.Location = new System.Drawing.Point(12, 87);
            this.listGroupBox.Name = "listGroupBox";
            this.listGroupBox.Size = new System.Drawing.Size(300, 63);
            this.listGroupBox.TabIndex = 1;
            this.listGroupBox.TabStop = false;
            this.listGroupBox.Text = " List ";
            // 
            // listComboBoxEdit
            // 
            this.listComboBoxEdit.Location = new System.Drawing.Point(19, 27);
            this.listComboBoxEdit.Name = "listComboBoxEdit";
            this.listComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.listComboBoxEdit.Properties.Sorted = true;
            this.listComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.listComboBoxEdit.Size = new System.Drawing.Size(255, 20);
            this.listComboBoxEdit.TabIndex = 0;
            // 
            // caseGroupBox
            // 
            this.caseGroupBox.Controls.Add(this.properNounCheckEdit);
            this.caseGroupBox.Controls.Add(this.lowerCaseCheckEdit);
            this.caseGroupBox.Controls.Add(this.upperCaseCheckEdit);
            this.caseGroupBox.Location = new System.Drawing.Point(14, 156);
            this.caseGroupBox.Name = "caseGroupBox";
            this.caseGroupBox.Size = new System.Drawing.Size(300, 98);
            this.caseGroupBox.TabIndex = 6;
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
            // CustomListGeneratorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(326, 525);
            this.Controls.Add(this.caseGroupBox);
            this.Controls.Add(this.listGroupBox);
            this.Name = "CustomListGeneratorDialog";
            this.Text = "Custom List Generator";
            this.Load += new System.EventHandler(this.GenericListGeneratorDialog_Load);
            this.Controls.SetChildIndex(this.destinationGroupBox, 0);
            this.Controls.SetChildIndex(this.iterationsGroupBox, 0);
            this.Controls.SetChildIndex(this.replacementModeGroupBox, 0);
            this.Controls.SetChildIndex(this.okSimpleButton, 0);
            this.Controls.SetChildIndex(this.cancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.listGroupBox, 0);
            this.Controls.SetChildIndex(this.caseGroupBox, 0);
            this.destinationGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).EndInit();
            this.listGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listComboBoxEdit.Properties)).EndInit();
            this.caseGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.properNounCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerCaseCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperCaseCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.GroupBox listGroupBox;
        protected DevExpress.XtraEditors.ComboBoxEdit listComboBoxEdit;
        protected System.Windows.Forms.GroupBox caseGroupBox;
        private DevExpress.XtraEditors.CheckEdit properNounCheckEdit;
        private DevExpress.XtraEditors.CheckEdit lowerCaseCheckEdit;
        private DevExpress.XtraEditors.CheckEdit upperCaseCheckEdit;
    }
}
