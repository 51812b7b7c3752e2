/*
 * Writes the main view of a worksheet to an HTML file. A call with no parameters asks for a
 * destination in a save dialog, then hands the chosen path to the string overload. That overload
 * writes the view in single-file mode.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using SyneLia.DataTools.Interfaces.Exporters;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.GenericFiles.Csv
{
    [Exporter("DataTools.CommonFormats.Html.Export", "HTML", "Export data to an HTML file (and accompanying link files)",
        "Common Formats", "SyneLia.DataTools.CommonXml.Resources.ExportHtml32.png",
        "SyneLia.DataTools.CommonXml.Resources.ExportHtml16.png")]
    public class HtmlExporter : BaseExporter
    {
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
           
            // With no parameters the destination comes from a save dialog, and cancelling it
            // returns without writing anything.
            if (parameters == null || parameters.Length < 1)
            {
                using (SaveFileDialog fd = new SaveFileDialog())
                {
                    fd.Filter = "HTML Files (*.html)|*.html|HTML Files (*.htm)|*.htm|All Files (*.*)|*.*";
                    if (fd.ShowDialog() != DialogResult.OK) return;
                    else
                    {
                        // This binds to the string overload, not back to this params method,
                        // because a string argument is the more specific match.
                        Export(worksheet, fd.FileName);
                    }
                }
            }
        }

        public void Export(IWorksheet worksheet, string filename)
        {
            // SingleFile mode writes the exported view into the one path given, which is used
            // exactly as the dialog or caller supplied it.
            HtmlExportOptions opt = new HtmlExportOptions() { ExportMode=HtmlExportMode.SingleFile };
            worksheet.MainView.ExportToHtml(filename, opt);
        }
    }
    
}
