/*
 * Writes the main view of a worksheet to an MHTML file. A call with no parameters asks for a
 * destination in a save dialog, then passes the chosen path to the string overload. That overload
 * exports the view in single-file mode.
 */
using SyneLia.DataTools.Interfaces.Exporters;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using SyneLia.DataTools.Interfaces.HostApplication;


namespace SyneLia.DataTools.GenericFiles.Csv
{
    [Exporter("DataTools.CommonFormats.Mht.Export", "Mail Extension HTML (MHTML)", "Export data to a Mail Extension HTML (MHTML) file",
        "Common Formats", "SyneLia.DataTools.CommonXml.Resources.ExportHtml32.png",
        "SyneLia.DataTools.CommonXml.Resources.ExportHtml16.png")]
    public class MhtExporter : BaseExporter
    {
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            // When no parameters are passed, the save dialog supplies the path, and cancelling it
            // leaves without exporting.
            if (parameters == null || parameters.Length < 1)
            {
                using (SaveFileDialog fd = new SaveFileDialog())
                {
                    fd.Filter = "MHT Files (*.mht)|*.mht|All Files (*.*)|*.*";
                    if (fd.ShowDialog() != DialogResult.OK) return;
                    else
                    {
                        // A string argument picks the string overload over this params method, so
                        // this call does not recurse.
                        Export(worksheet, fd.FileName);
                    }
                }
            }
        }

        public void Export(IWorksheet worksheet, string filename)
        {
            // MHTML export takes an HTML export mode, set here to SingleFile for the one target
            // path.
            MhtExportOptions opt = new MhtExportOptions() { ExportMode=HtmlExportMode.SingleFile };
            worksheet.MainView.ExportToMht(filename, opt);
        }
    }
}
