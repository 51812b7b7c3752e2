/*
 * Registers a Google Base importer under Web-Based Apps|Google, marked with ExcludeAttribute;
 * Import takes no input from its parameters and hands back a null DataSet.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Importers;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraWizard;

namespace SyneLia.DataTools.GoogleDocs
{
    [ImporterAttribute("DataTools.GoogleDocs.GoogleBaseImporter", "Google Base", "Import data from Google Base", "Web-Based Apps|Google", "", "")]
    [ExcludeAttribute()]
    public class GoogleBaseImporter : BaseImporter
    {
        public override DataSet Import(params object[] parameters)
        {
            return null;
        }
    }
}
