using DevExpress.XtraGrid.Columns;
using global::SyneLia.DataTools.Engine;
using ZENBERA.Utils.Strings;
using global::SyneLia.DataTools.Interfaces;
using global::SyneLia.DataTools.Interfaces.HostApplication;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace SyneLia.DataTools.Ui.Worksheets
{
    /// <summary>
    /// Grid bookmarks mark rows in the spreadsheet row sort.
    /// Bookmarks are classes as indicators based on usage. Initial classes indicate markers like checkboxes or boolean indicators
    /// and later classes can be used to mark rows as part of a particular output aggregation or combination.
    /// </summary>
    public class BookmarkManager : IBookmarkManager
    {
        /// <summary>
        /// Container for the icons used to represent bookmarked rows and row sets.
        /// </summary>
        private static ImageList _bookmarkImages;

        /// <summary>
        /// A collection of bookmarks for the worksheet. Dictionary key is the <see cref="DataRow"/> that is bookmarked and the value is an integer of the class of the bookmark.
        /// </summary>
        private Dictionary<DataRow, int> _bookmarks;

        /// <summary>
        /// The worksheet that the bookmarks manage.
        /// </summary>
        private IWorksheet _worksheet;

        /// <summary>
        /// A list of bookmark classes that filters the display of bookmarks in a worksheet.
        /// </summary>
        int[] _filter;

        /// <summary>
        /// Creates and initializes a <see cref="BookmarkManager"/> object to manage interactions between the bookmarks, the <see cref="IWorksheet"/> and <see cref="FilteredDataView"/>.
        /// </summary>
        /// <param name="worksheet">The <see cref="IWorksheet"/> that the <see cref="BookmarkManager"/> supports.</param>
        public BookmarkManager(IWorksheet worksheet)
        {
            // A null Filter means no bookmark filter is applied.
            _bookmarks = new Dictionary<DataRow, int>();
            Worksheet = worksheet;
            Filter = null;
        }

        /// <summary>
        /// Gets the bookmark class for a <see cref="DataRow"/>.
        /// </summary>
        /// <param name="row">The <see cref="DataRow"/> to retreive the bookmark class for.</param>
        /// <returns>Integer of the bookmark class or -1 if none found.</returns>
        public int GetBookmarkClass(DataRow row)
        {
            // -1 is the value meaning "not bookmarked"; the same value is used as the unbookmarked
            // marker in filters and copies.
            if (_bookmarks.ContainsKey(row))
                return _bookmarks[row];
            return -1;
        }

        /// <summary>
        /// Gets the bookmark class for a <see cref="DataRow"/>.
        /// </summary>
        /// <param name="rowHandle">The handle for the <see cref="DataRow"/> to retrieve the bookmark class for.</param>
        /// <returns>Integer of the bookmark class or -1 if none found.</returns>
        public int GetBookmarkClass(int rowHandle)
        {
            // Negative handles, such as group rows, have no data row and so no bookmark.
            if (rowHandle < 0) return -1;
            DataRow row = Worksheet.MainView.GetDataRow(rowHandle);
            if (row == null) return -1;
            return GetBookmarkClass(row);
        }

        /// <summary>
        /// Copies the the bookmarked rows in the worksheet to a new <see cref="IWorksheet"/>.
        /// </summary>
        /// <param name="bookmarkClasses">Integer array of bookmark classes to copy to the new <see cref="IWorksheet"/>.</param>
        /// <param name="move">Indicator of whether to remove the rows after copty or not.</param>
        public void CopyBookmarkedRowsToNewWorksheet(int[] bookmarkClasses, bool move)
        {
            // The save point is taken before any row is deleted, which happens when move is true.
            Worksheet.SavePoint();
            Worksheet.EventsOff();

            try
            {
                // A single class of -1 means "rows with no bookmark". Any other array selects
                // bookmarked rows whose class is listed. For example, {2, 5} copies rows
                // bookmarked as class 2 or 5, and {-1} copies every row without a bookmark.
                var unbookmarked = bookmarkClasses != null && bookmarkClasses.Length == 1 && bookmarkClasses[0] == -1;

                var newBookmarks = new Dictionary<DataRow, int>();
                var rowsToCopy = new HashSet<IRow>();

                // Clone copies the schema only, so the new sheet has the same columns and starts
                // with no rows.
                var newData = Worksheet.Data.Clone();
                var rows = Worksheet.AllRows;

                Array.ForEach(rows, row =>
                {
                    int bookmarkClass = -1;

                    IRow rowToCopy = null;

                    if (unbookmarked)
                    {
                        if (!_bookmarks.ContainsKey(row.DRow)) rowToCopy = row;
                    }
                    else
                    {
                        if (_bookmarks.ContainsKey(row.DRow))
                        {
                            bookmarkClass = _bookmarks[row.DRow];
                            if (bookmarkClasses.Contains(bookmarkClass)) rowToCopy = row;
                        }
                    }

                    if (rowToCopy != null)
                    {
                        rowsToCopy.Add(rowToCopy);
                        // A DataRow cannot belong to two tables, so its values are copied into a
                        // new row of the new table. Bookmarks are therefore keyed to the new rows,
                        // not the originals.
                        DataRow newRow = newData.Rows.Add(rowToCopy.DRow.ItemArray);
                        // Rows copied as unbookmarked keep bookmarkClass at -1 and get no bookmark
                        // on the new sheet.
                        if (bookmarkClass >= 0) newBookmarks.Add(newRow, bookmarkClass);
                    }
                });

                var newWorksheet = Worksheet.Host.NewSheet(newData);
                // Bookmarks are added after the sheet exists, keyed to the rows of newData.
                newWorksheet.Bookmarks.AddRange(newBookmarks);

                // Only rows that were copied are deleted. The selection is then cleared because it
                // may still refer to the deleted rows.
                if (move)
                {
                    Worksheet.DeleteRows(rowsToCopy.ToArray());
                    Worksheet.BuiltInProcesses.SelectNone();
                }
            }
            finally
            {
                // Events are restored even if copying or deleting throws.
                Worksheet.EventsOn();
            }
        }

        /// <summary>
        /// Examines the collection to determine if the <see cref="DataRow"/> is bookmarked on not.
        /// </summary>
        /// <param name="row">The <see cref="DataRow"/> to check the bookmark status for.</param>
        /// <returns>Indicator of whether the <see cref="DataRow"/> is bookmarked or not.</returns>
        public bool ContainsRow(DataRow row)
        {
            if (row == null) return false;
            return _bookmarks.ContainsKey(row);
        }

        /// <summary>
        /// Removes a <see cref="DataRow"/> from the bookmarked rows collection.
        /// </summary>
        /// <param name="dataRow">The <see cref="DataRow"/> to remove.</param>
        public void Remove(DataRow dataRow)
        {
            if (dataRow == null) return;
            if (!ContainsRow(dataRow)) return;
            _bookmarks.Remove(dataRow);
        }

        /// <summary>
        /// Add a <see cref="DataRow"/> to the bookmarked rows collection.
        /// </summary>
        /// <param name="dataRow">The <see cref="DataRow"/> to add.</param>
        /// <param name="bookmarkClass">The bookmark class of the <see cref="DataRow"/> to add.</param>
        public void Add(DataRow dataRow, int bookmarkClass)
        {
            if (dataRow == null) return;
            // Dictionary.Add throws on a duplicate key, so the old entry is removed first. Adding
            // an already bookmarked row replaces its class.
            Remove(dataRow);
            _bookmarks.Add(dataRow, bookmarkClass);
        }

        /// <summary>
        /// Add a collection of <see cref="DataRow"/> objects to the bookmarked rows collection.
        /// </summary>
        /// <param name="newBookmarks">The collection of <see cref="DataRow"/> objects.</param>
        public void AddRange(Dictionary<DataRow, int> newBookmarks)
        {
            foreach (KeyValuePair<DataRow, int> kvp in newBookmarks)
            {
                Add(kvp.Key, kvp.Value);
            }
        }


        /// <summary>
        /// Empties the collection of bookmarked rows.
        /// </summary>
        public void Clear()
        {
            _bookmarks.Clear();
        }

        /// <summary>
        /// Sets the <see cref="FocusedRowHandle"/> of the <see cref="FilteredDataView"/> to the next bookmarked row either forward or backward from the current row.
        /// </summary>
        /// <param name="forward">Indicator of whether to search forward or backward from the current <see cref="FocusedRowHandle"/> property value.</param>
        public void GotoBookmark(bool forward)
        {
            // With no bookmarks the focus is left unchanged.
            if (_bookmarks == null || _bookmarks.Count < 1) return;
            
            int currentHandle = Worksheet.MainView.FocusedRowHandle;

            // Data row handles run from 0 to DataRowCount - 1. Forward search can step to
            // DataRowCount itself, and the null check below skips handles that have no data row.
            int boundaryHandle = forward ? Worksheet.MainView.DataRowCount : 0;

            while ((forward == true && currentHandle < boundaryHandle) || (forward == false && currentHandle > boundaryHandle))
            {

                // The handle steps before the check, so the focused row itself is never matched.
                // There is no wrap-around: if nothing matches, focus stays put. For example, with
                // focus at 5 and bookmarks at rows 5 and 9, going forward lands on 9. Going
                // backward from 5 finds no bookmark, since 5 itself is skipped.
                currentHandle = currentHandle + (forward ? 1 : -1);

                DataRow row = Worksheet.MainView.GetDataRow(currentHandle);
                if (row != null)
                {
                    if (_bookmarks.ContainsKey(row))
                    {
                        Worksheet.MainView.FocusedRowHandle = currentHandle;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// selects only the rows that don't have a current bookmark.
        /// </summary>
        public void SelectAllUnbookmarkedRows()
        {
            Worksheet.EventsOff();
            try
            {
                // BeginSelection/EndSelection batch the row selections into one selection change.
                // EndSelection runs in finally so the view is never left in batch mode.
                Worksheet.MainView.BeginSelection();
                try
                {
                    // Selection mode is switched to rows before any row is selected.
                    Worksheet.SelectionMode = SelectionModeEnum.Rows;
                    Worksheet.MainView.ClearSelection();
                    foreach (IRow dataRow in Worksheet.AllRows)
                    {
                        if (!_bookmarks.ContainsKey(dataRow.DRow)) Worksheet.MainView.SelectRow(dataRow.RowHandle);
                    }
                }
                finally
                {
                    Worksheet.MainView.EndSelection();
                }
            }
            finally
            {
                Worksheet.EventsOn();
            }
        }

        /// <summary>
        /// selects only the rows that have a matching bookmark classification.
        /// </summary>
        /// <param name="bookmarkClasses">An array of bookmark classes to identify the bookmarked rows to select.</param>
        public void SelectBookmarkedRows(int[] bookmarkClasses)
        {
            Worksheet.EventsOff();
            try
            {
                Worksheet.MainView.BeginSelection();
                try
                {
                    Worksheet.SelectionMode = SelectionModeEnum.Rows;
                    Worksheet.MainView.ClearSelection();
                    foreach (IRow dataRow in GetBookmarkedRows(bookmarkClasses))
                    {
                        Worksheet.MainView.SelectRow(dataRow.RowHandle);
                    }
                }
                finally
                {
                    Worksheet.MainView.EndSelection();
                }

            }
            finally
            {
                Worksheet.EventsOn();
            }
        }

        /// <summary>
        /// filters the datagrid view to show only the rows that don't have a current bookmark.
        /// </summary>
        public void ShowAllUnbookmarkedRows()
        {
            Worksheet.EventsOff();
            try
            {
                // {-1} is the marker for "rows with no bookmark", the same convention
                // CopyBookmarkedRowsToNewWorksheet uses.
                Filter = new int[] { -1 };
            }
            finally
            {
                Worksheet.EventsOn();
                // Refresh runs in finally after events are restored, so the grid is refreshed even
                // if setting the filter throws.
                Worksheet.RefreshData();
            }
        }

        /// <summary>
        /// filters the datagrid view to show only the rows that have a matching bookmark classification.
        /// </summary>
        /// <param name="bookmarkClasses">An array of bookmark classes to identify the bookmarked rows to show.</param>
        public void ShowBookmarkedRows(int[] bookmarkClasses)
        {
            Worksheet.EventsOff();
            try
            {
                
                // A null or empty array clears the filter, so every row is shown instead of none.
                if (bookmarkClasses == null || bookmarkClasses.Length < 1)
                    Filter = null;
                else
                    Filter = bookmarkClasses;
            }
            finally
            {
                Worksheet.EventsOn();
                Worksheet.RefreshData();
            }
        }

        /// <summary>
        /// returns an IEnumerable instance of the rows bookmarked.
        /// </summary>
        /// <param name="bookmarkClasses">An array of bookmark classes to identify the bookmarked rows to show.</param>
        /// <returns>A collection of <see cref="IRow"/> objects that contain the bookmark classes specified.</returns>
        public IRow[] GetBookmarkedRows(int[] bookmarkClasses)
        {
            
            List<IRow> rows = new List<IRow>();

            foreach (IRow row in Worksheet.AllRows)
            {
                if (_bookmarks.ContainsKey(row.DRow))
                {
                    // Rows come back in AllRows order. Bookmarked rows whose class is not listed
                    // are left out.
                    if (bookmarkClasses.Contains(_bookmarks[row.DRow]))
                        rows.Add(row);
                }
            }

            return rows.ToArray();
        }

        #region IBookmarkManager Members

        /// <summary>
        /// Sets the <see cref="FocusedRowHandle"/> property to the next bookmarked row below the current <see cref="FocusedRowHandle"/> property value.
        /// </summary>
        public void GotoNextBookmark()
        {
            GotoBookmark(true);
        }

        /// <summary>
        /// Sets the <see cref="FocusedRowHandle"/> property to the previous bookmarked row above the current <see cref="FocusedRowHandle"/> property value.
        /// </summary>
        public void GotoLastBookmark()
        {
            GotoBookmark(false);
        }

        /// <summary>
        /// Gets or sets the <see cref="IWorksheet"/> that provides worksheet implementation.
        /// </summary>
        public IWorksheet Worksheet
        {
            get => _worksheet;
            set => _worksheet = value;
        }

        /// <summary>
        /// Returns an integer count of the bookmarks.
        /// </summary>
        public int Count
        {
            get
            {
                return _bookmarks.Count;
            }
        }

        /// <summary>
        /// Returns a Boolean value indicating whether the collection contains any bookmarks. 
        /// </summary>
        public bool HasBookmarks
        {
            get
            {
                return _bookmarks.Count > 0;
            }
        }

        /// <summary>
        /// Returns Dictionary of <see cref="System.Data.DataRow"/> bookmarks and the bookmark class.
        /// </summary>
        public Dictionary<DataRow, int> Bookmarks
        {
            get
            {
                // The live dictionary is returned, so changes made through it change the bookmarks
                // directly.
                return _bookmarks;
            }
        }

        /// <summary>
        /// Returns an integer of the bookmark class for the DataRow.
        /// </summary>
        /// <param name="row">The <see cref="System.Data.DataRow"/> to return the bookmark class for.</param>
        /// <returns>Integer representing the bookmark class for the <see cref="DataRow"/> object.</returns>
        public int this[DataRow row]
        {
            get
            {
                // Unlike GetBookmarkClass, this throws KeyNotFoundException for a row without a
                // bookmark.
                return _bookmarks[row];
            }
        }

        /// <summary>
        /// A list of bookmark classes that filters the display of bookmarks in a worksheet.
        /// </summary>
        public int[] Filter
        {
            get => _filter;
            // The caller's array is stored as given, not copied.
            set => _filter = value;
        }


        /// <summary>
        /// Gets the <see cref="ImageList"/> of thumbnail images that represent bookmark classes.
        /// </summary>
        public static ImageList BookmarkImages
        {
            get
            {
                // The images are loaded once on first use and shared by every BookmarkManager,
                // since the field is static.
                if (_bookmarkImages == null)
                {
                    _bookmarkImages = new ImageList();

                    for (int i = 1; i <= 40; i++)
                    {
                        // Resources are read from the assembly that calls this getter. The image
                        // at index i - 1 comes from resource i, for i from 1 to 40.
                        System.IO.Stream resourceStream = System.Reflection.Assembly.GetCallingAssembly().GetManifestResourceStream(string.Format("SyneLia.DataTools.Ui.Resources.Bookmarks.{0}.png", i));
                        System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(resourceStream);
                        _bookmarkImages.Images.Add(bmp);
                    }
                }
                return _bookmarkImages;
            }
        }

        #endregion
    }
}
