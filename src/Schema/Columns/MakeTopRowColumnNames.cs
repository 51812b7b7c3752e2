/*
 * Renames worksheet columns, either from the values in the first data row or from names supplied
 * as parameters. Called with no parameters, it reads row 0, builds an old-to-new name map, asks
 * for confirmation, calls itself with that map and then deletes the top row. Called with
 * parameters, it accepts a map or a single old/new pair and renames each data column together with
 * its grid column. Worksheet events are switched off during the renames, then turned back on.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Data;
using SyneLia.DataTools.Schema.Resources;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Schema.Columns
{
    [ContextFlags(ContextFlagsEnum.FocusedControlIsColumnList |
        ContextFlagsEnum.DataGridView |
        ContextFlagsEnum.WorksheetMainView)]
    [Process("DataTools.Schema.Columns.MakeTopRowColumnNames",
        "Make Top Row Column Names",
        "Use the top row in the worksheet to rename the columns. This is useful when you have imported data from another format that places " +
        "column names in rows (such as CSV).",
        "Schema and Data|Columns",
        "SyneLia.DataTools.Schema.Resources.WorksheetRowToColNames32.png","",-999400, false)]
    public class MakeTopRowColumnNames : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // No parameters selects the interactive path, which reads names from the top row.
            if (parameters == null || parameters.Length == 0)
            {
                // Both a column and a row are needed to read names from, so an empty worksheet
                // does nothing.
                if (Worksheet.AllColumns.Length < 1) return;
                if (Worksheet.Data.Rows.Count < 1) return;
                if (!Host.YesNo("This will rename the columns and then delete the top row. Are you sure you want to do this?", "", true, true)) return;
                Dictionary<string, string> renames = new Dictionary<string, string>();
                foreach (IColumn col in Worksheet.AllColumns)
                {
                    string oldname = col.DataColumn.ColumnName;
                    // The cell is read by the column's current name. A value such as "  Region "
                    // is trimmed to "Region", and blank cells are skipped.
                    string newname = Convert.ToString(Worksheet.Data.Rows[0][oldname]);
                    if (newname != null) newname = newname.Trim();
                    if (String.IsNullOrEmpty(newname))
                    {
                        continue;
                    }
                    // A column whose cell already equals its name needs no rename and is left out
                    // of the map.
                    if (oldname == newname) continue;
                    renames.Add(oldname, newname);
                }
                // The top row is deleted only when at least one rename was found. If every cell
                // was blank or matched its column name, the row is kept.
                if (renames.Count>0)
                {
                    // Re-enters Process with one dictionary argument, which takes the parameter
                    // branch below.
                    Process(renames);
                    DataRow dr = Worksheet.Data.Rows.Count > 0 ? Worksheet.Data.Rows[0] : null;
                    if (dr!=null) Worksheet.Data.Rows.Remove(dr);
                }
            }
            else
            {
                Dictionary<string,string> renames = null;
                if (parameters.Length == 1)
                {
                    renames = parameters[0] as Dictionary<string, string>;
                    if (renames==null) throw new ApplicationException(String.Format(Strings.InvalidParameters, "MakeTopRowColumnNames"));
                }
                else if (parameters.Length == 2)
                {
                    // A two-argument call is read as old name first, new name second. Both must be
                    // non-empty strings.
                    string newname = parameters[1] as string;
                    string oldname = parameters[0] as string;
                    if (String.IsNullOrEmpty(newname) || String.IsNullOrEmpty(oldname))throw new ApplicationException(String.Format(Strings.InvalidParameters, "MakeTopRowColumnNames"));
                    renames = new Dictionary<string, string>();
                    renames.Add(oldname, newname);
                }
                else throw new ApplicationException(String.Format(Strings.InvalidParameters, "MakeTopRowColumnNames"));
               if (renames == null) return;
               // The try/finally turns events back on and runs PopulateChangedColumns even if a
               // rename throws.
               Worksheet.EventsOff();
               try
               {
                   foreach (string oldname in renames.Keys)
                   {
                       string name = oldname;
                       // The target name goes through GenerateUniqueColumnName first, and its
                       // result becomes the new name.
                       DoRenameColumn(name, Worksheet.GenerateUniqueColumnName(renames[name],false));
                   }
               }finally
               {
                   Worksheet.EventsOn();
                   Worksheet.PopulateChangedColumns();
               }
                }
        }
                /// <summary>
                /// Both lookups use the old name, so they happen before any assignment. The data
                /// column name, grid field name and caption are set together so the grid column
                /// stays bound to the renamed data column.
                /// </summary>
                private void DoRenameColumn(string oldName, string newName)
        {
            DataColumn dc = Worksheet.Data.Columns[oldName];
            GridColumn gc = Worksheet.MainView.Columns[oldName];
            dc.ColumnName = newName;
            gc.FieldName = newName;
            gc.Caption = newName;
        }
    }
}
