/*
 * Imports a Google Docs spreadsheet, under the Advanced licence type, by showing a modal dialog
 * and returning the DataSet that the dialog exposes. Parameters are not used.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Importers;
using System.Data;
using System.Windows.Forms;

namespace SyneLia.DataTools.GoogleDocs
{
    [ImporterAttribute("DataTools.GoogleDocs.SpreadsheetImporter", "Spreadsheet", "Import data from a Google Docs Spreadsheet", "Web-Based Apps|Google", @"SyneLia.DataTools.GoogleDocs.Resources.GoogleDocs32.png", @"SyneLia.DataTools.GoogleDocs.Resources.GoogleDocs16.png")]
    [LicenceTypeAttribute(HostApplication.LicenceTypeEnum.Advanced)]
    public class SpreadsheetImporter : BaseImporter
    {
        public override System.Data.DataSet Import(params object[] parameters)
        {
            using (Spreadsheet.GoogleSpreadsheetImporterDialog gsid = new Spreadsheet.GoogleSpreadsheetImporterDialog())
            {
                // Only an OK result returns gsid.Data, which is read before the using block
                // disposes the dialog. Any other result falls through to null.
                if (gsid.ShowDialog()== DialogResult.OK)                
                    return gsid.Data;
            }
            return null;
        }

    }
}
