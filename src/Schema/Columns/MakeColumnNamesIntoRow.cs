using System;
using System.Data;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Schema.Columns
{
    /// <summary>
    /// Makes the columns of data become a row of data, and then renames the columns with generated
    /// serial names
    /// </summary>
    [Process("DataTools.Schema.Columns.MakeColumnNamesIntoRow", "Make Column Names in to Row", "Change the column names in the worksheet in to a row. This is useful when you have imported data from another format that did not include headers and the first row was assumed to be the header line (such as CSV).", "Schema and Data|Columns", "SyneLia.DataTools.Schema.Resources.WorksheetColNamesToRow32.png", "", -999400, false),
     ContextFlags(ContextFlagsEnum.HostMenu | ContextFlagsEnum.ControlMenu)]
    public class MakeColumnNamesIntoRow : ComplexProcess
    {
        /// <summary>
        /// Process this process
        /// </summary>
        /// <param name="parameters">parameters to process (none for UI)</param>
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length == 0)
            {
                // A sheet with no columns has no headers to turn into a row.
                if (Worksheet.AllColumns.Length < 1) return;
                if (!Host.YesNo("This will change the column headers in to a row and then create new column headers. Are you sure you want to do this?", "", true, true)) return;
                DoProcess();
            }
            else
                DoProcess();
        }

        /// <summary>
        /// Gets the cell value for a given data column's current value so the column's value could become
        /// the row's value, and then the column's name changed
        /// </summary>
        /// <param name="dataColumn">Data column to process</param>
        /// <returns>retrieved cell value or DBNull</returns>
        private object GetCellValue(DataColumn dataColumn)
        {
            // Only string, bool, DateTime and decimal columns take their header as a value; other
            // types, such as int, get DBNull.
            var t = dataColumn.DataType;

            if (t == typeof(string)) return dataColumn.ColumnName;
            if (t == typeof(bool))
            {
                bool output;
                if (Boolean.TryParse(dataColumn.ColumnName, out output))
                    return output;
                return DBNull.Value;
            }
            if (t == typeof(DateTime))
            {
                DateTime output;
                // Parsing uses the current culture.
                if (DateTime.TryParse(dataColumn.ColumnName, out output))
                    return output;
                return DBNull.Value;
            }
            if (t == typeof(decimal))
            {
                decimal output;
                // For a decimal column, a header of "12.5" becomes 12.5; "Price" becomes DBNull.
                if (Decimal.TryParse(dataColumn.ColumnName, out output))
                    return output;
                return DBNull.Value;
            }
            return DBNull.Value;
        }

        /// <summary>
        /// Does the actual processing of changing the column's headers in to data
        /// and then generating new column headers
        /// </summary>
        private void DoProcess()
        {
            // Repeated here because the parameter path reaches this method without the check.
            if (Worksheet.Data.Columns.Count < 1 ) return;
            // The row is filled before any renaming, so it holds the old headers.
            var row = Worksheet.Data.NewRow();
            foreach (DataColumn col in Worksheet.Data.Columns)
                row[col] = GetCellValue(col);
            // Inserting at index 0 makes the old headers the first data row.
            Worksheet.Data.Rows.InsertAt(row, 0);
            
            Worksheet.EventsOff();
            try
            {
                foreach (var col in Worksheet.AllColumns)
                {
                    // A new name is generated for every column, each unique.
                    col.DataColumn.ColumnName = Worksheet.GenerateUniqueColumnName();
                    // FieldName has to follow the new ColumnName, or the grid column would no
                    // longer bind to its data.
                    col.GridColumn.FieldName = col.DataColumn.ColumnName;
                    col.GridColumn.Caption = col.DataColumn.ColumnName;
                }
            }
            finally
            {
                Worksheet.EventsOn();
                // Runs in finally after events are back on, so the changed columns are refreshed
                // even if a rename throws.
                Worksheet.PopulateChangedColumns();
            }
        }
    }
}
