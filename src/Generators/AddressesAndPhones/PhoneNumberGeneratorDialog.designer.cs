using DevExpress.XtraEditors;
namespace SyneLia.DataTools.Generators.AddressesAndPhones
{
    public partial class PhoneNumberGeneratorDialog
    {
        #region Designer Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>        
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                (components).Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.numbersGroupBox = new System.Windows.Forms.GroupBox();
            this.mobileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.localcallCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.landlineCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.formattingGroupBox = new System.Windows.Forms.GroupBox();
            this.noneCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.parenthesisCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.useCountryCodeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.seperatorComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seperatorCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.destinationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).BeginInit();
            this.numbersGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mobileCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localcallCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.landlineCheckEdit.Properties)).BeginInit();
            this.formattingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noneCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parenthesisCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useCountryCodeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(156, 574);
            this.okSimpleButton.TabIndex = 5;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(237, 574);
            this.cancelSimpleButton.TabIndex = 6;
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Location = new System.Drawing.Point(18, 328);
            this.iterationsGroupBox.TabIndex = 3;
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Location = new System.Drawing.Point(18, 428);
            this.replacementModeGroupBox.TabIndex = 4;
            // 
            // numbersGroupBox
            // 
            this.numbersGroupBox.Controls.Add(this.mobileCheckEdit);
            this.numbersGroupBox.Controls.Add(this.localcallCheckEdit);
            this.numbersGroupBox.Controls.Add(this.landlineCheckEdit);
            this.numbersGroupBox.Location = new System.Drawing.Point(18, 87);
            this.numbersGroupBox.Name = "numbersGroupBox";
            this.numbersGroupBox.Size = new System.Drawing.Size(300, 100);
            this.numbersGroupBox.TabIndex = 1;
            this.numbersGroupBox.TabStop = false;
            this.numbersGroupBox.Text = " Numbers to Include ";
            // 
            // mobileCheckEdit
            // 
            this.mobileCheckEdit.EditValue = true;
            this.mobileCheckEdit.Location = new System.Drawing.Point(19, 45);
            this.mobileCheckEdit.Name = "mobileCheckEdit";
            this.mobileCheckEdit.Properties.Caption = "Mobile";
            this.mobileCheckEdit.Size = new System.Drawing.Size(115, 19);
            this.mobileCheckEdit.TabIndex = 1;
            // 
            // localcallCheckEdit
            // 
            this.localcallCheckEdit.EditValue = true;
            this.localcallCheckEdit.Location = new System.Drawing.Point(19, 70);
            this.localcallCheckEdit.Name = "localcallCheckEdit";
            this.localcallCheckEdit.Properties.Caption = "Local Call and Premium Numbers";
            this.localcallCheckEdit.Size = new System.Drawing.Size(181, 19);
            this.localcallCheckEdit.TabIndex = 2;
            // 
            // landlineCheckEdit
            // 
            this.landlineCheckEdit.EditValue = true;
            this.landlineCheckEdit.Location = new System.Drawing.Point(19, 20);
            this.landlineCheckEdit.Name = "landlineCheckEdit";
            this.landlineCheckEdit.Properties.Caption = "Landline";
            this.landlineCheckEdit.Size = new System.Drawing.Size(115, 19);
            this.landlineCheckEdit.TabIndex = 0;
            // 
            // formattingGroupBox
            // 
            this.formattingGroupBox.Controls.Add(this.seperatorComboBoxEdit);
            this.formattingGroupBox.Controls.Add(this.seperatorCheckEdit);
            this.formattingGroupBox.Controls.Add(this.noneCheckEdit);
            this.formattingGroupBox.Controls.Add(this.parenthesisCheckEdit);
            this.formattingGroupBox.Controls.Add(this.useCountryCodeCheckEdit);
            this.formattingGroupBox.Location = new System.Drawing.Point(18, 193);
            this.formattingGroupBox.Name = "formattingGroupBox";
            this.formattingGroupBox.Size = new System.Drawing.Size(300, 129);
            this.formattingGroupBox.TabIndex = 2;
            this.formattingGroupBox.TabStop = false;
            this.formattingGroupBox.Text = " Formatting";
            // 
            // noneCheckEdit
            // 
            this.noneCheckEdit.EditValue = true;
            this.noneCheckEdit.Location = new System.Drawing.Point(19, 24);
            this.noneCheckEdit.Name = "noneCheckEdit";
            this.noneCheckEdit.Properties.Caption = "None";
            this.noneCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.noneCheckEdit.Properties.RadioGroupIndex = 2;
            this.noneCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.noneCheckEdit.TabIndex = 0;
            // 
            // parenthesisCheckEdit
            // 
            this.parenthesisCheckEdit.Location = new System.Drawing.Point(19, 49);
            this.parenthesisCheckEdit.Name = "parenthesisCheckEdit";
            this.parenthesisCheckEdit.Properties.Caption = "Include Paranthesis";
            this.parenthesisCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.parenthesisCheckEdit.Properties.RadioGroupIndex = 2;
            this.parenthesisCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.parenthesisCheckEdit.TabIndex = 1;
            this.parenthesisCheckEdit.TabStop = false;
            // 
            // useCountryCodeCheckEdit
            // 
            this.useCountryCodeCheckEdit.Location = new System.Drawing.Point(19, 74);
            this.useCountryCodeCheckEdit.Name = "useCountryCodeCheckEdit";
            this.useCountryCodeCheckEdit.Properties.Caption = "Use Country Code";
            this.useCountryCodeCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.useCountryCodeCheckEdit.Properties.RadioGroupIndex = 2;
            this.useCountryCodeCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.useCountryCodeCheckEdit.TabIndex = 2;
            this.useCountryCodeCheckEdit.TabStop = false;
            // 
            // seperatorComboBoxEdit
            // 
            this.seperatorComboBoxEdit.EditValue = " ";
            this.seperatorComboBoxEdit.Location = new System.Drawing.Point(121, 98);
            this.seperatorComboBoxEdit.Name = "seperatorComboBoxEdit";
            this.seperatorComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seperatorComboBoxEdit.Properties.Items.AddRange(new object[] {
            "-",
            " "});
            this.seperatorComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.seperatorComboBoxEdit.Size = new System.Drawing.Size(31, 20);
            this.seperatorComboBoxEdit.TabIndex = 4;
            this.seperatorComboBoxEdit.TabStop = false;
            // 
            // seperatorCheckEdit
            // 
            this.seperatorCheckEdit.EditValue = true;
            this.seperatorCheckEdit.Location = new System.Drawing.Point(19, 99);
            this.seperatorCheckEdit.Name = "seperatorCheckEdit";
            this.seperatorCheckEdit.Properties.Caption = "Use seperator:";
            this.seperatorCheckEdit.Size = new System.Drawing.Size(96, 19);
            this.seperatorCheckEdit.TabIndex = 3;
            // 
            // PhoneNumberGeneratorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(330, 614);
            this.Controls.Add(this.formattingGroupBox);
            this.Controls.Add(this.numbersGroupBox);
            this.Name = "PhoneNumberGeneratorDialog";
            this.Text = "Phone Number Generator";
            this.Controls.SetChildIndex(this.okSimpleButton, 0);
            this.Controls.SetChildIndex(this.cancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.destinationGroupBox, 0);
            this.Controls.SetChildIndex(this.replacementModeGroupBox, 0);
            this.Controls.SetChildIndex(this.iterationsGroupBox, 0);
            this.Controls.SetChildIndex(this.numbersGroupBox, 0);
            this.Controls.SetChildIndex(this.formattingGroupBox, 0);
            this.destinationGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).EndInit();
            this.numbersGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mobileCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localcallCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.landlineCheckEdit.Properties)).EndInit();
            this.formattingGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.noneCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parenthesisCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useCountryCodeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.GroupBox numbersGroupBox;
        private CheckEdit mobileCheckEdit;
        private CheckEdit localcallCheckEdit;
        private CheckEdit landlineCheckEdit;
        protected System.Windows.Forms.GroupBox formattingGroupBox;
        private CheckEdit parenthesisCheckEdit;
        private CheckEdit useCountryCodeCheckEdit;
        private CheckEdit noneCheckEdit;
        protected ComboBoxEdit seperatorComboBoxEdit;
        private CheckEdit seperatorCheckEdit;

        #endregion
    }
}
