/*
 * A fixed-size dialog built in code that loads the standard key and the PAF key from
 * PostcodeAnywhereSettings into two boxes. It writes them back only after AccountManager accepts
 * them. OK checks the keys, stores them and saves the settings, then closes. Show credits checks
 * and stores the keys without saving, so a later Cancel leaves the in-memory settings changed but
 * unsaved. Register only fills the boxes, and Purchase only calls AccountManager.GoToPurchaseUrl.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.PostcodeAnywhere.Management
{
    /// <summary>
    /// Edits the two account keys, saving them on OK once each non-blank key passes the sub-account check; from here
    /// the user can also register a new account (its keys fill the boxes), buy credits and see the balances.
    /// </summary>
    public class MyAccountDialog : BaseDialog
    {
        /// <summary>
        /// Fields rather than locals, because ApplyKeys and register_Click read or write their text
        /// after construction.
        /// </summary>
        private readonly TextEdit standardKeyTextEdit = new TextEdit { Location = new Point(130, 42), Size = new Size(200, 20) };
        private readonly TextEdit pafKeyTextEdit = new TextEdit { Location = new Point(130, 68), Size = new Size(200, 20) };

        public MyAccountDialog()
        {
            Text = "My PostcodeAnywhere.co.uk Account";
            ClientSize = new Size(430, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            var ok = new SimpleButton { Text = "OK", Location = new Point(262, 115), Size = new Size(75, 23) };
            // Cancel closes through its DialogResult. OK has none, so it closes only when its
            // click handler sets DialogResult.
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(343, 115), Size = new Size(75, 23) };
            var register = new SimpleButton { Text = "Register...", Location = new Point(343, 40), Size = new Size(75, 23) };
            var purchase = new SimpleButton { Text = "Purchase credits", Location = new Point(12, 115), Size = new Size(105, 23) };
            var credits = new SimpleButton { Text = "Show credits", Location = new Point(123, 115), Size = new Size(90, 23) };
            Controls.AddRange(new Control[]
            {
                new LabelControl { Text = "Enter the keys of your account, or register a new one.", Location = new Point(12, 12), AutoSize = true },
                new LabelControl { Text = "Standard key", Location = new Point(12, 45), AutoSize = true }, standardKeyTextEdit,
                new LabelControl { Text = "PAF key", Location = new Point(12, 71), AutoSize = true }, pafKeyTextEdit,
                register, purchase, credits, ok, cancel
            });
            AcceptButton = ok;
            CancelButton = cancel;
            // The boxes start with whatever the settings currently hold, including keys stored but
            // not saved.
            standardKeyTextEdit.Text = PostcodeAnywhereSettings.Default.StandardKey;
            pafKeyTextEdit.Text = PostcodeAnywhereSettings.Default.PafKey;
            // Save runs only when ApplyKeys succeeds. A rejected pair shows its message and keeps
            // the dialog open.
            ok.Click += (s, e) => { if (ApplyKeys()) { PostcodeAnywhereSettings.Default.Save(); DialogResult = DialogResult.OK; } };
            register.Click += register_Click;
            purchase.Click += (s, e) => AccountManager.GoToPurchaseUrl();
            credits.Click += credits_Click;
        }

        /// <summary>
        /// Checks the keys in the boxes and, when they pass, puts them in the settings (saved to disk only on OK).
        /// </summary>
        private bool ApplyKeys()
        {
            string errorMessage;
            // Both keys are trimmed before the check and again before storing, so surrounding
            // spaces are not stored.
            if (!AccountManager.CheckValidChildAccount(standardKeyTextEdit.Text.Trim(), pafKeyTextEdit.Text.Trim(), out errorMessage))
            {
                Host.ShowMessage(errorMessage);
                return false;
            }
            // Reached only after the check passes, so a rejected pair leaves the previous keys in
            // the settings.
            PostcodeAnywhereSettings.Default.StandardKey = standardKeyTextEdit.Text.Trim();
            PostcodeAnywhereSettings.Default.PafKey = pafKeyTextEdit.Text.Trim();
            return true;
        }

        private void register_Click(object sender, EventArgs e)
        {
            string standardKey, pafKey;
            // When Run returns false, the boxes keep what they held.
            if (!RegisterAccountDialog.Run(out standardKey, out pafKey)) return;
            standardKeyTextEdit.Text = standardKey;
            pafKeyTextEdit.Text = pafKey;
        }

        private void credits_Click(object sender, EventArgs e)
        {
            // The keys are checked and stored first, so the credit lookup never runs with a pair
            // the check rejected.
            if (!ApplyKeys()) return;
            try
            {
                AccountManager.ShowCredits(false);
            }
            catch (Exception ex)
            {
                // Lookup errors are shown to the user and the dialog stays open.
                Host.ShowException(ex);
            }
        }
    }
}
