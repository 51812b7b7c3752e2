namespace SyneLia.DataTools.GoogleDocs
{
    partial class GoogleLoginUserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rememberCredentialsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.userNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.userNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.titleLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.passwordLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.rememberCredentialsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rememberCredentialsCheckEdit
            // 
            this.rememberCredentialsCheckEdit.Location = new System.Drawing.Point(104, 107);
            this.rememberCredentialsCheckEdit.Name = "rememberCredentialsCheckEdit";
            this.rememberCredentialsCheckEdit.Properties.Caption = "Remember credentials";
            this.rememberCredentialsCheckEdit.Size = new System.Drawing.Size(181, 19);
            this.rememberCredentialsCheckEdit.TabIndex = 5;
            // 
            // userNameLabelControl
            // 
            this.userNameLabelControl.Location = new System.Drawing.Point(24, 47);
            this.userNameLabelControl.Name = "userNameLabelControl";
            this.userNameLabelControl.Size = new System.Drawing.Size(51, 13);
            this.userNameLabelControl.TabIndex = 1;
            this.userNameLabelControl.Text = "User name";
            // 
            // userNameTextEdit
            // 
            this.userNameTextEdit.Location = new System.Drawing.Point(106, 44);
            this.userNameTextEdit.Name = "userNameTextEdit";
            this.userNameTextEdit.Size = new System.Drawing.Size(179, 20);
            this.userNameTextEdit.TabIndex = 2;
            // 
            // titleLabelControl
            // 
            this.titleLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.titleLabelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabelControl.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.titleLabelControl.LineVisible = true;
            this.titleLabelControl.Location = new System.Drawing.Point(0, 0);
            this.titleLabelControl.Name = "titleLabelControl";
            this.titleLabelControl.Size = new System.Drawing.Size(304, 29);
            this.titleLabelControl.TabIndex = 0;
            this.titleLabelControl.Text = "Google Account Credentials";
            // 
            // passwordLabelControl
            // 
            this.passwordLabelControl.Location = new System.Drawing.Point(24, 73);
            this.passwordLabelControl.Name = "passwordLabelControl";
            this.passwordLabelControl.Size = new System.Drawing.Size(46, 13);
            this.passwordLabelControl.TabIndex = 3;
            this.passwordLabelControl.Text = "Password";
            // 
            // passwordTextEdit
            // 
            this.passwordTextEdit.Location = new System.Drawing.Point(106, 70);
            this.passwordTextEdit.Name = "passwordTextEdit";
            this.passwordTextEdit.Properties.PasswordChar = '•';
            this.passwordTextEdit.Size = new System.Drawing.Size(179, 20);
            this.passwordTextEdit.TabIndex = 4;
            // 
            // GoogleLoginUserControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.passwordTextEdit);
            this.Controls.Add(this.userNameTextEdit);
            this.Controls.Add(this.passwordLabelControl);
            this.Controls.Add(this.titleLabelControl);
            this.Controls.Add(this.userNameLabelControl);
            this.Controls.Add(this.rememberCredentialsCheckEdit);
            this.Name = "GoogleLoginUserControl";
            this.Size = new System.Drawing.Size(304, 142);
            ((System.ComponentModel.ISupportInitialize)(this.rememberCredentialsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit rememberCredentialsCheckEdit;
        private DevExpress.XtraEditors.LabelControl userNameLabelControl;
        private DevExpress.XtraEditors.TextEdit userNameTextEdit;
        private DevExpress.XtraEditors.LabelControl titleLabelControl;
        private DevExpress.XtraEditors.LabelControl passwordLabelControl;
        private DevExpress.XtraEditors.TextEdit passwordTextEdit;
    }
}
