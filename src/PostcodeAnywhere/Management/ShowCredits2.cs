/*
 * Importer form of the show-credits step. It sends an unset or rejected account to the setup
 * dialog, otherwise shows the balances dialog, and yields no data.
 */
using SyneLia.DataTools.Interfaces.Importers;
using System.Data;

namespace SyneLia.DataTools.PostcodeAnywhere.Management
{
    [Importer("DataTools.PostcodeAnywhere.Management.ShowCredits2", "Show Credits", "Creates a new worksheet containing a list of all your available credits", "Postcode Anywhere.co.uk", "SyneLia.DataTools.PostcodeAnywhere.Resources.ShowCredits32.png", "SyneLia.DataTools.PostcodeAnywhere.Resources.ShowCredits16.png")]
    public class ShowCredits2 : BaseImporter
    {
        public override DataSet Import(params object[] parameters)
        {
            // Each run contacts the service twice when a key is saved: once here and once more
            // inside GetCredits.
            if (!AccountManager.IsSetup) AccountManager.ShowSetupDialog();
            else AccountManager.ShowCredits(false);
            return null;
        }
    }
}
