/*
 * Registers a Google Analytics importer under Web-Based Apps|Google, hidden by ExcludeAttribute;
 * its Import ignores its parameters and returns null.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Importers;
using System.Linq;
using System.Windows.Forms;

namespace SyneLia.DataTools.GoogleDocs
{
    [ExcludeAttribute()]
    [ImporterAttribute("DataTools.GoogleDocs.GoogleAnalyticsImporter", "Google Analytics", "Import data from Google Analytics", "Web-Based Apps|Google", "", "")]
    public class GoogleAnalyticsImporter : BaseImporter
    {
        public override System.Data.DataSet Import(params object[] parameters)
        {
            return null;
        }
    }
}
