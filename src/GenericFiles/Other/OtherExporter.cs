/*
 * Exports a worksheet as a general text file: with no parameters it runs the text-file export
 * wizard in its Other mode, and when parameters are passed it does nothing.
 */
using SyneLia.DataTools.GenericFiles.Properties;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.GenericFiles.Other {
  [Exporter("DataTools.GenericFiles.Other.Export", "Text File", "Export data to a text file", "Text Files",
    "SyneLia.DataTools.GenericFiles.Resources.ExportOther32.png", "SyneLia.DataTools.GenericFiles.Resources.ExportOther16.png")]
  public class OtherExporter : BaseExporter {
    public override void Export(IWorksheet worksheet, params object[] parameters) {
      if (parameters == null || parameters.Length < 1)
        TextFileExportWizard.Run(worksheet, TextFileExportWizard.ExportModeEnum.Other);
      else { }
    }
  }
}
