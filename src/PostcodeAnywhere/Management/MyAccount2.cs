/*
 * Importer entry whose only effect is opening the account setup dialog; it produces no data.
 */
using SyneLia.DataTools.Interfaces.Importers;
using System.Data;

namespace SyneLia.DataTools.PostcodeAnywhere.Management
{
    [Importer("DataTools.PostcodeAnywhere.Management.MyAccount2", "My PostcodeAnywhere.co.uk Account", "Allows you to sign-up, log in and manage your PostcodeAnywhere.co.uk account", "Postcode Anywhere.co.uk", "SyneLia.DataTools.PostcodeAnywhere.Resources.AccountManagement32.png", "SyneLia.DataTools.PostcodeAnywhere.Resources.AccountManagement16.png")]
    public class MyAccount2 : BaseImporter
    {
        /// <summary>
        /// Returns null once the modal dialog closes, so callers receive no DataSet from this
        /// importer.
        /// </summary>
        public override DataSet Import(params object[] parameters)
        {
            AccountManager.ShowSetupDialog();
            return null;
        }
    }
}
