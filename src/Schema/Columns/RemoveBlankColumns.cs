/*
 * Deletes every column in which no row holds a value that converts to non-empty text. All columns
 * start as candidates. Each row scan drops any column that has a value in that row, and the
 * remaining candidates are removed at the end.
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
    [Process("DataTools.Schema.Columns.RemoveBlankColumns", "Remove Blank Columns", @"Delete all blank columns from the worksheet.", @"Schema and Data|Columns", @"SyneLia.DataTools.Schema.Resources.DeleteColumn32.png", @"SyneLia.DataTools.Schema.Resources.DeleteColumn16.png", -999500), ContextFlags(ContextFlagsEnum.TransactSql | ContextFlagsEnum.Worksheet)]
    public class RemoveBlankColumns : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (Worksheet.Data.Columns.Count < 1) return;
            Worksheet.EventsOff();
            try
            {
                List<DataColumn> blankColumns = new List<DataColumn>();
                foreach (DataColumn column in Worksheet.Data.Columns) blankColumns.Add(column);
                foreach (DataRow dr in Worksheet.Data.Rows)
                {
                    foreach (DataColumn dc in Worksheet.Data.Columns)
                    {
                        // Convert.ToString turns null and DBNull into an empty string, so those
                        // cells count as blank. Whitespace-only text counts as a value.
                        if (!string.IsNullOrEmpty(Convert.ToString(dr[dc])))
                            if (blankColumns.Contains(dc))
                                blankColumns.Remove(dc);
                    }
                    // Once every column has shown a value, the method returns early. The finally
                    // block still switches events back on and refreshes the columns.
                    if (blankColumns.Count == 0) return;
                }
                blankColumns.ForEach(delegate(DataColumn column) { Worksheet.Data.Columns.Remove(column); });
                // If every column was blank and removed, the rows are cleared as well.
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
