/*
 * Reads sheets or named ranges of an Excel workbook through OLE DB into a DataSet, one table per
 * range. Import gets the file, range names and header flag either from ExcelImportDialog or from
 * its parameters. MicrosoftExcelImport then opens one connection, chooses the ACE 12.0 or Jet 4.0
 * provider from a registry check, and calls ExcelRangeToDataTable once for each name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using SyneLia.DataTools.Interfaces.Importers;
using System.Data.OleDb;
using Microsoft.Win32;

namespace SyneLia.DataTools.MicrosoftOffice.Excel
{
    /// <summary>
    /// Imports data from an Excel workbook or csv file.
    /// </summary>
    [SyneLia.DataTools.Interfaces.Importers.Importer(
         Id = "DataTools.MicrosoftOffice.Excel.Importer",
         Name = "Microsoft Excel Worksheet", 
         Description = "Import data from an Excel workbook or csv file",
         Category = "Microsoft Office",
         Icon = "SyneLia.DataTools.MicrosoftOffice.Resources.excel32.png",
         SmallIcon = "SyneLia.DataTools.MicrosoftOffice.Resources.excel16.png")]
    public class ExcelImporter : BaseImporter
    {
        /// <summary>
        /// Runs the importer.
        /// </summary>
        /// <param name="parameters">An array of parameters for the exporter, or null:
        ///		[0] (optional) The filename. If not set, a dialog is displayed.
        ///     [1] (optional but required if [0] is set) A list of ranges to import.
        ///     [2] (optional) A boolean indicating if the top row should be treated as a header for the table. Default is true.
        /// </param>
        /// <returns>A DataSet consisting of tables of imported data.</returns>
        public override DataSet Import(params object[] parameters)
        {
            if (parameters == null || parameters.Length == 0)
            {
                using (var dialog = new ExcelImportDialog())
                {
                    // Run returns false when the dialog is cancelled, and Import then returns
                    // null.
                    if (dialog.Run())
                    {
                        return MicrosoftExcelImport(dialog.WorkbookFileName, dialog.UseHeaders, dialog.RangeNames);
                    }
                    return null;
                }
            }
            else
            {
                // Silent use needs at least a file name and the range list; a third element is
                // optional.
                if (parameters.Length < 2)
                    throw new ArgumentException("Filename parameter and range names expected.");

                string filename = parameters[0] as string;
                if (String.IsNullOrEmpty(filename))
                    throw new ArgumentNullException("parameters[0]");

                // The range list must be a string array; a List<string> or a single string fails
                // the cast and is rejected as null.
                var rangeNames = parameters[1] as string[];
                if (rangeNames == null || rangeNames.Length == 0)
                    throw new ArgumentNullException("parameters[1]");

                bool useHeaders = true;

                // A missing or non-Boolean third element leaves headers on.
                if (parameters.Length >= 3)
                    if( parameters[2] is Boolean) useHeaders = (bool)parameters[2];

                return MicrosoftExcelImport(filename, useHeaders, rangeNames);
                
            }
        }

        public static bool IsMicrosoftOffice2007DriverInstalled
        {
            get
            {
                return IsDriverInstalled(_data_provider_registry_keyname, _data_provider_string);
            }
        }

        /// <summary>
        /// Returns true only when the key exists and holds a value with exactly that name; an
        /// absent key gives false.
        /// </summary>
        private static bool IsDriverInstalled(string registryKey, string registryValue)
        {
            using (var driversKey = Registry.LocalMachine.OpenSubKey(registryKey))
            {
                if (driversKey == null)
                    return false;

                return driversKey.GetValueNames().Contains(registryValue);
            }
        }

        private DataSet MicrosoftExcelImport(string fileName, bool useHeaders, string[] rangeNames)
        {
            bool isMicrosoftOffice2007Installed = ExcelImporter.IsMicrosoftOffice2007DriverInstalled;
            string connectionString;

            // HDR follows useHeaders, so with false the first row is read as data; IMEX=1 is used
            // with both providers.
            if (isMicrosoftOffice2007Installed)
                connectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0;HDR={1};IMEX=1\"", fileName, useHeaders ? "YES" : "NO");
            else
                connectionString =  string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR={1};IMEX=1\"", fileName, useHeaders ? "YES" : "NO");

            var connection = new OleDbConnection(connectionString);
            connection.Open();

            try
            {
                // Read Excel files
                var adapter = new OleDbDataAdapter();
                var dataSet = new DataSet();
                // One adapter serves every range; each call to ExcelRangeToDataTable gives it a
                // new select command.
                foreach (var rangeRow in rangeNames)
                {
                    DataTable destTable = ExcelRangeToDataTable(adapter, rangeRow, connection);
                    // Tables are named after the range as passed, for example "Sheet1$"; a name
                    // repeated in rangeNames makes Tables.Add throw, since a DataSet cannot hold
                    // two tables with the same name.
                    destTable.TableName = rangeRow;
                    dataSet.Tables.Add(destTable);
                }
                return dataSet;
            }
            finally
            {
                // The connection is closed even when a range fails, and in that case no DataSet is
                // returned.
                connection.Close();
            }
        }

        private static DataTable ExcelRangeToDataTable(OleDbDataAdapter adapter, string rangeRow, OleDbConnection excelConnection)
        {
            // The brackets let names with spaces or a "$" form valid SQL, for example "SELECT *
            // FROM [Sheet1$]".
            string command = string.Format("SELECT * FROM [{0}]", rangeRow);
            adapter.SelectCommand = new OleDbCommand(command, excelConnection);
            var sourceData = new DataTable();
            // The schema is loaded first so that column names can be changed before any rows are
            // read.
            adapter.FillSchema(sourceData, SchemaType.Source);
            // An unnamed column becomes "_EmptyColumnName" and each ampersand is doubled, so "R&D"
            // becomes "R&&D".
            foreach (DataColumn oc in sourceData.Columns)
            {
                //It happens that oc.columnName is an empty string
                if(oc.ColumnName.Length == 0) oc.ColumnName = "_EmptyColumnName";

                //Ampersands have to be replaced with the coded equivilant to avoid XML errors.
                oc.ColumnName = oc.ColumnName.Replace("&", "&&");
            }

            adapter.Fill(sourceData);
            // A copy of the filled table is returned and the source table is disposed.
            var destTable = sourceData.Copy();
            sourceData.Dispose();
            return destTable;
        }

        /// <summary>
        /// IsMicrosoftOffice2007DriverInstalled looks under this key for a value named by the
        /// constant below; if it is found, the ACE provider is used.
        /// </summary>
        private const string _data_provider_registry_keyname = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";
        private const string _data_provider_string = "Microsoft Access Database Engine 2010 (English)";
    }
}
