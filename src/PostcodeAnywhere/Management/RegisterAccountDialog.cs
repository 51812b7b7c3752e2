/*
 * Shows a modal form that collects a person's name, contact details and password, checks them, and
 * registers a new PostcodeAnywhere account through a SOAP client. Pressing OK runs ValidateInput,
 * which stops at the first failing check and shows one message through Host. Only when every check
 * passes does RegisterNewAccount call the service and store the two returned keys in static
 * properties. Run shows the dialog and, if it closes with OK, copies those static keys to its out
 * parameters. Because the keys are static, one value is shared by all instances and outlives the
 * disposed form.
 */
#region Using Directives

using System;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace SyneLia.DataTools.PostcodeAnywhere.Management
{
    public class RegisterAccountDialog : Ui.Bases.BaseDialog
    {
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private System.Windows.Forms.Label termsUrl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit forenameTextEdit;
        private DevExpress.XtraEditors.CheckEdit agreeCheckEdit;
        private DevExpress.XtraEditors.LabelControl headerLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit surnameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit companyNameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit emailAddressTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit phoneTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit passwordTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit confirmPasswordTextEdit;

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RegisterAccountDialog()
        {
            InitializeComponent();
        }

        #region Clear Resources

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent leaves components null, so this check keeps Dispose from
            // failing, while base.Dispose still disposes the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The OK button has no DialogResult, so clicking it leaves the form open until its handler
        /// sets OK. Cancel has DialogResult.Cancel and closes the form with no handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.termsUrl = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.forenameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.agreeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.headerLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.surnameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.companyNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.emailAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.phoneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.confirmPasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.forenameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agreeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.surnameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.confirmPasswordTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(317, 357);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 17;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(398, 357);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 18;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // termsUrl
            // 
            this.termsUrl.AutoSize = true;
            this.termsUrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.termsUrl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.termsUrl.ForeColor = System.Drawing.Color.RoyalBlue;
            this.termsUrl.Location = new System.Drawing.Point(203, 310);
            this.termsUrl.Name = "termsUrl";
            this.termsUrl.Size = new System.Drawing.Size(110, 13);
            this.termsUrl.TabIndex = 16;
            this.termsUrl.Text = "Terms and Conditions";
            this.termsUrl.Click += new System.EventHandler(this.termsUrl_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(41, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Your Forename";
            // 
            // forenameTextEdit
            // 
            this.forenameTextEdit.Location = new System.Drawing.Point(188, 67);
            this.forenameTextEdit.Name = "forenameTextEdit";
            this.forenameTextEdit.Properties.MaxLength = 25;
            this.forenameTextEdit.Size = new System.Drawing.Size(179, 20);
            this.forenameTextEdit.TabIndex = 2;
            // 
            // agreeCheckEdit
            // 
            this.agreeCheckEdit.Location = new System.Drawing.Point(39, 308);
            this.agreeCheckEdit.Name = "agreeCheckEdit";
            this.agreeCheckEdit.Properties.Caption = "I have read and agree to the";
            this.agreeCheckEdit.Size = new System.Drawing.Size(165, 18);
            this.agreeCheckEdit.TabIndex = 15;
            // 
            // headerLabelControl
            // 
            this.headerLabelControl.Location = new System.Drawing.Point(12, 12);
            this.headerLabelControl.Name = "headerLabelControl";
            this.headerLabelControl.Size = new System.Drawing.Size(326, 13);
            this.headerLabelControl.TabIndex = 0;
            this.headerLabelControl.Text = "To create a new PostcodeAnywhere account, please fill in this form.";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(41, 96);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Your Surname";
            // 
            // surnameTextEdit
            // 
            this.surnameTextEdit.Location = new System.Drawing.Point(188, 93);
            this.surnameTextEdit.Name = "surnameTextEdit";
            this.surnameTextEdit.Properties.MaxLength = 25;
            this.surnameTextEdit.Size = new System.Drawing.Size(179, 20);
            this.surnameTextEdit.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(41, 122);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Company Name";
            // 
            // companyNameTextEdit
            // 
            this.companyNameTextEdit.Location = new System.Drawing.Point(188, 119);
            this.companyNameTextEdit.Name = "companyNameTextEdit";
            this.companyNameTextEdit.Properties.MaxLength = 100;
            this.companyNameTextEdit.Size = new System.Drawing.Size(285, 20);
            this.companyNameTextEdit.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(41, 148);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Email Address";
            // 
            // emailAddressTextEdit
            // 
            this.emailAddressTextEdit.Location = new System.Drawing.Point(188, 145);
            this.emailAddressTextEdit.Name = "emailAddressTextEdit";
            this.emailAddressTextEdit.Properties.MaxLength = 100;
            this.emailAddressTextEdit.Size = new System.Drawing.Size(285, 20);
            this.emailAddressTextEdit.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(41, 174);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(30, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Phone";
            // 
            // phoneTextEdit
            // 
            this.phoneTextEdit.Location = new System.Drawing.Point(188, 171);
            this.phoneTextEdit.Name = "phoneTextEdit";
            this.phoneTextEdit.Properties.MaxLength = 25;
            this.phoneTextEdit.Size = new System.Drawing.Size(179, 20);
            this.phoneTextEdit.TabIndex = 10;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(41, 234);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(46, 13);
            this.labelControl14.TabIndex = 11;
            this.labelControl14.Text = "Password";
            // 
            // passwordTextEdit
            // 
            this.passwordTextEdit.Location = new System.Drawing.Point(188, 231);
            this.passwordTextEdit.Name = "passwordTextEdit";
            this.passwordTextEdit.Properties.MaxLength = 25;
            this.passwordTextEdit.Properties.PasswordChar = '•';
            this.passwordTextEdit.Size = new System.Drawing.Size(179, 20);
            this.passwordTextEdit.TabIndex = 12;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(41, 260);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(86, 13);
            this.labelControl15.TabIndex = 13;
            this.labelControl15.Text = "Confirm Password";
            // 
            // confirmPasswordTextEdit
            // 
            this.confirmPasswordTextEdit.Location = new System.Drawing.Point(188, 257);
            this.confirmPasswordTextEdit.Name = "confirmPasswordTextEdit";
            this.confirmPasswordTextEdit.Properties.MaxLength = 25;
            this.confirmPasswordTextEdit.Properties.PasswordChar = '•';
            this.confirmPasswordTextEdit.Size = new System.Drawing.Size(179, 20);
            this.confirmPasswordTextEdit.TabIndex = 14;
            // 
            // RegisterAccountDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(493, 391);
            this.Controls.Add(this.agreeCheckEdit);
            this.Controls.Add(this.confirmPasswordTextEdit);
            this.Controls.Add(this.passwordTextEdit);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.phoneTextEdit);
            this.Controls.Add(this.emailAddressTextEdit);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.companyNameTextEdit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.surnameTextEdit);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.forenameTextEdit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.headerLabelControl);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.termsUrl);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Name = "RegisterAccountDialog";
            this.Text = "Register PostcodeAnywhere.co.uk Account";
            ((System.ComponentModel.ISupportInitialize)(this.forenameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agreeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.surnameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.confirmPasswordTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Convenience Methods

        /// <summary>
        /// On failed validation or a service error the form stays open, so the user can correct the
        /// input and press OK again.
        /// </summary>
        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            if (!ValidateInput()) return;
            try
            {
                RegisterNewAccount();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The service failure is wrapped with a readable message and kept as the inner
                // exception. Host then shows it, and DialogResult is left unset.
                var ex2 = new ApplicationException("Unable to register PostcodeAnywhere.co.uk account.", ex);
                Host.ShowException(ex2);
            }
        }

        private void RegisterNewAccount()
        {
            using (var pcaRegisterAccount = new PCARegisterAccount.PostcodeAnywhere_SoapClient())
            {
                // Arguments are positional and must follow the service operation's parameter
                // order. The address fields are sent empty and the country is fixed to "UK".
                var results = pcaRegisterAccount.Management_Accounts_Add_v1_00(
                    AccountManager.MasterAccountKey, 
                    "registration-source.example",
                    forenameTextEdit.Text,        //your forename
                    surnameTextEdit.Text,        //your surname
                    emailAddressTextEdit.Text,      //your email address
                    phoneTextEdit.Text,             //your phone number
                    companyNameTextEdit.Text,      //your company name
                    string.Empty,                         //your company web address (leave blank if none)
                    string.Empty,                         //your address line1 (leave blank if none)
                    string.Empty,                         //your address line 2 (leave blank if none)
                    string.Empty,                         //your address line 3 (leave blank if none)
                    string.Empty,                        //your address town (leave blank if none)
                    string.Empty,                         //your address state (leave blank if none)
                    "UK",                           //your address country
                    passwordTextEdit.Text
                    );  
                // Only the first result is used. An empty result throws here, and the OK handler
                // catches it, so the keys are left as they were.
                var result = results.FirstOrDefault();
                if (result == null) throw new ApplicationException("Unable to register account.");
                // Run reads these static values after ShowDialog returns. If a call fails, the
                // values left by an earlier successful registration remain.
                StandardKey = result.ClickKey;
                PafKey = result.UserKey;
            }
        }

        /// <summary>
        /// Checks run in order. For example, a forename of "  " fails the required check before any
        /// password rule is reached.
        /// </summary>
        private bool ValidateInput()
        {
            if (!CheckRequiredField(forenameTextEdit.Text, "Forename")) return false;
            if (!CheckRequiredField(surnameTextEdit.Text, "Surname")) return false;
            if (!CheckRequiredField(emailAddressTextEdit.Text, "Email Address")) return false;
            if (!CheckRequiredField(passwordTextEdit.Text, "Password")) return false;
            // Length is measured after trimming, so "  ab12  " counts as 4 and is rejected. The
            // untrimmed text is what gets compared and sent.
            if (passwordTextEdit.Text.Trim().Length < 6)
            {
                Host.ShowMessage("Your password must be at least 6 characters long.");
                return false;
            }
            // This is an exact, case-sensitive comparison, so "Secret1" and "secret1" do not
            // match.
            if (passwordTextEdit.Text != confirmPasswordTextEdit.Text)
            {
                Host.ShowMessage("The password and confirmation password do not match.");
                return false;
            }
            if (!agreeCheckEdit.Checked)
            {
                Host.ShowMessage("You must agree to the terms and conditions before proceeding.");
                return false;
            }
            return true;
        }

        private bool CheckRequiredField(string inputString, string fieldName)
        {
            // Whitespace-only input counts as empty, so "   " is reported as missing.
            if (inputString == null || inputString.Trim().Length < 1)
            {
                Host.ShowMessage(string.Format("{0} is a required field.", fieldName));
                return false;
            }
            return true;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The out parameters are set to empty first, so on cancel the caller gets empty strings
        /// along with false.
        /// </summary>
        public static bool Run(out string standardKey, out string pafKey)
        {
            standardKey = string.Empty;
            pafKey = string.Empty;
            using (var form = new RegisterAccountDialog())
            {
                if (form.ShowDialog() != DialogResult.OK) return false;
                standardKey = StandardKey;
                pafKey = PafKey;
            }
            return true;
        }

        #endregion

        #region Public Properties

        public static string StandardKey { get; set; }

        public static string PafKey { get; set; }

        #endregion

        /// <summary>
        /// The label is styled as a link and passes the click to AccountManager.
        /// </summary>
        private void termsUrl_Click(object sender, EventArgs e)
        {
            AccountManager.GoToTermsAndConditionsUrl();
        }
    }
}
