/*
 * Declares a Google Search importer listed under Web-Based Apps|Search Engines with two embedded
 * PNG resources and marked with ExcludeAttribute. Its Import ignores the parameters it is given
 * and returns null.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Importers;
using System.Data;
using System.Windows.Forms;

namespace SyneLia.DataTools.GoogleDocs
{
    [ExcludeAttribute()]
    [ImporterAttribute("DataTools.GoogleDocs.GoogleSearchImporter", "Google Search", "Import data from Google Search", "Web-Based Apps|Search Engines", @"SyneLia.DataTools.GoogleDocs.Resources.Google32.png", @"SyneLia.DataTools.GoogleDocs.Resources.Google16.png")]
    public class GoogleSearchImporter : BaseImporter
    {
        public override System.Data.DataSet Import(params object[] parameters)
        {
            return null;
        }
    }
}
