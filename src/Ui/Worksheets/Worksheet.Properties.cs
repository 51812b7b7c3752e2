/*
 * Exposes the worksheet form's table, grid layout and selection state as properties, translating
 * between the DevExpress grid view and the IColumn, IRow and ICell wrappers. The selection mode is
 * held in the grid's MultiSelect option, and it decides which cells, rows and columns the Selected
 * properties report. Wrapper arrays are rebuilt from the view on each read, except SelectedColumns
 * and SelectedCells, which return their cached arrays while their changed flags are false. The
 * bookmark manager, change tracker and built-in processes are created on first access and then
 * reused. Setting Filename also drives the form caption and the status bar text.
 */
#region Using Directives

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

#endregion Using Directives

namespace SyneLia.DataTools.Ui.Worksheets
{
    public partial class Worksheet : BaseGridForm, IWorksheet
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Data table of this worksheet
        /// </summary>
        public DataTable Data
        {
            get
            {
                // A table with a blank name is given "WorksheetData" the first time it is read, so
                // callers see a non-blank TableName whenever a table exists.
                if (_data != null && string.IsNullOrWhiteSpace(_data.TableName)) _data.TableName = "WorksheetData";
                return _data;
            }
            set
            {
                // Assignment goes through SetDataTable rather than the field, so whatever that
                // method does to a new table also happens here; the getter returns whatever it
                // stored in _data.
                SetDataTable(value, true, String.Empty);
            }
        }

        public string GridLayout
        {
            get
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // The full layout is serialised into a memory stream and returned as text, so
                    // it can be stored as a string and later fed back to the setter.
                    MainView.SaveLayoutToStream(ms, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                    // Saving leaves the stream position at its end, so without rewinding ReadToEnd
                    // would return an empty string.
                    ms.Position = 0;
                    using (StreamReader reader = new StreamReader(ms))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            set
            {
                // Any exception while restoring, including the ArgumentNullException that GetBytes
                // throws for a null value, is swallowed, so assigning a bad layout string never
                // throws to the caller.
                try
                {
                    // The text is encoded as UTF-8 so the bytes match what the StreamReader in the
                    // getter decoded by default.
                    using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(value)))
                    {
                        ms.Position = 0;
                        MainView.RestoreLayoutFromStream(ms, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                    }
                }
                catch { }
            }
        }

        public bool TrackChanges
        {
            get { return _trackChanges; }
            set
            {
                _trackChanges = value;
                // Invalidate makes the grid repaint, so anything it draws from the tracking flag
                // reflects the new value straight away.
                MainView.Invalidate();
            }
        }

        /// <summary>
        /// Runs lazily: each IColumn's DataColumn is yielded only as the caller enumerates.
        /// </summary>
        public IEnumerable<DataColumn> ToDataColumn(IEnumerable<IColumn> columns)
        {
            foreach (IColumn iCol in columns)
                yield return iCol.DataColumn;
        }

        /// <summary>
        /// Linear search over AllColumns, which builds fresh wrappers on each call, matching by
        /// DataColumn reference; null when no grid column wraps that DataColumn.
        /// </summary>
        public IColumn ToIColumn(DataColumn dataColumn)
        {
            foreach (IColumn iCol in AllColumns)
            {
                if (iCol.DataColumn == dataColumn) return iCol;
            }
            return null;
        }

        /// <summary>
        /// Each input column costs a full AllColumns scan, and unmatched columns appear as null
        /// entries rather than being skipped.
        /// </summary>
        public IEnumerable<IColumn> ToIColumn(IEnumerable<DataColumn> dataColumns)
        {
            foreach (DataColumn dCol in dataColumns)
            {
                yield return ToIColumn(dCol);
            }
        }

        /// <summary>
        /// Copies the selection into a new detached table whose columns are added by name only, so
        /// they take the default string type. Example: two selected columns and three selected rows
        /// give a 3 by 2 table. A selection yielding no rows returns null, not an empty table.
        /// </summary>
        public DataTable GetSelectedData()
        {
            DataTable _newTable = new DataTable();
            foreach (IColumn _iCol in SelectedColumns)
            {
                _newTable.Columns.Add(_iCol.DataColumn.ColumnName);
            }
            foreach (IRow _iRow in this.SelectedRows)
            {
                DataRow _newRow = _newTable.NewRow();
                foreach (IColumn _iCol in SelectedColumns)
                {
                    _newRow[_iCol.DataColumn.ColumnName] = _iRow.DRow[_iCol.DataColumn.ColumnName];
                }
                _newTable.Rows.Add(_newRow);
            }
            if (_newTable.Rows.Count < 1) return null;
            return _newTable;
        }

