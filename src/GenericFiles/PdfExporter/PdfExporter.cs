/*
 * Exports a worksheet's grid view to a PDF file. The file name comes from a save dialog when no
 * parameters are given, or otherwise from the first parameter, and both paths meet in DoExport.
 */
using System;
using SyneLia.DataTools.GenericFiles.Properties;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.HostApplication;
using DevExpress.XtraGrid.Views.Base;

namespace SyneLia.DataTools.GenericFiles.PdfExporter {
  [Exporter("DataTools.GenericFiles.Pdf.Export", "Adobe PDF", "Export data to an Adobe PDF file", "Common Formats",
    "SyneLia.DataTools.GenericFiles.Resources.ExportPdf32.png", "SyneLia.DataTools.GenericFiles.Resources.ExportPdf16.png")]
  public class PdfExporter : BaseExporter {
    public override void Export(IWorksheet worksheet, params object[] parameters) {
      if (parameters == null || parameters.Length < 1) {
        using (System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog()) {
          dlg.Filter = "Adobe PDF Files (*.pdf)|*.pdf|All Files (*.*)|*.*";
          if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
          DoExport(worksheet, dlg.FileName);
        }
      }
      else {
        // A first parameter that is not a non-empty string throws ArgumentNullException.
        string fileName = parameters[0] as string;
        if (String.IsNullOrEmpty(fileName)) throw new ArgumentNullException("Filename parameter must be specified");
        DoExport(worksheet, fileName);
      }
    }

    /// <summary>
    /// The worksheet's MainView must be a grid BaseView, or the cast throws.
    /// </summary>
    public void DoExport(IWorksheet worksheet, String filename) {
      ((BaseView)worksheet.MainView).ExportToPdf(filename);
    }

  }
}
