/*
 * Lets the user pick a plugin exporter in a dialog and hands it copies of worksheet data. A
 * ThirdPartyPluginManager loads the plugins, the dialog selects one, and the chosen worksheets are
 * copied into a DataSet passed to SaveData. Errors raised while picking worksheets or saving are
 * shown through the host.
 */
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Plugins
{
    [DataTools.Interfaces.Exporters.ExporterAttribute("ThirdPartyPlugins.Exporters",
         "Other Sources",
         "Export data to third party plugins.",
         "",
         "SyneLia.DataTools.Plugins.Resources.FilingCabinet32.png",
         "SyneLia.DataTools.Plugins.Resources.FilingCabinet16.png")]
    [DataTools.Interfaces.LicenceTypeAttribute(DataTools.Interfaces.HostApplication.LicenceTypeEnum.Professional)]
    public class ThirdPartyPluginExporter : DataTools.Interfaces.Exporters.BaseExporter
    {
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            // With no worksheets open there is nothing to export, so no dialog is shown.
            if (Host.Worksheets.Length < 1)
                return;
            ThirdPartyPluginManager pluginManager = new ThirdPartyPluginManager();
            Interfaces.IJalmeRelExporter exporter = null;
            using (ThirdPartyExporterDialog sd = new ThirdPartyExporterDialog(pluginManager))
            {
                if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    exporter = sd.SelectedExporter;
                }
                else
                    return;
            }

            if (exporter != null)
            {
                try
                {
                    IWorksheet[] worksheets = null;
                    // A MultiTable exporter may take several worksheets, chosen through the host;
                    // any other exporter gets only the worksheet passed in.
                    if (exporter.MultiTable)
                        worksheets = Host.SelectWorksheets(worksheet);
                    else
                        {
                            worksheets = new IWorksheet[1];
                            worksheets[0]=(worksheet);
                        }

                    // The DataSet is disposed as soon as SaveData returns.
                    using (System.Data.DataSet data = new System.Data.DataSet())
                    {
                        foreach (var ws in worksheets)
                        {
                            // Copy gives a table that belongs to no DataSet, which Add requires;
                            // two worksheets whose tables share a name make Add throw, and the
                            // catch below reports it.
                            data.Tables.Add(ws.Data.Copy());
                        }
                        exporter.SaveData(Host as Interfaces.IJalmeRel, data);
                    }
                }
                catch (System.Exception ex)
                {
                    Host.ShowException(ex);
                }
            }
        }
    }
}
