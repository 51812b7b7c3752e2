/*
 * Process entry that opens the account setup dialog modally each time it runs, ignoring its
 * parameters.
 */
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.PostcodeAnywhere.Management
{
    [Process("DataTools.PostcodeAnywhere.Management.MyAccount", "My PostcodeAnywhere.co.uk Account", "Allows you to sign-up, log in and manage your PostcodeAnywhere.co.uk account", "Tools and Utilities|PostcodeAnywhere|Account Management", "SyneLia.DataTools.PostcodeAnywhere.Resources.AccountManagement32.png", "SyneLia.DataTools.PostcodeAnywhere.Resources.AccountManagement16.png", -999999)]
    public class MyAccount : ComplexProcess
    {
        /// <summary>
        /// Blocks until the setup dialog closes; no key validation happens on this path.
        /// </summary>
        public override void Process(params object[] parameters)
        {
            AccountManager.ShowSetupDialog();            
        }
    }
}
