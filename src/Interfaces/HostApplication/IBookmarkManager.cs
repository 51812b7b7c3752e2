/*
 * Bookmark contract for one worksheet. Each bookmarked DataRow maps to an integer bookmark class,
 * and rows can be fetched, selected, shown, navigated or copied by class.
 */
using System.Collections.Generic;
using System.Data;

namespace SyneLia.DataTools.Interfaces.HostApplication
{
    public interface IBookmarkManager
    {
        IRow[] GetBookmarkedRows(int[] bookmarkClasses);
        void SelectBookmarkedRows(int[] bookmarkClasses);
        void SelectAllUnbookmarkedRows();
        void ShowBookmarkedRows(int[] bookmarkClasses);
        void ShowAllUnbookmarkedRows();
        void GotoNextBookmark();
        void GotoLastBookmark();
        void GotoBookmark(bool forward);
        /// <summary>
        /// A row's class can be looked up either by its DataRow or by its grid row handle.
        /// </summary>
        int GetBookmarkClass(DataRow row);
        int GetBookmarkClass(int rowHandle);

        void CopyBookmarkedRowsToNewWorksheet(int[] bookmarkClasses, bool move);

        bool ContainsRow(DataRow row);
        void Remove(DataRow dataRow);
        void Add(DataRow dataRow, int bookmarkClass);
        void Clear();

        IWorksheet Worksheet { get; set; }
        int Count { get; }
        bool HasBookmarks { get; }
        /// <summary>
        /// Because the dictionary is keyed on DataRow, one row holds at most one bookmark class at
        /// a time.
        /// </summary>
        Dictionary<DataRow, int> Bookmarks { get; }
        int this[DataRow row] { get; }
        int[] Filter { get; set; }

        void AddRange(Dictionary<DataRow, int> newBookmarks);
    }
}
