/*
 * Lets the user enter the SMS account's email address, password and sender name, check the
 * account, and save the values to TxtLocalSettings.Default. When the dialog is shown, the saved
 * values are loaded into the editors, and the credits panel is shown only when
 * TxtLocalIntegration.IsSetup holds. Editing the email or password reveals the Validate button and
 * hides the panel. A successful validation copies the fields into the settings in memory and
 * refreshes the credits. Only OK writes the settings through Save, while Cancel closes through its
 * DialogResult without saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.BulkSendTo.Sms
{
    public class AccountManagerDialog : SyneLia.DataTools.Ui.Bases.BaseDialog
    {
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit emailAddressTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit passwordTextEdit;
        private DevExpress.XtraEditors.TextEdit fromNameTextEdit;
        private DevExpress.XtraEditors.LabelControl loginLabelControl;
        private DevExpress.XtraEditors.LabelControl registerNewLabelControl;
        /// <summary>
        /// Panel showing the account's credits; it is visible only after ToggleControls finds the
        /// account set up or after a successful validation.
        /// </summary>
        private AccountInfoUserControl accountInfoUserControl;
        /// <summary>
        /// Starts hidden and appears after any email or password edit; a successful validation
        /// hides it again, so while it is visible the edits are unchecked.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton validateSimpleButton;
        private DevExpress.XtraEditors.LabelControl pricesLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private PictureBox partnerPictureBox;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AccountManagerDialog()
        {
            // Only builds the controls and wires their handlers; the settings are loaded later, in
            // the Shown handler.
            InitializeComponent();
        }


        /// <summary>
        /// Runs on Shown so the saved values and the account panel are set once the form is
        /// visible. Setting Text in LoadSettings fires the edit handlers, which hide the panel, so
        /// ToggleControls has to run afterwards.
        /// </summary>
        private void AccountManagerDialog_Shown(object sender, EventArgs e)
        {
            LoadSettings();
            ToggleControls();
        }

        private void ToggleControls()
        {
            // Credits are refreshed only when the panel is shown, so no credit lookup runs while
            // IsSetup is false.
            if (TxtLocalIntegration.IsSetup)
            {
                accountInfoUserControl.Show();
                accountInfoUserControl.RefreshCredits();
            }
            else
                accountInfoUserControl.Hide();
        }

        private void LoadSettings()
        {
            emailAddressTextEdit.Text = TxtLocalSettings.Default.AccountEmailAddress;
            passwordTextEdit.Text = TxtLocalSettings.Default.AccountPassword;
            fromNameTextEdit.Text = TxtLocalSettings.Default.FromName;
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            // ValidateInput returns true, so every input reaches SaveSettings; pressing Validate
            // is not required before OK.
            if (!ValidateInput()) return;
            SaveSettings();
            // The OK button has no DialogResult of its own, so this assignment is what closes the
            // dialog, and only after saving.
            this.DialogResult = DialogResult.OK;
        }

        private void SaveSettings()
        {
            // Copy the edited values first, because Save writes whatever TxtLocalSettings.Default
            // holds at that moment.
            SaveActualSettings();
            TxtLocalSettings.Default.Save();
        }

        private void SaveActualSettings()
        {
            TxtLocalSettings.Default.AccountEmailAddress = emailAddressTextEdit.Text;
            TxtLocalSettings.Default.AccountPassword = passwordTextEdit.Text;
            // The editor caps the sender name at 11 characters through MaxLength.
            TxtLocalSettings.Default.FromName = fromNameTextEdit.Text;
        }

        private bool ValidateInput()
        {
            return true;
        }

        /// <summary>
        /// Any edit to the email address makes the shown credits stale, so they are hidden until
        /// the account is validated again.
        /// </summary>
        private void emailAddressTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            validateSimpleButton.Visible = true;
            accountInfoUserControl.Hide();
        }

        /// <summary>
        /// A password change makes the shown credits stale, the same as an email change. The
        /// from-name editor has no such handler, so changing the sender name leaves the panel as it
        /// is.
        /// </summary>
        private void passwordTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            validateSimpleButton.Visible = true;
            accountInfoUserControl.Hide();
        }

        private void validateSimpleButton_Click(object sender, EventArgs e)
        {
            ValidateSettings();
        }

        private void ValidateSettings()
        {
            // Only the email address is checked; the password is not part of this check.
            bool valid = TxtLocalIntegration.IsValidChildAccount(emailAddressTextEdit.Text);
            if (valid)
            {
                // The fields are copied into TxtLocalSettings.Default in memory but not written to
                // disk. Only SaveSettings, reached through OK, persists them.
                SaveActualSettings();
                // ToggleControls shows the panel only if TxtLocalIntegration.IsSetup holds, while
                // the RefreshCredits call after it runs whatever that check returns.
                ToggleControls();
                accountInfoUserControl.RefreshCredits();
                validateSimpleButton.Visible = false;
            }
            else
            {
                // On failure nothing is copied into the settings and the Validate button stays
                // visible, so the user can correct the entries and try again.
                accountInfoUserControl.Hide();
                Host.ShowMessage("The account you have specified does not appear to be a valid sub-account of JalmeRel.");
            }
        }

        private void registerNewLabelControl_Click(object sender, EventArgs e)
        {
            // Each link label hands off to TxtLocalIntegration and leaves the dialog's fields and
            // settings unchanged.
            TxtLocalIntegration.GoToRegisterUrl();
        }

        private void loginLabelControl_Click(object sender, EventArgs e)
        {
            TxtLocalIntegration.GoToLoginUrl();
        }

        private void pricesLabelControl_Click(object sender, EventArgs e)
        {
            TxtLocalIntegration.GoToPricesUrl();
        }
        #region Windows Form Designer generated code



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components, so this check keeps Dispose from
                // failing on null.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// AcceptButton makes Enter run the OK handler, and CancelButton makes Escape close the
        /// dialog with DialogResult.Cancel. The password editor masks its input with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.emailAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.fromNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.loginLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.registerNewLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.validateSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.pricesLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.partnerPictureBox = new System.Windows.Forms.PictureBox();
            this.accountInfoUserControl = new SyneLia.DataTools.BulkSendTo.Sms.AccountInfoUserControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(294, 256);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 10;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(375, 256);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 11;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Email address:";
            // 
            // emailAddressTextEdit
            // 
            this.emailAddressTextEdit.Location = new System.Drawing.Point(134, 67);
            this.emailAddressTextEdit.Name = "emailAddressTextEdit";
            this.emailAddressTextEdit.Size = new System.Drawing.Size(316, 20);
            this.emailAddressTextEdit.TabIndex = 1;
            this.emailAddressTextEdit.EditValueChanged += new System.EventHandler(this.emailAddressTextEdit_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 151);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "From name:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 96);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Password:";
            // 
            // passwordTextEdit
            // 
            this.passwordTextEdit.Location = new System.Drawing.Point(134, 93);
            this.passwordTextEdit.Name = "passwordTextEdit";
            this.passwordTextEdit.Properties.PasswordChar = '*';
            this.passwordTextEdit.Size = new System.Drawing.Size(183, 20);
            this.passwordTextEdit.TabIndex = 3;
            this.passwordTextEdit.EditValueChanged += new System.EventHandler(this.passwordTextEdit_EditValueChanged);
            // 
            // fromNameTextEdit
            // 
            this.fromNameTextEdit.Location = new System.Drawing.Point(134, 148);
            this.fromNameTextEdit.Name = "fromNameTextEdit";
            this.fromNameTextEdit.Properties.MaxLength = 11;
            this.fromNameTextEdit.Size = new System.Drawing.Size(183, 20);
            this.fromNameTextEdit.TabIndex = 6;
            // 
            // loginLabelControl
            // 
            this.loginLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginLabelControl.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.loginLabelControl.Appearance.Options.UseFont = true;
            this.loginLabelControl.Appearance.Options.UseForeColor = true;
            this.loginLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.loginLabelControl.Location = new System.Drawing.Point(12, 256);
            this.loginLabelControl.Name = "loginLabelControl";
            this.loginLabelControl.Size = new System.Drawing.Size(104, 13);
            this.loginLabelControl.TabIndex = 9;
            this.loginLabelControl.Text = "Login to your account";
            this.loginLabelControl.Click += new System.EventHandler(this.loginLabelControl_Click);
            // 
            // registerNewLabelControl
            // 
            this.registerNewLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.registerNewLabelControl.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.registerNewLabelControl.Appearance.Options.UseFont = true;
            this.registerNewLabelControl.Appearance.Options.UseForeColor = true;
            this.registerNewLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.registerNewLabelControl.Location = new System.Drawing.Point(12, 237);
            this.registerNewLabelControl.Name = "registerNewLabelControl";
            this.registerNewLabelControl.Size = new System.Drawing.Size(113, 13);
            this.registerNewLabelControl.TabIndex = 8;
            this.registerNewLabelControl.Text = "Register a new account";
            this.registerNewLabelControl.Click += new System.EventHandler(this.registerNewLabelControl_Click);
            // 
            // validateSimpleButton
            // 
            this.validateSimpleButton.Location = new System.Drawing.Point(134, 119);
            this.validateSimpleButton.Name = "validateSimpleButton";
            this.validateSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.validateSimpleButton.TabIndex = 4;
            this.validateSimpleButton.Text = "Validate";
            this.validateSimpleButton.Visible = false;
            this.validateSimpleButton.Click += new System.EventHandler(this.validateSimpleButton_Click);
            // 
            // pricesLabelControl
            // 
            this.pricesLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pricesLabelControl.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pricesLabelControl.Appearance.Options.UseFont = true;
            this.pricesLabelControl.Appearance.Options.UseForeColor = true;
            this.pricesLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pricesLabelControl.Location = new System.Drawing.Point(12, 275);
            this.pricesLabelControl.Name = "pricesLabelControl";
            this.pricesLabelControl.Size = new System.Drawing.Size(28, 13);
            this.pricesLabelControl.TabIndex = 8;
            this.pricesLabelControl.Text = "Prices";
            this.pricesLabelControl.Click += new System.EventHandler(this.pricesLabelControl_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(122, 256);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "and purchase credits";
            // 
            // partnerPictureBox
            // 
            this.partnerPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.partnerPictureBox.Image = global::SyneLia.DataTools.BulkSendTo.Sms.Properties.Resources.txtlocal;
            this.partnerPictureBox.Location = new System.Drawing.Point(12, 204);
            this.partnerPictureBox.Name = "partnerPictureBox";
            this.partnerPictureBox.Size = new System.Drawing.Size(84, 27);
            this.partnerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.partnerPictureBox.TabIndex = 19;
            this.partnerPictureBox.TabStop = false;
            // 
            // accountInfoUserControl
            // 
            this.accountInfoUserControl.Location = new System.Drawing.Point(366, 96);
            this.accountInfoUserControl.Name = "accountInfoUserControl";
            this.accountInfoUserControl.Size = new System.Drawing.Size(90, 117);
            this.accountInfoUserControl.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(12, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(454, 26);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "If you have an existing txtlocal.co.uk account, specify the details here. If not," +
                " click the Register link below.";
            // 
            // AccountManagerDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(478, 299);
            this.Controls.Add(this.partnerPictureBox);
            this.Controls.Add(this.accountInfoUserControl);
            this.Controls.Add(this.pricesLabelControl);
            this.Controls.Add(this.registerNewLabelControl);
            this.Controls.Add(this.loginLabelControl);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.fromNameTextEdit);
            this.Controls.Add(this.passwordTextEdit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.emailAddressTextEdit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.validateSimpleButton);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Name = "AccountManagerDialog";
            this.Text = "TxtLocal.co.uk Account";
            this.Shown += new System.EventHandler(this.AccountManagerDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
