/*
 * Runs a three-page wizard: the user enters a licence key, activates it online or by email, then
 * reaches a completion page that reports activation status and offers registration. Static Run
 * shows the form modally with the manager and the mandatory and upgrade flags, and returns true
 * only when the dialog ends with OK. Validating the key page hands a new key to the manager;
 * validating the activation page blocks an unactivated user when activation is mandatory;
 * committing the completion page turns activation status into the dialog result. On closing from
 * the completion page without registering, the user is asked to confirm.
 */
using System;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.Licensing.Ui
{
    internal partial class EnterKeyForm : BaseForm
    {
        internal EnterKeyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only by the register button, so that the close confirmation is skipped once
        /// registration has run.
        /// </summary>
        private bool _registered = false;

        internal bool Upgrade { get; set; }

        /// <summary>
        /// When true, the user cannot leave the activation page until activated, and finishing
        /// unactivated yields Cancel.
        /// </summary>
        private bool _mandatory;
        internal EnterKeyForm(bool mandatory) : this()
        {
            _mandatory = mandatory;
        }

        /// <summary>
        /// Returns true only for DialogResult.OK; the using block disposes the form whichever way
        /// it closes.
        /// </summary>
        internal static bool Run(LicenceManager manager, bool mandatory, bool upgrade)
        {
            using (var f = new EnterKeyForm(mandatory) { Manager = manager, Upgrade = upgrade })
                return f.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// With no stored key, or when upgrading, the user starts on the key page; otherwise the
        /// wizard jumps straight to activation.
        /// </summary>
        private void EnterKeyForm_Shown(object sender, EventArgs e)
        {
            keyTextEdit.Text = string.IsNullOrEmpty(Manager.Licence.Key) ? string.Empty : Manager.Licence.Key;
            if (String.IsNullOrEmpty(Manager.Licence.Key) || Upgrade)
                keyTextEdit.Focus();
            else
                wizardControl.SelectedPage = activationWizardPage;

        }

        /// <summary>
        /// Blocks Next on an empty, badly formed or rejected key. The manager's EnterKey runs only
        /// when the text differs from the stored key, so returning to this page and leaving the
        /// same key untouched does not enter it again.
        /// </summary>
        private void keyWizardPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            var key = keyTextEdit.Text;
            if (string.IsNullOrEmpty(key))
            {
                e.ErrorText = "You must enter a valid licence key";
                e.Valid = false;
            }
            else
            {
                if (!LicenceManager.ValidateKey(key))
                {
                    e.ErrorText = "The key you entered is not valid.";
                    e.Valid = false;
                }
                else
                {
                    if( string.IsNullOrEmpty(Manager.Licence.Key) || Manager.Licence.Key != key )
                    {
                        var msg = string.Empty;
                        // On failure the manager's message becomes the wizard's error text and the
                        // page stays put.
                        if( !Manager.EnterKey(key, out msg) )
                        {
                            e.ErrorText = msg;
                            e.Valid = false;
                        }
                    }
                }
            }
        }

        private void wizardControl_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if (e.Page == keyWizardPage)
                keyTextEdit.Focus();

            if (e.Page == completionWizardPage)
                ShowCompletion();
        }

        /// <summary>
        /// Builds the completion text from the manager's status. For example, not activated with
        /// remainingDays 1 gives "1 day", and with 3 gives "3 days".
        /// </summary>
        private void ShowCompletion()
        {
            var remainingDays = 0;
            var activated = Manager.CheckLicence(out remainingDays) == LicenceManager.LicenceStatus.Activated;

            completionWizardPage.Text =
                activated ? "Activation successfully completed."
                : "You have not yet activated your licence.";

            finishedLabelControl.Text =
                activated ? "Congratulations! You have successfully activated to your licence. The product can now be used in full."
                : String.Format("You have not yet activated your licence. You have {0} day{1} to activate before the product becomes unusable.", remainingDays, (remainingDays == 1 ? "" : "s")
                );

            // Once activated, Back is disabled and the registration panel appears; otherwise Back
            // stays open so the user can try activation again.
            completionWizardPage.AllowBack = !activated;
            registrationPanelControl.Visible = activated;
        }

        private void activateOnlineSimpleButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ActivateOnline();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void ActivateOnline()
        {
            var error = string.Empty;
            if (!Manager.DoActivation(out error))
            {
                // Restores the cursor before the message box, so the message does not show under
                // the wait cursor; the caller's finally block resets it again afterwards.
                Cursor.Current = Cursors.Default;
                EngineApi.Host.ShowMessage("Unable to activate the product at this time: " + error);
            }
            else
                wizardControl.SelectedPage = completionWizardPage;
        }

        /// <summary>
        /// Setting DialogResult closes the modal form. Unactivated users get Cancel only in
        /// mandatory mode.
        /// </summary>
        private void completionWizardPage_PageCommit(object sender, EventArgs e)
        {
            if (Manager.IsActivated)
                DialogResult = DialogResult.OK;
            else
            {
                if (_mandatory)
                    DialogResult = DialogResult.Cancel;
                else
                    DialogResult = DialogResult.OK;
            }
        }

        private void activationWizardPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if ( _mandatory && !Manager.IsActivated)
            {
                e.ErrorText = "You must validate your licence before using the product.";
                e.Valid = false;
            }
        }

        /// <summary>
        /// The wizard is hidden while the registration form runs, then closes with OK; _registered
        /// suppresses the close prompt.
        /// </summary>
        private void registerSimpleButton_Click(object sender, EventArgs e)
        {
            Hide();
            RegisterForm.Run(Manager);
            _registered = true;
            DialogResult = DialogResult.OK;
        }

        private void sendActivationEmailBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EngineApi.Host.ShowMessage("A pre-formatted email will now appear on-screen. Please do not alter any of its contents. Send the email to us using your preferred email address and we will email you back an activation code.");

            var key = Manager.Licence.Key;
            // Builds the email body from the stored key and the first-run date held on the
            // licence.
            var hash = LicenceManager.CreateActivationSendHash(Manager.Licence.Key, Manager.Licence.FirstRun.Value);

            var mailtoFormat = "mailto:activation@vendor.example?subject=ActivationRequest_{0}&body={1}";

            var url = String.Format(mailtoFormat, key, hash);

            System.Diagnostics.Process.Start(url);
            
        }

        private void showActivationInfoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowActivationDetailsForm.Run(Manager);
        }

        private void enterActivationCodeBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EnterActivationDetailsForm.Run(Manager);
            // The completion page is shown only if entering the code left the licence activated.
            if (Manager.IsActivated)
                wizardControl.SelectedPage = completionWizardPage;
        }

        private void EnterKeyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when closing from the completion page before registering;
            // answering no cancels the close and keeps the wizard open.
            var complete = wizardControl.SelectedPage == completionWizardPage;
            {
                if (!complete || _registered)
                    return;
                var confirm = Host.YesNo("Are you sure you want to cancel without registering your copy of JalmeRel?", "Register", true, true);
                if (!confirm)
                    e.Cancel = true;
            }
        }

        private void EnterKeyForm_Load(object sender, EventArgs e)
        {

        }

    }
}
