/*
 * User control that shows the credit pack, the estimated credits an operation needs and the
 * credits available, and records whether the balance is enough. Callers set KeyType, Operations
 * and CreditsPerOperation, call Run, then read HasEnoughCredits.
 */
using SyneLia.DataTools.PostcodeAnywhere.Management;
using System.Windows.Forms;
using SyneLia.DataTools.PostcodeAnywhere.Properties;
namespace SyneLia.DataTools.PostcodeAnywhere.Miscellaneous
{
    public partial class PreOperationWarningControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays false until Run has checked the balance, so HasEnoughCredits reads false before
        /// that.
        /// </summary>
        private bool _hasEnoughCredits = false;
        public PreOperationWarningControl()
        {
            InitializeComponent();
        }
        public AccountManager.LicenceType KeyType { get; set; }
        public int Operations { get; set; }
        public int CreditsPerOperation { get; set; }
        public bool HasEnoughCredits { get { return _hasEnoughCredits; } }
        /// <summary>
        /// Operations times credits per operation; for example, 3 operations at 1 credit needs 3.
        /// </summary>
        private int RequiredCredits { get { return Operations * CreditsPerOperation; } }
        public void Run()
        {
            creditsNeededLabelControl.Text = (Operations * CreditsPerOperation).ToString();
            creditsNeededLabelControl.Text = RequiredCredits.ToString();
            // Any licence type outside the three listed cases is shown as UNKNOWN.
            switch (KeyType)
            {
                case AccountManager.LicenceType.Standard:
                    packTypeLabelControl.Text = @"Standard";
                    break;

                case AccountManager.LicenceType.Paf:
                    packTypeLabelControl.Text = @"PAF";
                    break;

                case AccountManager.LicenceType.Postzon:
                    packTypeLabelControl.Text = @"Postzon";
                    break;

                default:
                    packTypeLabelControl.Text = @"UNKNOWN";
                    break;
            }
            CheckAvailability();
        }
        private void CheckAvailability()
        {
            var credits = AccountManager.GetCredits(KeyType);
            creditsAvailableLabelControl.Text = credits.ToString();
            // An exact match counts as enough; the warning label is shown only when credits fall
            // short.
            _hasEnoughCredits = credits >= RequiredCredits;
            creditsWarningLabelControl.Visible = !_hasEnoughCredits;
        }
    }
}