        public SelectionModeEnum SelectionMode
        {
            get
            {
                // The mode is inferred from MultiSelect alone: on means CellSelect, off means
                // ColumnSelect.
                if (gridView.OptionsSelection.MultiSelect) return SelectionModeEnum.CellSelect;
                else return SelectionModeEnum.ColumnSelect;
            }
            set
            {
                // MultiSelectMode is always CellSelect; only MultiSelect switches between the two
                // modes.
                MainView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
                gridView.OptionsSelection.MultiSelect = (value == SelectionModeEnum.CellSelect) ? true : false;
                // The two toggle buttons are kept mutually exclusive, and the submenu then copies
                // the caption and glyph of whichever is down.
                multiSelectBarButtonItem.Down = gridView.OptionsSelection.MultiSelect;
                columnSelectBarButtonItem.Down = !gridView.OptionsSelection.MultiSelect;
                selectionModeBarSubItem.Caption = (multiSelectBarButtonItem.Down) ? multiSelectBarButtonItem.Caption : columnSelectBarButtonItem.Caption;
                selectionModeBarSubItem.Glyph = (multiSelectBarButtonItem.Down) ? multiSelectBarButtonItem.Glyph : columnSelectBarButtonItem.Glyph;
            }
        }

        public IColumn[] SelectedColumns
        {
            get
            {
                // The cached array is returned while the flag is false, so a selection change goes
                // unseen until the flag is set again.
                if (!_selectedColumnsChanged) return _selectedColumns;
                _selectedColumns = null;
                if (SelectionMode == SelectionModeEnum.CellSelect)
                {
                    // In cell mode, rows are scanned from handle 0 and the columns of their
                    // selected cells are unioned. The scan stops once as many distinct columns as
                    // visible columns are found. Example: with 5 visible columns all seen by row
                    // 3, later rows are not read.
                    Int32 colCount = MainView.VisibleColumns.Count;
                    System.Collections.Generic.HashSet<GridColumn> coll = new System.Collections.Generic.HashSet<GridColumn>();
                    for (Int32 rowHandle = 0; rowHandle < MainView.DataRowCount; rowHandle++)
                    {
                        GridColumn[] cells = MainView.GetSelectedCells(rowHandle);
                        foreach (GridColumn catchcolumn in cells)
                        {
                            if (!coll.Contains(catchcolumn)) coll.Add(catchcolumn);
                        }
                        if (coll.Count == colCount) break;
                    }
                    var colSet = new System.Collections.Generic.HashSet<IColumn>();
                    foreach (GridColumn catch_column in coll)
                    {
                        colSet.Add(new Column(Data, catch_column));
                    }
                    // With no selected cells, the focused column stands in as the selection.
                    if (colSet.Count == 0 && MainView.FocusedColumn != null) colSet.Add(new Column(Data, MainView.FocusedColumn));
                    _selectedColumns = colSet.ToArray();
                }
                else
                {
                    // Column mode yields a one-element array with the focused column, or an empty
                    // array when none is focused.
                    _selectedColumns = new Column[(MainView.FocusedColumn == null) ? 0 : 1];
                    if (MainView.FocusedColumn != null) _selectedColumns[0] = new Column(Data, MainView.FocusedColumn);
                }
                _selectedColumnsChanged = false;
                return _selectedColumns;
            }
        }

        public IColumn[] AllColumns
        {
            get
            {
                var colList = new List<IColumn>();
                // Every grid column is wrapped, not only the visible ones.
                foreach (GridColumn catch_col in MainView.Columns) colList.Add(new Column(Data, catch_col));
                return colList.ToArray();
            }
        }

