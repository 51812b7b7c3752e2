/*
 * Deletes columns from the worksheet. It works either on the current selection, after a yes/no
 * confirmation, or on columns passed in as DataColumn objects, names or IColumn wrappers. The
 * interactive path calls Process again with the selection. The removal path resolves every
 * parameter first and only then removes. Events stay off during the change, and the finally block
 * refreshes the columns.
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
    [Process("DataTools.Schema.Columns.Delete", "Delete Column", "Delete selected columns from the worksheet.", @"Schema and Data|Columns", @"SyneLia.DataTools.Schema.Resources.DeleteColumn32.png", @"SyneLia.DataTools.Schema.Resources.DeleteColumn16.png", -999600), ContextFlags(ContextFlagsEnum.Worksheet | ContextFlagsEnum.TransactSql | ContextFlagsEnum.Columns)]
    public class DeleteColumn : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                // With nothing selected there is nothing to do. The prompt wording depends on
                // whether one column or several are selected.
                if (Worksheet.SelectedColumns.Length < 1) return;
                if (!Host.YesNo((Worksheet.SelectedColumns.Length == 1)?Strings.DeleteSingleColumnPrompt:Strings.DeleteMultipleColumnsPrompt)) return;
                Process((object[])Worksheet.SelectedColumns);
            }
            else
            {
                Worksheet.EventsOff();
                try
                {
                    List<DataColumn> columnsToDelete = new List<DataColumn>();
                    foreach (object o in parameters)
                    {
                        DataColumn column = null;
                        // A name that is not in the table resolves to null through the
                        // collection's indexer and is skipped. Any other parameter type throws
                        // before a single column has been removed.
                        if (o is DataColumn) column = o as DataColumn;
                        else if (o is string) column = Worksheet.Data.Columns[o as string];
                        else if (o is IColumn) column = (o as IColumn).DataColumn;
                        else throw new ArgumentException(string.Format(Schema.Resources.Strings.InvalidParameters, "DeleteColumn"));
                        if (column != null) columnsToDelete.Add(column);
                    }
                    foreach (DataColumn column in columnsToDelete)
                    {
                        DataColumn c = column;
                        Worksheet.Data.Columns.Remove(c);
                    }
                    // When no columns remain, the rows are cleared too, leaving an empty table.
                    if (Worksheet.Data.Columns.Count == 0) Worksheet.Data.Rows.Clear();
                }
                finally
                {
                    Worksheet.EventsOn();
                    Worksheet.PopulateChangedColumns();
                }
            }
        }
    }
}
