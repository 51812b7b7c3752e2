/*
 * Splits a worksheet's rows into new worksheets created through Host.NewSheet. SplitByFixedRows
 * copies rows in order into chunks of a fixed size. SplitIntoNWorksheets turns a wanted sheet
 * count into a chunk size and reuses that logic. SplitByValue groups rows by one column's value,
 * and SplitByBookmark2 hands the work to a bookmark plugin. Each Process prompts the user when it
 * does not get exactly one argument, and otherwise calls DoProcess directly.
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
using System.Diagnostics;

namespace SyneLia.DataTools.Schema.Table
{
    [ContextFlags(ContextFlagsEnum.MultipleWorksheetSelected |
                ContextFlagsEnum.SingleWorksheetSelected |
                ContextFlagsEnum.SingleApplicationSelected)]
    [Process("DataTools.Schema.Table.SplitIntoNewFixed",
         "Split by Fixed Rows",
         "Splits the worksheet in to new worksheets, each containing a fixed number of rows.",
         "Schema and Data|Table|Split into New Table",
         "",
         "SyneLia.DataTools.Schema.Resources.SplitTableByFixedRows32.png")]
    public class SplitByFixedRows : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length != 1)
            {
                // The prompt allows a chunk size from 1 up to one less than the row count, and
                // cancelling returns null.
                int? rows = Host.IntegerInput(Strings.SplitByRowsInput, 1, Worksheet.Data.Rows.Count - 1);
                if (!rows.HasValue) return;
                DoProcess(rows.Value);
            }
            else
            {
                // The single argument must be a boxed Int32, so another numeric type such as a
                // long throws.
                if (parameters.Length != 1 || !(parameters[0] is Int32)) throw new ArgumentException();
                DoProcess((Int32)parameters[0]);
            }

        }

        public void DoProcess(int rows)
        {
            // Without this check, the do-while loop would read row 0 of an empty table.
            if (Worksheet.Data.Rows.Count == 0) return;
            // NewRow counts the rows in the current chunk, and WorksheetCnt is the index of the
            // next source row.
            int NewRow = 0;
            int WorksheetCnt = 0;
            System.Data.DataTable dtNew = Worksheet.Data.Clone();
            do
            {
                NewRow++;
                // With 5 rows and rows=2, rows r0 and r1 fill the first chunk. On the third step
                // the chunk is emitted and r2 starts a new one, which gives [r0,r1], [r2,r3] and
                // finally [r4].
                if (NewRow > rows)
                {
                    Host.NewSheet(dtNew);
                    dtNew = Worksheet.Data.Clone();
                    NewRow = 1;
                }
                dtNew.ImportRow(Worksheet.Data.Rows[WorksheetCnt]);
                WorksheetCnt++;
            } while (WorksheetCnt < Worksheet.Data.Rows.Count);
            int i = dtNew.Rows.Count;
            // This emits the last, partial chunk left when the loop ends.
            if (i > 0) Host.NewSheet(dtNew);
        }
    }

    [ContextFlags(ContextFlagsEnum.MultipleWorksheetSelected |
                ContextFlagsEnum.SingleWorksheetSelected |
                ContextFlagsEnum.SingleApplicationSelected)]
    [Process("DataTools.Schema.Table.SplitIntoNWorksheets",
         "Split in to Equal Worksheets",
         "Splits the worksheet in to new worksheets, each containing equal rows.",
         "Schema and Data|Table|Split into New Table",
         "",
         "SyneLia.DataTools.Schema.Resources.SplitTableIntoEqualSheets32.png")]
    public class SplitIntoNWorksheets : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length != 1)
            {
                // The sheet count is limited to the range 2 to 30.
                int? worksheets = Host.IntegerInput(Strings.SplitIntoEqualWorksheetsInput, 2, 30);
                if (!worksheets.HasValue) return;
                DoProcess(worksheets.Value);
            }
            else
            {
                if (parameters.Length != 1 || !(parameters[0] is Int32)) throw new ArgumentException();
                DoProcess((Int32)parameters[0]);
            }
        }

        public void DoProcess(int worksheets)
        {
            // The result is rounded up. 10 rows into 3 sheets gives 4 rows each, so the sheets
            // hold 4, 4 and 2 rows. 9 rows into 4 sheets also rounds up to 3 rows each, which
            // yields only three sheets.
            int rowsPerWorksheet = Convert.ToInt32(Math.Ceiling((double)Worksheet.Data.Rows.Count / (double)worksheets));
            // The helper gets this process's Host and Worksheet, so it splits the same sheet.
            SplitByFixedRows split = new SplitByFixedRows() { Host = this.Host, Worksheet = this.Worksheet };
            split.DoProcess(rowsPerWorksheet);
        }
    }

    [ContextFlags(ContextFlagsEnum.MultipleWorksheetSelected |
                ContextFlagsEnum.SingleWorksheetSelected |
                ContextFlagsEnum.SingleApplicationSelected)]

    [Process("DataTools.Schema.Table.SplitIntoNewByValue",
        "Split by Value",
        "Splits the worksheet in to new worksheets, based on a specific column.",
        "Schema and Data|Table|Split into New Table",
        "",
        "SyneLia.DataTools.Schema.Resources.SplitTableByValue32.png")]
    public class SplitByValue : ComplexProcess
    {
        /// <summary>
        /// This caps the number of distinct values, and so the number of new sheets, that one split
        /// may create.
        /// </summary>
        public const int MAX_WORKSHEETS = 30;

        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length != 1)
            {
                using (SplitIntoNewTableByValueDialog dlg = new SplitIntoNewTableByValueDialog(Worksheet, MAX_WORKSHEETS))
                {
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                    IColumn selectedColumn = dlg.SelectedColumn;
                    bool caseSensitive = dlg.CaseSensitive;
                    // This guards against the dialog returning OK without a selected column.
                    if (selectedColumn == null) return;
                    DoProcess(selectedColumn, caseSensitive);
                }
            }
            else
            {
            }
        }

        /// <summary>
        /// Creates one new sheet for each distinct value of the chosen column, in the order the
        /// values first appear, and copies each row into the sheet for its value.
        /// </summary>
        public void DoProcess(IColumn selectedColumn, bool caseSensitive)
        {
            if (selectedColumn == null) return;
            int rows = 0;
            Dictionary<string, IWorksheet> wsDic = new Dictionary<string, IWorksheet>();
            foreach (IRow row in Worksheet.AllRows)
            {
                // Convert.ToString turns DBNull into an empty string, so null cells and empty
                // cells share the blank group.
                string value = Convert.ToString(row.DRow[selectedColumn.DataColumn.Ordinal]);
                if (value == null) value = string.Empty;
                // When caseSensitive is false, "abc" and "ABC" both become the key "ABC" and go to
                // the same sheet.
                if (!caseSensitive) value = value.ToUpper();
                IWorksheet wsNew = null;
                if (!wsDic.ContainsKey(value))
                {
                    // The rows variable counts distinct values, not rows.
                    rows++;
                    if (rows > MAX_WORKSHEETS)
                    {
                        // On the 31st distinct value the method returns early. The sheets created
                        // so far remain, holding the rows imported up to that point.
                        Host.ShowMessage(string.Format(Strings.MaxSplitLimitReached, MAX_WORKSHEETS));
                        return;
                    }
                    System.Data.DataTable dtNew = Worksheet.Data.Clone();
                    wsNew = Host.NewSheet(dtNew);
                    wsNew.Title = (value == string.Empty) ? "Worksheet" : value;
                    wsDic.Add(value, wsNew);
                }
                else wsNew = wsDic[value];

                wsNew.Data.ImportRow(row.DRow);
            }
            // Reached only when the cap was not hit. When caseSensitive is false, titles are the
            // upper-cased keys; the blank value's sheet keeps its fixed name.
            foreach (string key in wsDic.Keys) if (key.Length > 0) wsDic[key].Title = key;
        }
    }

    [ContextFlags(ContextFlagsEnum.SingleWorksheetSelected |
                ContextFlagsEnum.SingleApplicationSelected |
                ContextFlagsEnum.RequiresSelectedData)]
    [Process("DataTools.Schema.Table.SplitByBookmark",
        "Split By Bookmark",
        "Split this worksheet in to several worksheets, based on bookmarks.",
        "Schema and Data|Table|Split into New Table",
        "SyneLia.DataTools.Schema.Resources.SplitTableByBookmark32.png",
        "SyneLia.DataTools.Schema.Resources.SplitTableByBookmark16.png")]
    public class SplitByBookmark2 : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // If the plugin is not found or is not an IComplexProcess, this process does nothing.
            IComplexProcess bookmarkProcess = Host.GetPlugin("DataTools.Bookmarks.SplitByBookmark") as IComplexProcess;
            if (bookmarkProcess == null) return;
            // The bookmark process is called with no arguments, and this process's own parameters
            // are ignored.
            bookmarkProcess.Process();
        }
    }
}
