/*
 * Reads worksheets or named ranges of an Excel workbook into a DataSet, with one DataTable per
 * requested name. Called with no arguments, Import shows a file chooser and then an import dialog,
 * and calls itself again with the workbook name, the header flag and the range names that the
 * dialog returns. Called with arguments, it checks them, builds an OLE DB connection string and
 * passes it to GetRanges. GetRanges opens one connection, reads every name in turn and types every
 * column as string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Importers;
using Microsoft.Win32;
using System.IO;
using System.Data;
using System.Data.OleDb;
using SyneLia.DataTools.MicrosoftOffice.Resources;
using System.Diagnostics;

namespace SyneLia.DataTools.MicrosoftOffice.Excel
{
    // From http://stackoverflow.com/questions/8534579/how-to-import-all-sheets-content-from-any-excel-workbook-2003-or-2007-in-c-a
    // and from http://www.csharp-examples.net/oledbschematable-excel-sheets/

    [Importer("MicrosoftOffice.Excel.Import", "Excel Worksheet", "Import data from an Excel workbook", "Microsoft Office",
        "SyneLia.DataTools.MicrosoftOffice.Resources.excel32.png")]
    public class ExcelImporter : BaseImporter
    {
        public static bool IsMicrosoftOffice2007DriverInstalled
        {
            get
            {
                // Gives the default value of the ACE provider's class key, or null when the key is
                // absent, which makes the check false.
                var officeDriverKey = Registry.GetValue("HKEY_CLASSES_ROOT\\Microsoft.ACE.OLEDB.12.0", string.Empty, string.Empty) as string;
                return officeDriverKey == "Microsoft.ACE.OLEDB.12.0";
            }
        }

        public override DataSet Import(params object[] parameters)
        {
            // Called with no parameters we must show the dialog to let the user choose the workbook
            if (parameters == null || parameters.Length == 0)
            {
                var ofd = new OpenFileDialog();
                ofd.DefaultExt = "*.xls?";
                ofd.Filter = Strings.ExcelFileFilter;
                ofd.Title = Strings.OpenExcelDialogTitle;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    var workbookFile = ofd.FileName;
                    // Only the ACE provider can open .xlsx, so without it the user may open the
                    // driver download page, and nothing is imported either way. ToLower lets
                    // ".XLSX" match too.
                    if (Path.GetExtension(workbookFile).ToLower() == ".xlsx" && !IsMicrosoftOffice2007DriverInstalled)
                    {
                        if (Host.YesNo(Strings.Office2007DriversMissing, "", false))
                            Process.Start(Strings.Office2007DriversUrl);
                        return null;
                    }
                    // The finally block resets the cursor even if the dialog throws.
                    Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        var dialog = new ExcelImportDialog();
                        dialog.WorkbookFileName = workbookFile;
                        // The recursive call passes three parameters, so it takes the argument
                        // branch below.
                        if (dialog.Run())
                            return Import(dialog.WorkbookFileName, dialog.UseHeaders, dialog.RangeNames);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
                return null;
            }

            // Otherwise the parameters must include the workbook file name, a boolean indicating whether the first column of data is a set of headers or names of columns, and
            // the names of worksheets or ranges to import
            if (parameters.Length != 3)
                throw new ArgumentException("There must be at least 3 parameters to the call to ImportWorksheet.");
            var workbookFileName = parameters[0] as string;
            // A value that is not a bool becomes null here and is rejected by the HasValue check.
            var useHeaders = parameters[1] as bool?;
            var ranges = new List<string>();
            // Since exactly three parameters pass the check, only parameters[2] is read. A string
            // gives one name, and an array such as {"Sheet1$", "Totals"} gives two tables.
            for (var i = 2; i < parameters.Length; i++)
            {
                if (parameters[i] is string)
                    ranges.Add(parameters[i] as string);
                else if (parameters[i] is string[])
                {
                    var stringParameters = parameters[i] as string[];
                    foreach (var param in stringParameters)
                        ranges.Add(param);
                }
                else
                    throw new ArgumentException("Parameter " + i + " not valid. Must be a string or string array");
            }
            if (string.IsNullOrEmpty(workbookFileName))
                throw new ArgumentNullException("parameters[0]", "Workbook filename not specified.");
            if (!useHeaders.HasValue)
                throw new ArgumentNullException("parameters[1]", "'Use headers' not specified.");
            if (ranges.Count < 1)
                throw new ArgumentNullException("parameters[2-n]", "Worksheet/range names not specified.");

            var builder = new OleDbConnectionStringBuilder();
            builder.DataSource = workbookFileName;
            // The provider follows the installed driver, not the file extension, so .xls files
            // also go through ACE when it is present.
            if (IsMicrosoftOffice2007DriverInstalled)
            {
                builder.Provider = "Microsoft.ACE.OLEDB.12.0";
                // With HDR=YES the first row supplies the column names. IMEX=1 makes the driver
                // read columns of mixed types as text.
                builder["Extended Properties"] = string.Format("Excel 12.0;HDR={0};IMEX=1", useHeaders.Value ? "YES" : "NO");
            }
            else
            {
                builder.Provider = "Microsoft.Jet.OLEDB.4.0";
                builder["Extended Properties"] = string.Format("Excel 8.0;HDR={0};IMEX=1", useHeaders.Value ? "YES" : "NO");
            }
            return GetRanges(ranges.ToArray(), builder.ConnectionString);
        }

        private static DataSet GetRanges(string[] worksheetNames, string connectionString)
        {
            // Jet/ACE OLE DB is a Windows component. Mono's OleDb is not implemented, and the finalizer of a refused
            // connection ends the process, so off Windows no connection is made.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                throw new NotSupportedException("Jet/ACE OLE DB, which reads and writes Office files, is not available on this system.");
            // Open runs before the try block, so if it fails there is no connection to close.
            var conn = new OleDbConnection(connectionString);
            conn.Open();

            try
            {
                var ds = new DataSet();
                foreach (var worksheetName in worksheetNames)
                {
                    var sheetName = worksheetName;
                    // The name goes inside the brackets as given: a worksheet is addressed as its
                    // name followed by $, and a named range by its name alone.
                    var adapter = new OleDbDataAdapter(string.Format("select * from [{0}]", sheetName), conn);
                    var table = new DataTable();
                    // FillSchema creates the columns without rows, so their DataType can still be
                    // changed to string before Fill loads values into them.
                    adapter.FillSchema(table, SchemaType.Source);
                    foreach (DataColumn column in table.Columns)
                        column.DataType = typeof(string);
                    adapter.Fill(table);
                    // Tables keep the order of the requested names, and because they have no names
                    // the DataSet gives them default ones.
                    ds.Tables.Add(table);
                }
                return ds;
            }
            finally
            {
                // The connection is closed whether every range loaded or a query threw.
                conn.Close();
            }
        }
    }
}
