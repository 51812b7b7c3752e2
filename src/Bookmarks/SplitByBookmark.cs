/*
 * Splits the current worksheet into new worksheets, one for each bookmark class. A dictionary
 * keyed by class collects the sheets as rows are read. Each sheet is created on the first row of
 * its class from a copy of the source table's structure. A second pass bookmarks the copied rows,
 * because bookmarks belong to the original DataRow objects and not to the copies.
 */
using System;
using System.Collections.Generic;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Bookmarks
{
    [ContextFlags(ContextFlagsEnum.HasBookmarks | ContextFlagsEnum.HasWorksheet | ContextFlagsEnum.HasRows)]
    [Process("DataTools.Bookmarks.SplitByBookmark", "Split By Bookmark", "Split this worksheet in to several worksheets, based on bookmarks.","Home|Bookmarks", "SyneLia.DataTools.Bookmarks.Resources.SplitTableByBookmark32.png", "SyneLia.DataTools.Bookmarks.Resources.SplitTableByBookmark16.png", 0)]    
    public class SplitByBookmark : ComplexProcess
    {

        public override void Process(params object[] parameters)
        {
            if (!Worksheet.Bookmarks.HasBookmarks) {
                Host.ShowMessage("No bookmarks set.");
                return;
            }
            Worksheet.EventsOff();
            try
            {
                // The key -1 stands for rows with no bookmark, as the naming on the next steps
                // shows.
                Dictionary<int, IWorksheet> sheets = new Dictionary<int,IWorksheet>();
                foreach (IRow row in Worksheet.AllRows)
                {
                    int bookmark = Worksheet.Bookmarks.GetBookmarkClass(row.DRow);
                    if (!sheets.ContainsKey(bookmark))
                    {
                        string name = (bookmark == -1) ? "Unbookmarked " : string.Format("Bookmark Type {0} ", bookmark);
                        // DataTable.Clone copies the columns but no rows, so each new sheet starts
                        // empty and gets rows only through ImportRow.
                        sheets.Add(bookmark, Host.NewSheet(Worksheet.Data.Clone(), true, name));
                    }
                    // ImportRow adds a new DataRow to the target table, which is why bookmarks
                    // must be set again below.
                    sheets[bookmark].Data.ImportRow(row.DRow);
                }
                foreach (int bookmark in sheets.Keys)
                {
                    // The unbookmarked sheet is skipped, so its rows stay without a bookmark.
                    if (bookmark < 0) continue;
                    foreach (IRow row in sheets[bookmark].AllRows)
                        sheets[bookmark].Bookmarks.Add(row.DRow, bookmark);
                }
            }
            finally
            {
                // Only the source worksheet's events and contexts are restored and refreshed here.
                Worksheet.EventsOn();
                Worksheet.PopulateChangedColumns();
                Worksheet.UpdateContexts();
            }
        }
    }
}
