/*
 * Writes each row's bookmark ID into a new worksheet column, so the IDs are kept when the
 * worksheet is saved without bookmark support. It stops with a message when nothing is bookmarked.
 * Otherwise it adds the column, fills it from the bookmark map, and then restores events and
 * refreshes the worksheet.
 */
using System.Data;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Bookmarks
{
    [ContextFlags(ContextFlagsEnum.HasBookmarks | ContextFlagsEnum.HasWorksheet)]
    [Process("DataTools.Bookmarks.MakeBookmarkColumn", "Make Bookmark Column", "Creates a new column in the worksheet containing bookmark IDs.\n\nThis is useful when you want to save the worksheet to a format that does not support bookmarks.", "Home|Bookmarks", "SyneLia.DataTools.Bookmarks.Resources.MakeBookmarkColumn32.png", "SyneLia.DataTools.Bookmarks.Resources.MakeBookmarkColumn16.png", 0)]    
    public class MakeBookmarkColumn : ComplexProcess
    {

        public override void Process(params object[] parameters)
        {
            if (!Worksheet.Bookmarks.HasBookmarks)
            {
                Host.ShowMessage("No bookmarks set.");
                return;
            }
            // Events are switched off for the bulk edit and switched back on in finally, so an
            // exception while filling the column still restores them.
            Worksheet.EventsOff();
            try
            {
                // Columns.Add with only a name creates a string column, so an ID of 3 is stored as
                // the text "3".
                DataColumn column = Worksheet.Data.Columns.Add(Worksheet.GenerateUniqueColumnName("Bookmark"));
                foreach (DataRow row in Worksheet.Bookmarks.Bookmarks.Keys)
                {
                    int bookmark = Worksheet.Bookmarks.Bookmarks[row];
                    // Only positive values are written; other rows keep the new column's default
                    // value.
                    if (bookmark > 0)
                        row[column] = bookmark;
                }
            }
            finally
            {
                // The refresh calls run after events are back on, so the new column is picked up.
                Worksheet.EventsOn();
                Worksheet.PopulateChangedColumns();
                Worksheet.UpdateContexts();
            }
        }
    }
}
