/*
 * Lets the user pick a plugin importer in a dialog and returns the DataSet that importer produces.
 * The manager loads the plugins, the dialog offers them, and the chosen importer's GetData is
 * called with the host. Cancelling the dialog, confirming with nothing selected, or an exception
 * from the importer all give null.
 */
using System;
using System.Linq;

namespace SyneLia.DataTools.Plugins
{
    [DataTools.Interfaces.LicenceTypeAttribute(DataTools.Interfaces.HostApplication.LicenceTypeEnum.Professional)]
    [DataTools.Interfaces.Importers.ImporterAttribute("ThirdPartyPlugins.Importers",
        "Other Sources",
        "Import data from third party plugins.",
        "",
        "SyneLia.DataTools.Plugins.Resources.FilingCabinet32.png",
        "SyneLia.DataTools.Plugins.Resources.FilingCabinet16.png")]
    public class ThirdPartyPluginImporter : DataTools.Interfaces.Importers.BaseImporter
    {
        public override System.Data.DataSet Import(params object[] parameters)
        {
            ThirdPartyPluginManager pluginManager = new ThirdPartyPluginManager();
            Interfaces.IJalmeRelImporter importer = null;
            using (ThirdPartyImporterDialog sd = new ThirdPartyImporterDialog(pluginManager))
            {
                if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    importer = sd.SelectedImporter;
                }
                else
                    return null;
            }

            // The dialog can close with OK while no importer is selected; that case returns null,
            // as cancelling does.
            if (importer != null)
            {
                try
                {
                    // The host is passed as IJalmeRel; if it does not implement that, the
                    // plugin receives null.
                    return importer.GetData(Host as Interfaces.IJalmeRel);
                }
                catch (System.Exception ex)
                {
                    // The error is shown to the user before null is returned, so the caller only
                    // sees an empty result.
                    Host.ShowException(ex);
                    return null;
                }
            }
            else
                return null;
        }
    }
}