        public IRow[] AllRows
        {
            get
            {
                IRow msCurrentD;
                var rowList = new List<IRow>();
                // Data row handles run from 0 to DataRowCount - 1, so rows come in the view's
                // current order with one wrapper per data row.
                for (var rowCounter = 0; rowCounter < MainView.DataRowCount; rowCounter++)
                {
                    msCurrentD = new Row(MainView, Data, rowCounter);
                    rowList.Add(msCurrentD);
                }
                return rowList.ToArray();
            }
        }

        public IRow[] SelectedRows
        {
            get
            {
                IRow msCurrentD;
                var rowList = new List<IRow>();
                // Column mode treats every data row as selected.
                if (SelectionMode == SelectionModeEnum.ColumnSelect)
                {
                    for (var rowCounter = 0; rowCounter < MainView.DataRowCount; rowCounter++)
                    {
                        msCurrentD = new Row(MainView, Data, rowCounter);
                        rowList.Add(msCurrentD);
                    }
                }
                else
                {
                    var focRow = MainView.FocusedRowHandle;
                    var focSelected = false;
                    foreach (var i in MainView.GetSelectedRows())
                    {
                        msCurrentD = new Row(MainView, Data, i);
                        rowList.Add(msCurrentD);
                        if (!focSelected && i == focRow) focSelected = true;
                    }
                    // In cell mode the focused row always counts as selected: it is appended when
                    // GetSelectedRows did not already include it.
                    if (!focSelected) rowList.Add(new Row(MainView, Data, focRow));
                }
                return rowList.ToArray();
            }
        }

        public ICell[] SelectedCells
        {
            get
            {
                // Cached like SelectedColumns and only rebuilt when the changed flag is set.
                if (!_selectedCellsChanged) return _selectedCells;
                ICell catchCell;
                var cellList = new List<ICell>();
                if (SelectionMode == SelectionModeEnum.ColumnSelect)
                {
                    // Column mode yields one cell per data row in the focused column, and none
                    // when no column is focused.
                    if (MainView.FocusedColumn != null)
                    {
                        for (var rowCounter = 0; rowCounter < MainView.DataRowCount; rowCounter++)
                        {
                            catchCell = new Cell(MainView, rowCounter, Data, MainView.FocusedColumn);
                            cellList.Add(catchCell);
                        }
                    }
                }
                else
                {
                    // Cell mode wraps each selected grid cell, using its own row handle and
                    // column.
                    foreach (var ct in MainView.GetSelectedCells())
                    {
                        catchCell = new Cell(MainView, ct.RowHandle, Data, ct.Column);
                        cellList.Add(catchCell);
                    }
                }
                _selectedCells = cellList.ToArray();
                _selectedCellsChanged = false;
                return _selectedCells;
            }
        }

        public ICell[] AllCells
        {
            get
            {
                var cellList = new List<ICell>();
                // Cells are gathered row by row, so the array is in row-major order following the
                // view's row order.
                foreach (IRow currRow in AllRows) cellList.AddRange(currRow.Cells);
                return cellList.ToArray();
            }
        }

