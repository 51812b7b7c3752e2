/*
 * Registers tab-separated export: called with no parameters it runs the text-file export wizard in
 * tab mode on the given worksheet, and when parameters are passed it does nothing.
 */
using SyneLia.DataTools.GenericFiles.Other;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.GenericFiles.Csv {
  [Exporter("DataTools.GenericFiles.Tab.Export", "Tab Separated File", "Export data to a tab separated file", "Text Files",
    "SyneLia.DataTools.GenericFiles.Resources.ExportTab32.png", "SyneLia.DataTools.GenericFiles.Resources.ExportTab16.png")]
  public class TabExporter : BaseExporter {
    public override void Export(IWorksheet worksheet, params object[] parameters) {
      if (parameters == null || parameters.Length < 1)
        TextFileExportWizard.Run(worksheet, TextFileExportWizard.ExportModeEnum.Tab);
      else { }
    }
  }
}
