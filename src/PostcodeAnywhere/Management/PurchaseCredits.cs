/*
 * Process entry that opens the credit purchase page, or opens the setup dialog instead when no key
 * is saved or the saved keys fail the service check.
 */
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.PostcodeAnywhere.Management
{
    [Process("DataTools.PostcodeAnywhere.Management.PurchaseCredits", "Purchase Credits", "Links to your PostcodeAnywhere.co.uk online account", "Tools and Utilities|PostcodeAnywhere|Account Management", "SyneLia.DataTools.PostcodeAnywhere.Resources.PurchaseCredits32.png", "", -990000)]
    public class PurchaseCredits : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Reading IsSetup contacts the service whenever a key is saved.
            if (!AccountManager.IsSetup) AccountManager.ShowSetupDialog();
            else AccountManager.GoToPurchaseUrl();
        }

    }
}
