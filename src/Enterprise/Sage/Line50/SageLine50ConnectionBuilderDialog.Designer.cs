namespace SyneLia.DataTools.Enterprise.Sage.Line50
{
    partial class SageLine50ConnectionBuilderDialog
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
            this.locationLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.locationButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.odbcComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.locationInfoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.userNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.userNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.securityGroupBox = new System.Windows.Forms.GroupBox();
            this.savePasswordCheckBox = new System.Windows.Forms.CheckBox();
            this.passwordLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.advancedGroupBox = new System.Windows.Forms.GroupBox();
            this.odbcLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.locationButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odbcComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).BeginInit();
            this.securityGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
            this.advancedGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // locationLabelControl
            // 
            this.locationLabelControl.Location = new System.Drawing.Point(12, 12);
            this.locationLabelControl.Name = "locationLabelControl";
            this.locationLabelControl.Size = new System.Drawing.Size(132, 13);
            this.locationLabelControl.TabIndex = 0;
            this.locationLabelControl.Text = "&Location of Sage database:";
            // 
            // locationButtonEdit
            // 
            this.locationButtonEdit.Location = new System.Drawing.Point(12, 31);
            this.locationButtonEdit.Name = "locationButtonEdit";
            this.locationButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.locationButtonEdit.Size = new System.Drawing.Size(321, 20);
            this.locationButtonEdit.TabIndex = 1;
            this.locationButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.locationButtonEdit_ButtonClick);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(258, 337);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 6;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // odbcComboBoxEdit
            // 
            this.odbcComboBoxEdit.Location = new System.Drawing.Point(126, 33);
            this.odbcComboBoxEdit.Name = "odbcComboBoxEdit";
            this.odbcComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.odbcComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.odbcComboBoxEdit.Size = new System.Drawing.Size(164, 20);
            this.odbcComboBoxEdit.TabIndex = 1;
            // 
            // locationInfoLabelControl
            // 
            this.locationInfoLabelControl.Location = new System.Drawing.Point(166, 57);
            this.locationInfoLabelControl.Name = "locationInfoLabelControl";
            this.locationInfoLabelControl.Size = new System.Drawing.Size(167, 13);
            this.locationInfoLabelControl.TabIndex = 2;
            this.locationInfoLabelControl.Text = "(Location of the ACCDATA.INI file)";
            // 
            // userNameTextEdit
            // 
            this.userNameTextEdit.Location = new System.Drawing.Point(126, 33);
            this.userNameTextEdit.Name = "userNameTextEdit";
            this.userNameTextEdit.Size = new System.Drawing.Size(164, 20);
            this.userNameTextEdit.TabIndex = 1;
            // 
            // userNameLabelControl
            // 
            this.userNameLabelControl.Location = new System.Drawing.Point(23, 36);
            this.userNameLabelControl.Name = "userNameLabelControl";
            this.userNameLabelControl.Size = new System.Drawing.Size(55, 13);
            this.userNameLabelControl.TabIndex = 0;
            this.userNameLabelControl.Text = "&User name:";
            // 
            // securityGroupBox
            // 
            this.securityGroupBox.Controls.Add(this.savePasswordCheckBox);
            this.securityGroupBox.Controls.Add(this.passwordLabelControl);
            this.securityGroupBox.Controls.Add(this.userNameLabelControl);
            this.securityGroupBox.Controls.Add(this.passwordTextEdit);
            this.securityGroupBox.Controls.Add(this.userNameTextEdit);
            this.securityGroupBox.Location = new System.Drawing.Point(12, 92);
            this.securityGroupBox.Name = "securityGroupBox";
            this.securityGroupBox.Size = new System.Drawing.Size(321, 129);
            this.securityGroupBox.TabIndex = 3;
            this.securityGroupBox.TabStop = false;
            this.securityGroupBox.Text = " Security ";
            // 
            // savePasswordCheckBox
            // 
            this.savePasswordCheckBox.AutoSize = true;
            this.savePasswordCheckBox.Location = new System.Drawing.Point(126, 85);
            this.savePasswordCheckBox.Name = "savePasswordCheckBox";
            this.savePasswordCheckBox.Size = new System.Drawing.Size(99, 17);
            this.savePasswordCheckBox.TabIndex = 4;
            this.savePasswordCheckBox.Text = "&Save password";
            this.savePasswordCheckBox.UseVisualStyleBackColor = true;
            // 
            // passwordLabelControl
            // 
            this.passwordLabelControl.Location = new System.Drawing.Point(23, 62);
            this.passwordLabelControl.Name = "passwordLabelControl";
            this.passwordLabelControl.Size = new System.Drawing.Size(50, 13);
            this.passwordLabelControl.TabIndex = 2;
            this.passwordLabelControl.Text = "&Password:";
            // 
            // passwordTextEdit
            // 
            this.passwordTextEdit.Location = new System.Drawing.Point(126, 59);
            this.passwordTextEdit.Name = "passwordTextEdit";
            this.passwordTextEdit.Properties.PasswordChar = '•';
            this.passwordTextEdit.Size = new System.Drawing.Size(164, 20);
            this.passwordTextEdit.TabIndex = 3;
            // 
            // advancedGroupBox
            // 
            this.advancedGroupBox.Controls.Add(this.odbcLabelControl);
            this.advancedGroupBox.Controls.Add(this.odbcComboBoxEdit);
            this.advancedGroupBox.Location = new System.Drawing.Point(12, 227);
            this.advancedGroupBox.Name = "advancedGroupBox";
            this.advancedGroupBox.Size = new System.Drawing.Size(321, 77);
            this.advancedGroupBox.TabIndex = 4;
            this.advancedGroupBox.TabStop = false;
            this.advancedGroupBox.Text = " Advanced ";
            // 
            // odbcLabelControl
            // 
            this.odbcLabelControl.Location = new System.Drawing.Point(23, 36);
            this.odbcLabelControl.Name = "odbcLabelControl";
            this.odbcLabelControl.Size = new System.Drawing.Size(64, 13);
            this.odbcLabelControl.TabIndex = 0;
            this.odbcLabelControl.Text = "&ODBC Driver:";
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(177, 337);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 5;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // SageLine50ConnectionBuilderDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(348, 372);
            this.Controls.Add(this.advancedGroupBox);
            this.Controls.Add(this.securityGroupBox);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.locationButtonEdit);
            this.Controls.Add(this.locationInfoLabelControl);
            this.Controls.Add(this.locationLabelControl);
            this.Name = "SageLine50ConnectionBuilderDialog";
            this.Text = "Sage Line 50 Connection";
            this.Load += new System.EventHandler(this.SageLine50ConnectionBuilderDialog_Load);
            this.Shown += new System.EventHandler(this.SageLine50ConnectionBuilderDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.locationButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odbcComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).EndInit();
            this.securityGroupBox.ResumeLayout(false);
            this.securityGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
            this.advancedGroupBox.ResumeLayout(false);
            this.advancedGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl locationLabelControl;
        private DevExpress.XtraEditors.ButtonEdit locationButtonEdit;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.ComboBoxEdit odbcComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl locationInfoLabelControl;
        private DevExpress.XtraEditors.TextEdit userNameTextEdit;
        private DevExpress.XtraEditors.LabelControl userNameLabelControl;
        private System.Windows.Forms.GroupBox securityGroupBox;
        private DevExpress.XtraEditors.LabelControl passwordLabelControl;
        private DevExpress.XtraEditors.TextEdit passwordTextEdit;
        private System.Windows.Forms.GroupBox advancedGroupBox;
        private DevExpress.XtraEditors.LabelControl odbcLabelControl;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private System.Windows.Forms.CheckBox savePasswordCheckBox;
    }
}
