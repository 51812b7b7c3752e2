/*
 * Imports a fixed-width SQL Server .rpt text file into a one-table DataSet through a file dialog
 * and FixedLengthTextFileReader. Passing any parameters returns null.
 */
namespace SyneLia.DataTools.GenericFiles.Fixed
{
    using ZENBERA.Utils.IO;
    using SyneLia.DataTools.Interfaces.Importers;
    using System.Data;
    using System.Windows.Forms;

    [Importer("DataTools.SQLServerRptFile.Import", "SQL Server RPT File", "Import data from a SQL Server RPT File", "Databases|Server Based|SQL Server", "SyneLia.DataTools.DataMiscellaneous.Resources.SqlServerRpt32.png", "SyneLia.DataTools.DataMiscellaneous.Resources.SqlServerRpt16.png"), SyneLia.DataTools.Interfaces.LicenceType(SyneLia.DataTools.Interfaces.HostApplication.LicenceTypeEnum.Standard)]
    public class SqlServerRptFileImporter : BaseImporter
    {
        public override DataSet Import(params object[] parameters)
        {
            if ((parameters == null) || (parameters.Length == 0))
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "SQL Server RPT files (*.rpt)|*.rpt|All files (*.*)|*.*";
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return null;
                    }
                    // This text is handed to the reader as its footer marker.
                    string[] footerLines = new string[] { "affected)" };
                    FixedLengthTextFileReader reader = new FixedLengthTextFileReader(dialog.FileName, true, false, false, footerLines);
                    // Field positions are detected from the file itself, and they must be detected
                    // before ImportedData is read.
                    reader.AutoDetectFieldDefs();
                    DataTable table = reader.ImportedData;
                    // The first row the reader returns is dropped before the table is returned. If
                    // the reader returned no rows, this call throws, and nothing here catches it.
                    table.Rows.RemoveAt(0);
                    DataSet set = new DataSet();
                    set.Tables.Add(table);
                    return set;
                }
            }
            return null;
        }
    }
}
