/*
 * A confirmation dialog built in code around PreOperationWarningControl, with Run as the only
 * entry point that sets it up and shows it. Run passes the key type, the operation count and the
 * credits per operation to the control, then lets the control compute its figures. It enables
 * Continue only when the control reports enough credits. Cancel, the close box or Escape make Run
 * return false.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.PostcodeAnywhere.Management;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.PostcodeAnywhere.Miscellaneous
{
    /// <summary>
    /// Shows the credits an operation will use against the balance of its credit pack and asks whether to go on.
    /// </summary>
    public class PreOperationWarningDialog : BaseDialog
    {
        private readonly PreOperationWarningControl preOperationWarningControl = new PreOperationWarningControl { Location = new Point(12, 12) };
        private readonly SimpleButton okSimpleButton = new SimpleButton { Text = "Continue", DialogResult = DialogResult.OK, Location = new Point(289, 200), Size = new Size(85, 23) };
        private readonly SimpleButton cancelSimpleButton = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(380, 200), Size = new Size(85, 23) };
        private readonly SimpleButton purchaseSimpleButton = new SimpleButton { Text = "Purchase credits...", Location = new Point(12, 200), Size = new Size(120, 23) };

        public PreOperationWarningDialog()
        {
            Text = "PostcodeAnywhere.co.uk Credits";
            ClientSize = new Size(477, 235);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { preOperationWarningControl, okSimpleButton, cancelSimpleButton, purchaseSimpleButton });
            AcceptButton = okSimpleButton;
            CancelButton = cancelSimpleButton;
            // Purchase leaves the dialog open.
            purchaseSimpleButton.Click += (s, e) => AccountManager.GoToPurchaseUrl();
        }

        /// <summary>
        /// True when the user goes on; going on needs a balance of at least operations times credits per operation.
        /// </summary>
        public static bool Run(AccountManager.LicenceType keyType, int operations, int creditsPerOperation)
        {
            using (var dialog = new PreOperationWarningDialog())
            {
                // The three inputs are assigned before the control's Run is called, and
                // HasEnoughCredits is read only after that.
                dialog.preOperationWarningControl.KeyType = keyType;
                dialog.preOperationWarningControl.Operations = operations;
                dialog.preOperationWarningControl.CreditsPerOperation = creditsPerOperation;
                dialog.preOperationWarningControl.Run();
                // For example, 250 operations at 2 credits each need a balance of at least 500.
                // Below that, Continue is disabled and the dialog can only close without OK.
                dialog.okSimpleButton.Enabled = dialog.preOperationWarningControl.HasEnoughCredits;
                // The using block disposes the dialog whichever way it closes.
                return dialog.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
