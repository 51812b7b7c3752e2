/*
 * Importer form of the purchase step. An unset or rejected account goes to the setup dialog;
 * otherwise the purchase page opens and no data is produced.
 */
using SyneLia.DataTools.Interfaces.Importers;
using System.Data;

namespace SyneLia.DataTools.PostcodeAnywhere.Management
{
    [Importer("DataTools.PostcodeAnywhere.Management.PurchaseCredits2", "Purchase Credits", "Links to your PostcodeAnywhere.co.uk online account", "Postcode Anywhere.co.uk", "SyneLia.DataTools.PostcodeAnywhere.Resources.PurchaseCredits32.png", "SyneLia.DataTools.PostcodeAnywhere.Resources.PurchaseCredits16.png")]
    public class PurchaseCredits2 : BaseImporter
    {
        /// <summary>
        /// Returns null in both branches; the dialog or the opened page is the only effect.
        /// </summary>
        public override DataSet Import(params object[] parameters)
        {
            if (!AccountManager.IsSetup) AccountManager.ShowSetupDialog();
            else AccountManager.GoToPurchaseUrl();
            return null;
        }

    }
}
