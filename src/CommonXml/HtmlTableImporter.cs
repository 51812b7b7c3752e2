/*
 * Asks the user for a file or URL through a dialog filtered to HTML files, then returns the
 * DataSet that a helper builds from the selected URL.
 */
using System.Data;
using System.Windows.Forms;
using SyneLia.DataTools.CommonXml.HtmlTable;
using SyneLia.DataTools.Interfaces.Importers;

namespace SyneLia.DataTools.CommonXml
{
    [Importer("DataTools.CommonXml.HtmlTableImporter", "HTML Tables", "Import the tables of a web page or an HTML file",
        "Common Formats", "SyneLia.DataTools.CommonXml.Resources.ExportHtml32.png",
        "SyneLia.DataTools.CommonXml.Resources.ExportHtml16.png")]
    public class HtmlTableImporter : BaseImporter
    {
        public override DataSet Import(params object[] parameters)
        {
            using (UrlImporterGetFileDialog dlg = new UrlImporterGetFileDialog() { Filter = "HTML Files (*.htm;*.html)|*.htm;*.html|All Files (*.*)|*.*" })
            {
                // Any result other than OK ends the import with null rather than an empty DataSet,
                // so callers must check for null.
                if (dlg.ShowDialog() != DialogResult.OK) return null;
                // TableDataset is read before the using block disposes the helper, so the value is
                // fetched while the helper is still live.
                using (HtmlTableImporterHelper helper = new HtmlTableImporterHelper(dlg.SelectedUrl))
                    return helper.TableDataset;
            }
        }
    }
}
