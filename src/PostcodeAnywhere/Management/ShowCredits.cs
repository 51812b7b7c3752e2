/*
 * Process entry that shows the credit balances dialog when the account validates, and the setup
 * dialog otherwise.
 */
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.PostcodeAnywhere.Management
{
    [Process("DataTools.PostcodeAnywhere.Management.ShowCredits", "Show Credits", "Creates a new worksheet containing a list of all your available credits", "Tools and Utilities|PostcodeAnywhere|Account Management", "SyneLia.DataTools.PostcodeAnywhere.Resources.ShowCredits32.png", "", -980000)]
    public class ShowCredits : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // When set up, ShowCredits checks the keys again through GetCredits, so the service is
            // validated twice per run.
            if (!AccountManager.IsSetup) AccountManager.ShowSetupDialog();
            else AccountManager.ShowCredits(false);
        }
    }
}
