/*
 * Dialog that takes a pasted activation code and passes it to LicenceManager.Activate. Run assigns
 * Manager before showing the form modally, because the OK handler needs it. OK closes the dialog
 * only when activation succeeds; otherwise the error is shown and the dialog stays open for
 * another try.
 */
using System;

namespace SyneLia.DataTools.Licensing.Ui
{
    public partial class EnterActivationDetailsForm : BaseForm
    {
        public EnterActivationDetailsForm()
        {
            InitializeComponent();
        }

        private void pasteSimpleButton_Click(object sender, EventArgs e)
        {
            bodyMemoEdit.Text = System.Windows.Forms.Clipboard.GetText();
        }

        public static void Run(LicenceManager licenceManager)
        {
            using (EnterActivationDetailsForm frm = new EnterActivationDetailsForm())
            {
                frm.Manager = licenceManager;
                frm.ShowDialog();
            }
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            string ErrorMessage;

            if (Manager.Activate(bodyMemoEdit.Text, out ErrorMessage))
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            else
                SyneLia.DataTools.Interfaces.EngineApi.Host.ShowMessage("The activation code you specified is not valid. Make sure you copy and paste it correctly from your activation email.\n\n" + ErrorMessage);
        }
    }
}
