/*
 * Copies worksheet columns into new columns, with unique names derived from the originals. Process
 * resolves each parameter to a DataColumn, adds a copy column and records the pair in a
 * dictionary. A single pass over all rows, through the Duplicate callback, then copies each source
 * cell into its copy. Without parameters, the current selection is used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Schema.Resources;

namespace SyneLia.DataTools.Schema.Columns
{
    [Process("DataTools.Schema.Columns.Duplicate", "Duplicate Column", "Duplicate selected columns in the worksheet.", @"Schema and Data|Columns", @"SyneLia.DataTools.Schema.Resources.DuplicateColumn32.png", @"SyneLia.DataTools.Schema.Resources.DuplicateColumn16.png", -999800), ContextFlags(ContextFlagsEnum.Worksheet | ContextFlagsEnum.TransactSql | ContextFlagsEnum.Columns)]
    public class DuplicateColumn : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                if (Worksheet.SelectedColumns.Length < 1) return;
                Process((object[])Worksheet.SelectedColumns);
            }
            else
            {
                Worksheet.EventsOff();
                try
                {
                    foreach (object o in parameters)
                    {
                        DataColumn column = null;
                        if (o is DataColumn) column = o as DataColumn;
                        else if (o is string) column = Worksheet.Data.Columns[o as string];
                        else if (o is IColumn) column = (o as IColumn).DataColumn;
                        else throw new ArgumentException(string.Format(Schema.Resources.Strings.InvalidParameters, "DuplicateColumn"));
                        if (column != null)
                        {
                            // DataColumnCollection.Add with only a name creates a string-typed
                            // column, whatever the source column's type is.
                            DataColumn duplicateColumn = Worksheet.Data.Columns.Add(Worksheet.GenerateUniqueColumnName(column.ColumnName));
                            _columnsToDuplicate.Add(column, duplicateColumn);
                        }
                    }
                    // Copying starts only after every copy column exists, so one pass over the
                    // rows serves all pairs at once.
                    Worksheet.IterateAllRows(Duplicate, null);
                }
                finally
                {
                    Worksheet.EventsOn();
                    Worksheet.PopulateChangedColumns();
                }
            }
        }

        /// <summary>
        /// Row callback for IterateAllRows. It writes each recorded source value into its paired
        /// copy in the same row, then returns true.
        /// </summary>
        private bool Duplicate(IWorksheet worksheet, ICell[] selectedCells, IColumn[] selectedColumns, IRow row, object userData)
        {
            foreach (DataColumn c in _columnsToDuplicate.Keys) row.DRow[_columnsToDuplicate[c]] = row.DRow[c];
            return true;
        }
    
        /// <summary>
        /// Maps each source column to its copy. Process fills it and Duplicate reads it, so it must
        /// be filled before the row pass starts.
        /// </summary>
        Dictionary<DataColumn, DataColumn> _columnsToDuplicate = new Dictionary<DataColumn, DataColumn>();
    }
}
