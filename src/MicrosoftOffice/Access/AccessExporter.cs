/*
 * Exports a worksheet's DataTable into a new table in an Access database through the Jet/ACE OLE
 * DB provider. Export gets a database path and table name, either from two caller parameters or
 * from a file dialog and a host text prompt checked by ValidateTableName, and passes them to
 * DoExport. DoExport opens a connection and refuses a table name that already exists. It then
 * issues a CREATE TABLE with an extra autoincrement key column plus one column per worksheet
 * column, typed by ConvertToAccessDataType. Finally it inserts the worksheet rows through an
 * OleDbDataAdapter whose insert command comes from an OleDbCommandBuilder.
 */
using System.Text.RegularExpressions;

namespace SyneLia.DataTools.MicrosoftOffice.Access
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.OleDb;
	using System.Text;
	using System.Windows.Forms;
	using SyneLia.DataTools.Interfaces.Exporters;
	using SyneLia.DataTools.Interfaces.HostApplication;

	/// <summary>
	/// An exporter for Microsoft Access
	/// </summary>
	[Exporter("MicrosoftOffice.Access.Export", "Access Database", "Export data to an Access Table", "Microsoft Office", "SyneLia.DataTools.MicrosoftOffice.Resources.msaccess.png", "")]
	public class AccessExporter : BaseExporter
	{
		/// <summary>
		/// Export to a Microsoft Access Database
		/// </summary>
		/// <param name="worksheet">The worksheet whose data will be exported</param>
		public override void Export(DataTools.Interfaces.HostApplication.IWorksheet worksheet, params object[] parameters)
		{
			// A worksheet with no columns is rejected before any dialog is shown.
			if (worksheet.Data.Columns.Count < 1)
				throw new ApplicationException("You must create some columns in the worksheet before exporting.");

			// Exactly two parameters, the database path then the table name, skip both prompts;
			// null or any other count prompts the user instead.
			if (parameters == null || parameters.Length != 2)
				using (var openFileDialog = new OpenFileDialog())
				{
					openFileDialog.Title = "Open Access Database";
					openFileDialog.Filter = "Microsoft Access Databases (*.mdb;*.accdb)|*.mdb;*.accdb";
					if (openFileDialog.ShowDialog() != DialogResult.OK)
						return;
					var tableName = Host.StringInput("Enter the name of the table you want to create",
					                                 worksheet.Title, 1, 50, ValidateTableName);
					// A null, empty or whitespace answer from the prompt ends the export without
					// an error.
					if (String.IsNullOrWhiteSpace(tableName))
						return;

					DoExport(worksheet, openFileDialog.FileName, tableName);
				}
			else
				DoExport(worksheet, parameters[0] as string, parameters[1] as string);
		}

		/// <summary>
		/// Allows us to validate the table name as the user is typing it in the on-line editor.
		/// </summary>
		/// <param name="tablename"></param>
		/// <returns></returns>
		public String ValidateTableName(String tablename)
		{
			// Returns an error message for the host to show, or null when the name is acceptable;
			// null, empty and whitespace-only names are rejected first.
			if (tablename == null || tablename.Trim() == String.Empty)
				return "No table name specified";
			// Only ASCII letters, digits and spaces match, so "Sales 2024" passes while
			// "Sales-2024" gets the invalid-name message.
			var regex =
				new System.Text.RegularExpressions.Regex("^[ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789 ]*$");
			if (!regex.IsMatch(tablename))
				return "Table name invalid: Only letters, numbers and spaces can be used.";
			return null;
		}

		/// <summary>
		/// Performs the export
		/// </summary>
		/// <param name="worksheet"></param>
		/// <param name="accessFile"></param>
		/// <param name="tableName"></param>
		private void DoExport(IWorksheet worksheet, String accessFile, String tableName)
		{
			// Jet/ACE OLE DB is a Windows component. Mono's OleDb is not implemented, and the finalizer of a refused
			// connection ends the process, so off Windows no connection is made.
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
				throw new NotSupportedException("Jet/ACE OLE DB, which reads and writes Office files, is not available on this system.");
			var connString = String.Format(
				"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Persist Security Info=False", accessFile);
			// The current cursor is saved so the finally block can restore it even when the
			// connection or SQL throws.
			var cursor = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				using (var accesConnection = new OleDbConnection(connString))
				{
					accesConnection.Open();
					// Existing table names are upper-cased before comparison, so "sales" is
					// refused when "SALES" already exists.
					var tables = accesConnection.GetSchema("Tables");
					var tableNames = new HashSet<String>();
					foreach (DataRow row in tables.Rows)
						tableNames.Add((row["TABLE_NAME"] as String).ToUpper());

					if (tableNames.Contains(tableName.ToUpper()))
						throw new ApplicationException("The table name you specified already exists.");
					CheckIdentifier(tableName);

					// The key column name is chosen so it does not clash with a worksheet column:
					// with worksheet columns "Id" and "Id1" the loop ends at "Id2".
					var prefix = "Id";
					var idColumn = "Id";
					var postfix = 0;
					while (worksheet.Data.Columns.Contains(idColumn))
					{
						postfix++;
						idColumn = prefix + postfix.ToString();
					}
					var sb = new StringBuilder();
					// For a worksheet with Name and Paid columns this builds "CREATE TABLE [Sales]
					// ([Id] AUTOINCREMENT, [Name]  CHAR(12), [Paid]  BIT)"; brackets allow the
					// spaces that ValidateTableName permits.
					sb.AppendFormat("CREATE TABLE [{0}] (", tableName);
					sb.AppendFormat("[{0}] AUTOINCREMENT", idColumn);
					foreach (DataColumn column in worksheet.Data.Columns)
					{
						// Each column name is checked before it is bracketed into the SQL text.
						CheckIdentifier(column.ColumnName);
						sb.AppendFormat(", [{0}]  {1}", column.ColumnName,
						                ConvertToAccessDataType(worksheet.Data, column));
					}
					sb.AppendLine(")");
					var command = new OleDbCommand(sb.ToString(), accesConnection);
					command.ExecuteNonQuery();

					var dataAdapter = new OleDbDataAdapter();
					// The select on the new table gives the adapter and command builder the schema
					// they need to generate the INSERT; AddWithKey makes Fill load key information
					// as well.
					dataAdapter.SelectCommand =
						new OleDbCommand(String.Format("SELECT * FROM [{0}]", tableName), accesConnection);
					dataAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
					var cb = new OleDbCommandBuilder(dataAdapter);
					cb.QuotePrefix = "[";
					cb.QuoteSuffix = "]";
					cb.SetAllValues = true;
					// Passing true makes the generated insert parameters use the column names.
					dataAdapter.InsertCommand = cb.GetInsertCommand(true);
					tables = new DataTable();
					dataAdapter.Fill(tables);

					// Update pushes the worksheet rows through the generated InsertCommand,
					// matching columns by name; the key column has no worksheet counterpart and is
					// left for Access to fill.
					dataAdapter.Update(worksheet.Data);
				}
			}
			finally
			{
				Cursor.Current = cursor;
			}
		}

		/// <summary>
		/// Rejects names that would break out of the bracketed identifier in the SQL text.
		/// </summary>
		/// <param name="name"></param>
		private static void CheckIdentifier(String name)
		{
			// A ']' would end the bracketed identifier early, so it is refused; null passes
			// through unchanged.
			if (name != null && name.IndexOf(']') >= 0)
				throw new ApplicationException("Table and column names cannot contain ']'.");
		}

		private String ConvertToAccessDataType(DataTable dataTable, DataColumn dataColumn)
		{
			var t = dataColumn.DataType;
			if (t == typeof(String))
			{
				// String columns are sized by their longest non-null value, with a minimum of 1: a
				// longest value of 12 characters gives CHAR(12), and 255 or more gives TEXT.
				var maxSize = 1;
				foreach (DataRow dataRow in dataTable.Rows)
				{
					if (dataRow[dataColumn] == null)
						continue;
					if (dataRow[dataColumn] == DBNull.Value)
						continue;
					var valueLength = Convert.ToString(dataRow[dataColumn]).Length;
					if (valueLength > maxSize)
						maxSize = valueLength;
				}
				return maxSize < 255 ? String.Format("CHAR({0})", maxSize) : "TEXT";
			}
			if (t == typeof(decimal))
				return "DECIMAL";
			if (t == typeof(bool))
				return "BIT";
			if (t == typeof(DateTime))
				return "DATETIME";
			// Any type not matched above, such as int or double, is created as TEXT.
			return "TEXT";
		}
	}
}
