/*
 * Packs the text in each row to the left across a set of string columns, so that non-blank values
 * fill the first columns in grid display order and blanks gather at the end. With no arguments it
 * uses every column of the worksheet. Otherwise each argument can name a column as a DataColumn, a
 * column name or an IColumn. Worksheet events are switched off while the rows are edited and are
 * switched back on afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SyneLia.DataTools.Schema.Resources;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using System.Data;

namespace SyneLia.DataTools.Schema.Columns
{
    [ContextFlags(ContextFlagsEnum.MultipleWorksheetSelected |
            ContextFlagsEnum.SingleWorksheetSelected |
            ContextFlagsEnum.SingleApplicationSelected)]
    [Process("DataTools.Schema.Columns.BunchUp",
            "Bunch Up Data",
            "Bunches data up in to as fewer columns as possible.",
            "Schema and Data|Columns",
            "SyneLia.DataTools.Schema.Resources.BunchUp32.png",
            "SyneLia.DataTools.Schema.Resources.BunchUp16.png")]
    public class BunchUpData : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                // Every column is passed, so the string-only check below applies to all columns in
                // the worksheet.
                IColumn[] selCols = Worksheet.AllColumns;
                Process(selCols);
            }
            else
            {
                // The matching EventsOn is in the finally block, so events are turned back on even
                // if a check throws partway through.
                Worksheet.EventsOff();
                try
                {
                    List<IColumn> cols = new List<IColumn>();
                    foreach (object o in parameters)
                    {
                        IColumn col = null;
                        // Any argument that is not one of these three types throws before any row
                        // is changed.
                        if (o is DataColumn) col = Worksheet.ToIColumn(o as DataColumn);
                        else if (o is string) col = Worksheet.ToIColumn(Worksheet.Data.Columns[o as string]);
                        else if (o is IColumn) col = o as IColumn;
                        else throw new ArgumentException(string.Format(Strings.InvalidParameters, "BunchUp"));
                        // A null lookup result is skipped rather than added to the list.
                        if (col != null)
                        {
                            if (col.DataType != typeof(System.String)) throw new ArgumentException(Strings.OnlyStringColumnsAllowed);
                            cols.Add(col);
                        }
                    }
                    // Ordering by VisibleIndex means that "left" follows the grid's on-screen
                    // column order, not the table's ordinal order.
                    IColumn[] iCols = cols.OrderBy(item => item.GridColumn.VisibleIndex).ToArray();
                    foreach (IRow row in Worksheet.AllRows)
                    {
                        // For row values ["", "a", "", "b"], slot 0 takes "a", then slot 1 takes
                        // "b", which gives ["a", "b", "", ""]. The last column is never a target,
                        // so the loop stops one column early.
                        for (int seq1 = 0; seq1 < iCols.Length - 1; seq1++)
                        {
                            if (string.IsNullOrWhiteSpace(Convert.ToString(row.DRow[iCols[seq1].DataColumn])))
                            {
                                for (int seq2 = seq1 + 1; seq2 < iCols.Length; seq2++)
                                {
                                    if (!string.IsNullOrWhiteSpace(Convert.ToString(row.DRow[iCols[seq2].DataColumn])))
                                    {
                                        row.DRow[iCols[seq1].DataColumn] = row.DRow[iCols[seq2].DataColumn];
                                        // The source cell is cleared to an empty string, not
                                        // DBNull, so it counts as blank for the later slots.
                                        row.DRow[iCols[seq2].DataColumn] = string.Empty;
                                        // Only the nearest non-blank value to the right moves into
                                        // each blank slot.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    Worksheet.EventsOn();
                }
            }
        }
    }
}
