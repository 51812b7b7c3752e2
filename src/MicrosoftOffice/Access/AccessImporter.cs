using System;
using System.Linq;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Importers;
using System.Data;
using System.Data.OleDb;
using Strings = SyneLia.DataTools.MicrosoftOffice.Resources.Strings;
using System.IO;
using System.Collections.Generic;

namespace SyneLia.DataTools.MicrosoftOffice.Access
{
    /// <summary>
    /// Imports data from a Microsoft Access 97 database
    /// </summary>
    [SyneLia.DataTools.Interfaces.Importers.Importer(
         Id = "MicrosoftOffice.Access.Import", 
         Name = "Access Database", 
         Description = "Import data from an Access Table or Query",
         Category = "Microsoft Office",
         Icon = "SyneLia.DataTools.MicrosoftOffice.Resources.msaccess.png",
         SmallIcon = null)]
    public class AccessImporter : BaseImporter
    {
        /// <summary>
        /// Run the importer.
        /// </summary>
        /// <param name="parameters">An array of parameters for the exporter, or null:
        ///		[0] The filename. If not set, a dialog is displayed.
        ///     [1] (optional but required if [0] is set) Database password
        ///		[2-n] the list of Access objects (table or query) to import.
        ///     
        ///     [0] and [2] are required, and cannot be null or empty.
        /// </param>
        /// <returns></returns>
        public override DataSet Import(params object[] parameters)
        {
            // The dialog path passes an empty password as null, so the no-password connection
            // string is chosen.
            if (parameters == null || parameters.Length == 0)
            {
                using (var dialog = new AccessImporterDialog())
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return null;

                    return DoImport(dialog.Filename, dialog.ObjectsToImport, string.IsNullOrEmpty(dialog.Password) ? null : dialog.Password);
                }
            }
            else
            {
                // The silent path needs at least three entries: the file name, the password (which
                // may be null), then one or more table or query names.
                if (parameters.Length < 3)
                    throw new ArgumentException(Strings.AccessRequiresThreeParameters);

                string filename = parameters[0] as string;
                // A non-string password becomes null through "as" and is treated as no password.
                string password = parameters[1] as string;
                var tablesToImport = new List<string>();
                // Entries after index 1 that are not strings are skipped silently. If every one is
                // skipped, ArgumentNullException follows.
                for (int i = 2; i < parameters.Length; i++)
                {
                    string table = parameters[i] as string;
                    if (table != null)
                        tablesToImport.Add(table);
                }

                if (filename == null)
                    throw new ArgumentNullException("parameters[0]", Strings.AccessNullFilename);

                if (tablesToImport.Count < 1)
                    throw new ArgumentNullException("parameters[2-n]", Strings.AccessNullTableName);

                return DoImport(filename, tablesToImport.ToArray(), password);
            }
        }

        /// <summary>
        /// Performs the actual import.
        /// </summary>
        /// <param name="fileName">The database file name</param>
        /// <param name="tables">Tables or queries to import.</param>
        /// <param name="password">Database password</param>
        /// <returns>The dataset that were imported.</returns>
        private DataSet DoImport(string fileName, string[] tables, string password)
        {
            // Checked before connecting, so a missing file gives FileNotFoundException carrying
            // the path instead of an OLE DB error.
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Unable to find access database.", fileName);


            // The ACE provider is always used here, with no Jet fallback. Without a password, the
            // format ignores {1}.
            string connectionString = string.Format(string.IsNullOrEmpty(password) ? "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Persist Security Info=False" : "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Jet OLEDB:Database Password={1};", fileName, password);
            // The using block disposes the connection even when one object fails to load.
            // Jet/ACE OLE DB is a Windows component. Mono's OleDb is not implemented, and the finalizer of a refused
            // connection ends the process, so off Windows no connection is made.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                throw new NotSupportedException("Jet/ACE OLE DB, which reads and writes Office files, is not available on this system.");
            using (OleDbConnection olecon = new OleDbConnection(connectionString))
            {
                olecon.Open();
                DataSet res = new DataSet();

                foreach (string tbName in tables)
                {
                    OleDbCommand cmd = new OleDbCommand(tbName);

                    // With TableDirect, the command text is the table or query name itself, not
                    // SQL.
                    cmd.CommandType = CommandType.TableDirect;
                    cmd.Connection = olecon;
                    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Tables keep the order given. Each one is added unnamed, so the DataSet names
                    // them "Table1", "Table2" and so on, and repeated object names do not clash.
                    res.Tables.Add(dt);
                }

                return res;
            }
        }
    }
}
