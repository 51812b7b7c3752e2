/*
 * Finds rows whose values in chosen columns repeat an earlier row, and offers that search through
 * six worksheet processes. OneClickDeDupe compares every column. The other processes first ask for
 * columns through GetColumnsToCompare and stop if none come back. FindDuplicates builds a text key
 * per row and returns the repeats; every caller here asks for a case-sensitive match. The
 * processes differ in what they do with the result: delete it, copy it to a new sheet through
 * CreateTableFromRows, move it (copy, then delete), or select it with or without the originals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Ui.Bases;


namespace SyneLia.DataTools.Queries.Duplicates
{
    public static class DuplicatesHelper
    {
        /// <summary>
        /// Returns the rows whose key across matchColumns equals the key of an earlier row in table
        /// order. Values are compared by their text form, so an integer 1 and the string "1" match.
        /// When includeOriginals is true, the first row of each repeated key is returned too. An
        /// empty matchColumns gives every row the same key, so every row after the first counts as
        /// a duplicate.
        /// </summary>
        public static DataRow[] FindDuplicates(DataColumn[] matchColumns, bool caseSensitive, bool includeOriginals, DataTable dataTable)
        {
            // Maps a row's key text to the first row that produced it. That first row stays the
            // original for every later row with the same key. The comparer makes the match
            // case-sensitive or not.
            Dictionary<string, DataRow> dupeHash = new Dictionary<string, DataRow>(caseSensitive ? StringComparer.Ordinal : StringComparer.OrdinalIgnoreCase);
            DataRowCollection dataRows = dataTable.Rows;
            StringBuilder sb = new StringBuilder();
            // A HashSet keeps each row at most once, which matters in the includeOriginals branch,
            // where the original is offered again on every repeat of its key.
            HashSet<DataRow> dupeRows = new HashSet<DataRow>();
            string dupeIndex;

            if (includeOriginals)
            {
                foreach (DataRow dataRow in dataRows)
                {
                    // A fresh builder per row keeps one row's key from running into the next.
                    sb = new StringBuilder();
                    foreach (var dataColumn in matchColumns)
                    {
                        // Each value is prefixed by its length, so "ab" + "c" ("2:ab1:c") and
                        // "a" + "bc" ("1:a2:bc") differ. Convert.ToString turns DBNull into an
                        // empty string.
                        sb.Append(Convert.ToString(dataRow[dataColumn]).Length).Append(':').Append(Convert.ToString(dataRow[dataColumn]));
                    }

                    dupeIndex = sb.ToString();
                    // Example with keys A, B, A, A for rows 1 to 4: row 1 enters the map, and rows
                    // 3 and 4 each find key A and add themselves plus row 1, so the result holds
                    // rows 1, 3 and 4. The other branch would return only rows 3 and 4.
                    if (dupeHash.ContainsKey(dupeIndex))
                    {
                        dupeRows.Add(dataRow);
                        if (!dupeRows.Contains(dupeHash[dupeIndex]))
                            dupeRows.Add(dupeHash[dupeIndex]);
                    }
                    else
                    {
                        // The first row with a key is stored and never replaced, so every later
                        // repeat points back to it.
                        dupeHash.Add(dupeIndex, dataRow);
                    }
                }
            }
            else
            {
                foreach (DataRow dataRow in dataRows)
                {
                    sb = new StringBuilder();
                    foreach (var dataColumn in matchColumns)
                    {
                        sb.Append(Convert.ToString(dataRow[dataColumn]).Length).Append(':').Append(Convert.ToString(dataRow[dataColumn]));
                    }

                    dupeIndex = sb.ToString();
                    // Only the later rows are collected, so removing the result leaves exactly one
                    // row per key.
                    if (dupeHash.ContainsKey(dupeIndex))
                    {
                        dupeRows.Add(dataRow);
                    }
                    else
                    {
                        dupeHash.Add(dupeIndex, dataRow);
                    }
                }
            }
            // An empty table or no repeats gives an empty array, not null.
            return dupeRows.ToArray();
        }


        /// <summary>
        /// Clone copies the columns and constraints but no rows, so the result holds only what
        /// ImportRow adds. ImportRow copies each row's values into the new table and leaves the
        /// source table unchanged.
        /// </summary>
        public static DataTable CreateTableFromRows(DataRow[] rows, IWorksheet worksheet)
        {
            DataTable rv = worksheet.Data.Clone();

            foreach (var current in rows)
            {
                rv.ImportRow(current);
            }

            return rv;
        }

        /// <summary>
        /// Shows the column selector and turns its choice into worksheet columns; the using block
        /// disposes the dialog once Run returns. Callers treat a null or empty result as a cancel.
        /// </summary>
        public static IColumn[] GetColumnsToCompare(IWorksheet worksheet)
        {
            using (var dialog = new DuplicateRowColumnSelectorDialog())
            {
                return worksheet.ToIColumn(dialog.Run(worksheet)).ToArray();
            }
        }
    }

    [ContextFlags(ContextFlagsEnum.Default | ContextFlagsEnum.NonRowSpecific | ContextFlagsEnum.RowSpecific | ContextFlagsEnum.TopLevel)]
    [Process("DataTools.Queries.OneClickDeDupe",
        "One Click De-Dupe",
        "Automatically delete duplicate rows from the worksheet.",
        "Query|Duplicates",
        "SyneLia.DataTools.Queries.Resources.AutoDedupe32.png",
        "SyneLia.DataTools.Queries.Resources.AutoDedupe16.png",
        -1000)]
    public class OneClickDeDupe : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Every worksheet column is compared and no dialog is shown, so only rows identical
            // across the whole sheet count as repeats. Originals are excluded, so one copy of each
            // survives the deletion.
            DataRow[] dupes = DuplicatesHelper.FindDuplicates(Worksheet.ToDataColumn(Worksheet.AllColumns).ToArray(), true, false, Worksheet.Data);
            // When there are no duplicates the process ends silently, before any confirmation
            // prompt.
            if (dupes == null || dupes.Length < 1) return;
            if (!Host.YesNo("Are you sure you want to remove all duplicates from this worksheet?")) return;
            Worksheet.DeleteRows(dupes);
            Host.ShowMessage(String.Format(
                dupes.Length == 1 ? "Automatically deleted {0} row from the worksheet." : "Automatically deleted {0} rows from the worksheet.", 
                dupes.Length.ToString()));
        }
    }
    
    [ContextFlags(ContextFlagsEnum.Default | ContextFlagsEnum.NonRowSpecific | ContextFlagsEnum.RowSpecific | ContextFlagsEnum.TopLevel)]
	[Process("DataTools.Queries.DeleteDuplicates",
        "Delete Duplicates",
        "Delete duplicate rows from the worksheet",
        "Query|Duplicates",
        "",
        "SyneLia.DataTools.Queries.Resources.DeleteDuplicates16.png",
        0)]
	public class DeleteDuplicates : ComplexProcess
	{
		public override void Process(params object[] parameters)
		{
            // Same flow as OneClickDeDupe, but keys use only the columns the user picks, so rows
            // that differ in other columns can still be deleted.
            IColumn[] columns = DuplicatesHelper.GetColumnsToCompare(Worksheet);
            if (columns == null || columns.Length < 1) return;

            DataRow[] dupes = DuplicatesHelper.FindDuplicates(Worksheet.ToDataColumn(columns).ToArray(), true, false, Worksheet.Data);
            if (dupes == null || dupes.Length < 1) return;
            if (!Host.YesNo("Are you sure you want to remove all duplicates from this worksheet?")) return;
            Worksheet.DeleteRows(dupes);
            Host.ShowMessage(String.Format(
                dupes.Length == 1 ? "Deleted {0} row from the worksheet." : "Deleted {0} rows from the worksheet.", 
                dupes.Length.ToString()));
		}
	}


    [ContextFlags(ContextFlagsEnum.Default | ContextFlagsEnum.NonRowSpecific | ContextFlagsEnum.RowSpecific | ContextFlagsEnum.TopLevel)]
    [Process("DataTools.Queries.MoveDuplicatesToNewSheet",
        "Move Duplicates",
        "Move duplicate rows from this worksheet to a new worksheet.",
        "Query|Duplicates",
        "",
        "SyneLia.DataTools.Queries.Resources.MoveDuplicates16.png",
        0)]
    public class MoveDuplicatesToNewSheet : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            IColumn[] columns = DuplicatesHelper.GetColumnsToCompare(Worksheet);
            if (columns == null || columns.Length < 1) return;

            DataRow[] dupes = DuplicatesHelper.FindDuplicates(Worksheet.ToDataColumn(columns).ToArray(), true, false, Worksheet.Data);
            if (dupes == null || dupes.Length < 1) return;
            if (!Host.YesNo("Are you sure you want to move all duplicates from this worksheet in to a new worksheet?")) return;

            // The new sheet is filled from the rows before DeleteRows runs, so the copy is taken
            // while they are still in the worksheet.
            Host.NewSheet(DuplicatesHelper.CreateTableFromRows(dupes, Worksheet));
            Worksheet.DeleteRows(dupes);

            Host.ShowMessage(String.Format(
                dupes.Length == 1 ? "Moved {0} row from this worksheet to the new worksheet." : "Moved {0} rows from this worksheet to the new worksheet.",
                dupes.Length.ToString()));
        }
    }


    [ContextFlags(ContextFlagsEnum.Default | ContextFlagsEnum.NonRowSpecific | ContextFlagsEnum.RowSpecific | ContextFlagsEnum.TopLevel)]
    [Process("DataTools.Queries.CopyDuplicatesToNewSheet",
        "Copy Duplicates",
        "Copy duplicate rows from this worksheet to a new worksheet.",
        "Query|Duplicates",
        "",
        "SyneLia.DataTools.Queries.Resources.CopyDuplicates16.png",
        0)]
    public class CopyDuplicatesToNewSheet : ComplexProcess
    {
        public override void Process(params object[] parameters) 
        {
            IColumn[] columns = DuplicatesHelper.GetColumnsToCompare(Worksheet);
            if (columns == null || columns.Length < 1) return;

            DataRow[] dupes = DuplicatesHelper.FindDuplicates(Worksheet.ToDataColumn(columns).ToArray(), true, false, Worksheet.Data);
            // Copying leaves this worksheet unchanged, so no confirmation is asked.
            if (dupes == null || dupes.Length < 1) return;

            Host.NewSheet(DuplicatesHelper.CreateTableFromRows(dupes, Worksheet));

            Host.ShowMessage(String.Format(
                dupes.Length == 1 ? "Copied {0} row from this worksheet to the new worksheet." : "Copied {0} rows from this worksheet to the new worksheet.",
                dupes.Length.ToString()));
        }
    }


    
    [Process("DataTools.Queries.SelectDuplicates.IncludeOriginals",
        "Include Originals",
        "Select duplicate rows in the worksheet, including the original rows",
        "Query|Duplicates|Select Duplicates",
        "SyneLia.DataTools.Queries.Resources.DuplicatesSelectInclude.png",
        "",
        0)]
    [ContextFlags(ContextFlagsEnum.Default | ContextFlagsEnum.NonRowSpecific | ContextFlagsEnum.RowSpecific | ContextFlagsEnum.TopLevel)]
	public class SelectDuplicatesIncludingOriginals : ComplexProcess
	{
		public override void Process(params object[] parameters)
		{
			IColumn[] columns = DuplicatesHelper.GetColumnsToCompare(Worksheet);
			if (columns == null || columns.Length < 1) return;

			// Passing true for includeOriginals also selects the first row of each repeated group,
			// so the count shown covers whole groups.
			DataRow[] dupes = DuplicatesHelper.FindDuplicates(Worksheet.ToDataColumn(columns).ToArray(), true, true, Worksheet.Data);
			Worksheet.SelectRows(dupes);
			Host.ShowMessage(String.Format("Selected {0} duplicate rows (including originals).", dupes.Length.ToString()));
		}
	}
  
    [Process("DataTools.Queries.SelectDuplicates.ExcludeOriginals",
        "Exclude Originals",
        "Select duplicate rows in the worksheet, excluding the original rows",
        "Query|Duplicates|Select Duplicates",
        "SyneLia.DataTools.Queries.Resources.DuplicatesSelectExclude.png",
        "",
        0)]
    [ContextFlags(ContextFlagsEnum.Default | ContextFlagsEnum.NonRowSpecific | ContextFlagsEnum.RowSpecific | ContextFlagsEnum.TopLevel)]
	public class SelectDuplicatesExcludingOriginals : ComplexProcess
	{
		public override void Process(params object[] parameters)
		{
			IColumn[] columns = DuplicatesHelper.GetColumnsToCompare(Worksheet);
			if (columns == null || columns.Length < 1) return;

			DataRow[] dupes = DuplicatesHelper.FindDuplicates(Worksheet.ToDataColumn(columns).ToArray(), true, false, Worksheet.Data);
			Worksheet.SelectRows(dupes);
			Host.ShowMessage(String.Format(dupes.Length == 1 ? "Selected {0} duplicated row." : "Selected {0} duplicated rows.", dupes.Length.ToString()));
		}
	}
}
