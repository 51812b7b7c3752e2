/*
 * Registers a second excluded Google Search importer, placed in the Web-Based Apps|Google
 * category, that forwards all its work to GoogleSearchImporter.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Importers;
using System.Data;
using System.Windows.Forms;

namespace SyneLia.DataTools.GoogleDocs
{
    [ImporterAttribute("DataTools.GoogleDocs.GoogleSearchImporter2", "Google Search", "Import data from Google Search", "Web-Based Apps|Google", @"SyneLia.DataTools.GoogleDocs.Resources.Google32.png", @"SyneLia.DataTools.GoogleDocs.Resources.Google16.png")]
    [ExcludeAttribute()]
    public class GoogleSearchImporter2 : BaseImporter
    {
        public override System.Data.DataSet Import(params object[] parameters)
        {
            // Builds a GoogleSearchImporter that shares this importer's Host. It then passes the
            // parameters through unchanged and returns that importer's result, which the shown
            // Import sets to null.
            GoogleSearchImporter gsi = new GoogleSearchImporter()
            {
                Host = base.Host,
            };
            return gsi.Import(parameters);
        }
    }
}
