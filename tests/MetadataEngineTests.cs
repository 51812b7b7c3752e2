using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using SyneLia.DataTools.Engine.Data;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Worksheets;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>
    /// The .adtxml format: a table saved with its bookmarks, change marks and grid layout reads back the same.
    /// </summary>
    public class MetadataEngineTests
    {
        [Fact]
        public void SaveAndLoadKeepDataBookmarksTrackingAndLayout()
        {
            var table = new DataTable("Sheet");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("When", typeof(DateTime));
            // Missing values in the decimal and DateTime columns check that DBNull survives typed
            // columns.
            table.Rows.Add("a", 1.5m, new DateTime(2020, 1, 2));
            table.Rows.Add("b", 2m, DBNull.Value);
            table.Rows.Add("c", DBNull.Value, new DateTime(2021, 3, 4));

            var bookmarks = new BookmarkStore();
            // Bookmark class 3 on the first row must come back on the loaded first row.
            bookmarks.Add(table.Rows[0], 3);
            var tracker = new ChangeTracker();
            tracker.Add(table.Rows[1]);
            tracker.Add(table.Rows[2]);
            // Rows 1 and 2 are marked before the reset, and row 1 again after it. The loaded
            // tracker must report row 1 as BothChanged and row 2 as SessionChanged.
            tracker.ResetChangeSinceSave();
            tracker.Add(table.Rows[1]);

            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".adtxml");
            MetadataEngine.SaveData(table, file, bookmarks, tracker, "<layout/>");

            var loadedBookmarks = new BookmarkStore();
            // A stale entry on a row of the old table. The count of 1 below shows that LoadData
            // leaves it out of the store.
            loadedBookmarks.Add(table.Rows[2], 1);
            var loadedTracker = new ChangeTracker();
            string layout;
            DataTable loaded = MetadataEngine.LoadData(file, loadedBookmarks, loadedTracker, out layout);

            Assert.Equal("<layout/>", layout);
            Assert.Equal(new[] { "Name", "Amount", "When" }, new[] { loaded.Columns[0].ColumnName, loaded.Columns[1].ColumnName, loaded.Columns[2].ColumnName });
            Assert.Equal(3, loaded.Columns.Count);
            Assert.Equal(typeof(decimal), loaded.Columns["Amount"].DataType);
            // Row 0 is compared value by value, including the decimal and the DateTime.
            Assert.Equal(table.Rows[0].ItemArray, loaded.Rows[0].ItemArray);
            Assert.Equal(DBNull.Value, loaded.Rows[1]["When"]);
            Assert.Equal(1, loadedBookmarks.Count);
            // Bookmarks are keyed by the loaded rows, not by the saved ones.
            Assert.Equal(3, loadedBookmarks[loaded.Rows[0]]);
            Assert.Equal(TrackerTypeEnum.NoChange, loadedTracker.GetTrackerType(loaded.Rows[0]));
            Assert.Equal(TrackerTypeEnum.BothChanged, loadedTracker.GetTrackerType(loaded.Rows[1]));
            Assert.Equal(TrackerTypeEnum.SessionChanged, loadedTracker.GetTrackerType(loaded.Rows[2]));
        }

        /// <summary>The bookmark store as MetadataEngine uses it (the worksheet's own manager needs a grid).</summary>
        private class BookmarkStore : IBookmarkManager
        {
            public Dictionary<DataRow, int> Bookmarks { get; } = new Dictionary<DataRow, int>();
            public bool ContainsRow(DataRow row) { return Bookmarks.ContainsKey(row); }
            /// <summary>
            /// A second Add on the same row replaces its class.
            /// </summary>
            public void Add(DataRow dataRow, int bookmarkClass) { Bookmarks[dataRow] = bookmarkClass; }
            public void Clear() { Bookmarks.Clear(); }
            public int Count { get { return Bookmarks.Count; } }
            public int this[DataRow row] { get { return Bookmarks[row]; } }
            public bool HasBookmarks { get { return Count > 0; } }
            public void Remove(DataRow dataRow) { Bookmarks.Remove(dataRow); }
            public IWorksheet Worksheet { get; set; }
            public int[] Filter { get; set; }
            public IRow[] GetBookmarkedRows(int[] bookmarkClasses) { throw new NotSupportedException(); }
            public void SelectBookmarkedRows(int[] bookmarkClasses) { throw new NotSupportedException(); }
            public void SelectAllUnbookmarkedRows() { throw new NotSupportedException(); }
            public void ShowBookmarkedRows(int[] bookmarkClasses) { throw new NotSupportedException(); }
            public void ShowAllUnbookmarkedRows() { throw new NotSupportedException(); }
            public void GotoNextBookmark() { throw new NotSupportedException(); }
            public void GotoLastBookmark() { throw new NotSupportedException(); }
            public void GotoBookmark(bool forward) { throw new NotSupportedException(); }
            public int GetBookmarkClass(DataRow row) { throw new NotSupportedException(); }
            public int GetBookmarkClass(int rowHandle) { throw new NotSupportedException(); }
            public void CopyBookmarkedRowsToNewWorksheet(int[] bookmarkClasses, bool move) { throw new NotSupportedException(); }
            public void AddRange(Dictionary<DataRow, int> newBookmarks) { throw new NotSupportedException(); }
        }
    }
}