        /// <summary>
        /// Gets or sets the record of whether the Data has been modified
        /// </summary>
        public bool Modified
        {
            get { return _modified; }
            set
            {
                _modified = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to create Data snapshots automatically
        /// </summary>
        /// <remarks>
        /// This option is designed to support managing the snapshots on a worksheet that is managed by a script. I.e. each
        /// time a plugin routine or script task is executed a snapshot is automatically applied.
        /// </remarks>
        public bool CreateSavePointsAutomatically
        {
            // The flag is stored in the backing field p.
            get { return p; }
            set { p = value; }
        }

        /// <summary>
        /// Gets or sets the worksheet title to display to the user
        /// </summary>
        public string Title
        {
            get
            {
                // The getter does not read back what the setter writes. Reading derives the name
                // from Filename, or falls back to _tempName when there is none, while setting only
                // changes the form caption.
                return (String.IsNullOrEmpty(Filename)) ? _tempName : System.IO.Path.GetFileNameWithoutExtension(Filename);
            }
            set
            {
                this.Text = value;
            }
        }

        /// <summary>
        /// Determines whether the program can step the Data backwards, i.e. whether there are previous
        /// SavePoints
        /// </summary>
        public bool CanStepBackwards
        {
            get
            {
                // Without a save point manager, stepping in either direction is reported as
                // unavailable.
                if (_savePointManager != null)
                    return _savePointManager.CanStepBackwards;
                else
                    return false;
            }
        }

        /// <summary>
        /// Determines whether the program can step the Data forwards, i.e. whether there are subsequent
        /// SavePoints
        /// </summary>
        public bool CanStepForwards
        {
            get
            {
                if (_savePointManager != null)
                    return _savePointManager.CanStepForwards;
                else
                    return false;
            }
        }

        public IBookmarkManager Bookmarks
        {
            get
            {
                // Created on first access, after which every caller shares the same instance.
                if (_bookmarkManager == null) _bookmarkManager = new BookmarkManager(this);
                return _bookmarkManager;
            }
        }

        public IChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null) _changeTracker = new ChangeTracker();
                return _changeTracker;
            }
        }

        public IBuiltInProcesses BuiltInProcesses
        {
            get
            {
                if (_builtInProcesses == null) _builtInProcesses = new SyneLia.DataTools.Engine.Plugins.BuiltInProcesses(this);
                return _builtInProcesses;
            }
        }

        public int FocusedRow
        {
            get
            {
                return MainView.FocusedRowHandle;
            }
            set
            {
                // Only data row handles 0 to DataRowCount - 1 are accepted. Example: with 10 rows,
                // 10 or -1 throws.
                if (value < 0 || value >= MainView.DataRowCount) throw new System.ArgumentException("Parameter out of range", "FocusedRow");
                MainView.FocusedRowHandle = value;
            }
        }

        public DataColumn FocusedDataColumn
        {
            get
            {
                GridColumn col = FocusedGridColumn;
                if (col == null) return null;
                // Resolved by the grid column's FieldName; the string indexer returns null when no
                // data column has that name.
                return Data.Columns[col.FieldName];
            }
        }

        public GridColumn FocusedGridColumn
        {
            get { return MainView.FocusedColumn; }
        }

        public string Comments
        {
            get
            {
                // Comments live in the table's ExtendedProperties, so they travel with the
                // DataTable object. The getter returns an empty string when the key is absent, and
                // null when the stored value is not a string.
                if (_data.ExtendedProperties.ContainsKey("Comments"))
                    return _data.ExtendedProperties["Comments"] as String;
                else
                    return String.Empty;
            }
            set
            {
                // Reads _data directly rather than the Data property, so a table must already be
                // set.
                if (!_data.ExtendedProperties.ContainsKey("Comments"))
                    _data.ExtendedProperties.Add("Comments", value);
                else
                    _data.ExtendedProperties["Comments"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the Filename for the Data
        /// </summary>
        public string Filename
        {
            get { return _filename; }
            set
            {
                _filename = value;
                // The Title setter shows the name without its extension in the caption (for
                // example "sales.csv" becomes "sales"), while the status bar shows the full value.
                this.Title = System.IO.Path.GetFileNameWithoutExtension(value);
                filenameBarStaticItem.Caption = value;
            }
        }

        public bool HasTempName
        {
            get
            {
                // A null or empty Filename means the worksheet still has only its temporary name.
                return String.IsNullOrEmpty(Filename);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="Worksheet" /> is visible.
        /// </summary>
        /// <value><c>true</c> if is visible; otherwise, <c>false</c>.</value>
        public bool IsVisible
        {
            get { return this.Visible; }
        }

        /// <summary>
        /// Gets or sets the current view mode of the worksheet
        /// </summary>
        public ViewModeEnum ViewMode
        {
            get
            {
                return _viewMode;
            }
            set
            {
                _viewMode = value;
                // The new mode is stored first, then applied through ToggleViewMode.
                ToggleViewMode(value);
            }
        }

        #endregion Properties

        #region Set Columns

        public void SetColumnExpression(IColumn column, string expression)
        {
            // A null column is ignored silently.
            if (column == null) return;
            column.DataColumn.Expression = expression;
            column.GridColumn.ImageAlignment = StringAlignment.Far;
            // A non-blank expression shows image 1 at the far side of the column header, and a
            // blank one clears the image with -1. The expression itself is assigned exactly as
            // given.
            column.GridColumn.ImageIndex = String.IsNullOrWhiteSpace(expression) ? -1 : 1;
        }

        #endregion Set Columns
    }
}
