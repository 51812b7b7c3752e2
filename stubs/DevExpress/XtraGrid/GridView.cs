// Stand-in for DevExpress XtraGrid views (not served by any registry): the data side of a view over a DataTable or a
// list. Row handles are positions in the filtered and sorted view (0..DataRowCount-1); a row the filter hides has no
// handle. The display over a DataGridView is in GridView.Display.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;
        internal int InitCount;

        public string Name { get; set; }

        /// <summary>The control that shows this view; setting it makes the view the control's MainView if it has none.</summary>
        public GridControl GridControl
        {
            get => _gridControl;
            set
            {
                if (_gridControl == value) return;
                var old = _gridControl;
                _gridControl = value;
                if (old != null && old.MainView == this) old.MainView = null;
                if (value != null && value.MainView == null) value.MainView = this;
                OnGridControlChanged(old, value);
            }
        }

        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler DoubleClick;
        public event EventHandler Click;

        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);

        internal virtual void OnGridControlChanged(GridControl oldControl, GridControl newControl) { }
        internal virtual void SetDataSource(object dataSource) { }
        internal virtual TableData GetTableData() => new TableData();

        public virtual void PopulateColumns() { }
        public virtual void RefreshData() { }
        public virtual void Invalidate() { GridControl?.Grid.Invalidate(); }
        public bool Focus() => GridControl != null && GridControl.Grid.Focus();

        public void BeginInit() { InitCount++; }
        public void EndInit() { if (InitCount > 0 && --InitCount == 0) OnEndInit(); }
        internal virtual void OnEndInit() { }

        #region Exports (the visible columns and rows, in view order)
        public void ExportToPdf(string filePath) => TableExport.ToPdf(GetTableData(), filePath);
        public void ExportToXlsx(string filePath) => ExportToXlsx(filePath, null);
        public void ExportToXlsx(string filePath, XlsxExportOptions options) => TableExport.ToXlsx(GetTableData(), filePath, options?.ShowGridLines ?? true);
        public void ExportToXls(string filePath) => ExportToXls(filePath, null);
        public void ExportToXls(string filePath, XlsExportOptions options) => TableExport.ToXls(GetTableData(), filePath, options?.ShowGridLines ?? true);
        public void ExportToRtf(string filePath) => TableExport.ToRtf(GetTableData(), filePath);
        public void ExportToHtml(string filePath) => ExportToHtml(filePath, null);
        public void ExportToHtml(string filePath, HtmlExportOptions options) => TableExport.ToHtml(GetTableData(), filePath, options?.Title);
        public void ExportToMht(string filePath) => ExportToMht(filePath, null);
        public void ExportToMht(string filePath, MhtExportOptions options) => TableExport.ToMht(GetTableData(), filePath, options?.Title);
        public void ExportToText(string filePath) => TableExport.ToText(GetTableData(), filePath, "\t");
        public void ExportToCsv(string filePath) => TableExport.ToText(GetTableData(), filePath, ",");
        #endregion
    }

    /// <summary>A selected cell: its row handle and column.</summary>
    public partial class GridCell
    {
        public GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public partial class ColumnView : BaseView
    {
        private object _dataSource;
        private DataTable _table;
        private IList _list;
        private PropertyDescriptorCollection _props;
        private List<object> _rows = new List<object>();
        private List<int> _rowSources = new List<int>();
        private Dictionary<object, int> _handles;
        private bool _dirty, _inFilterPass, _rebuildPosted;
        private int _dataUpdate;
        private object _pendingFocusItem;
        private string _filterText = string.Empty, _rowFilter;
        private bool _filterEnabled = true;
        internal int FocusedHandle = GridControl.InvalidRowHandle;
        internal GridColumn FocusedCol;
        private readonly Dictionary<object, HashSet<GridColumn>> _selCells = new Dictionary<object, HashSet<GridColumn>>();
        private readonly HashSet<object> _selRows = new HashSet<object>();
        private int _selLock;
        private bool _selChanged;
        private int _groupCount;
        internal readonly List<GridColumn> VisibleColumnList = new List<GridColumn>();

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            VisibleColumns = new GridColumnReadOnlyCollection(VisibleColumnList);
            OptionsSelection.View = OptionsBehavior.View = OptionsFilter.View = this;
        }

        public GridColumnCollection Columns { get; }
        /// <summary>The visible columns in display order (a live view of them).</summary>
        public GridColumnReadOnlyCollection VisibleColumns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowObjectEventHandler RowUpdated;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler ColumnFilterChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event CustomColumnSortEventHandler CustomColumnGroup;
        public event RowFilterEventHandler CustomRowFilter;

        #region Data source and rows
        internal override void SetDataSource(object dataSource)
        {
            if (_table != null) UnhookTable(_table);
            _dataSource = dataSource;
            if (dataSource is IListSource ls && !(dataSource is DataTable)) dataSource = ls.GetList();
            _table = dataSource as DataTable ?? (dataSource as DataView)?.Table;
            _list = _table == null ? dataSource as IList : null;
            _props = _list != null ? ListBindingHelper.GetListItemProperties(_list) : null;
            if (_table != null) HookTable(_table);
            ClearSelectionCore();
            if (Columns.Count == 0) PopulateColumns();
            MarkDirty(true);
        }

        private void HookTable(DataTable t)
        {
            t.RowChanged += Table_RowChanged;
            t.RowDeleted += Table_RowChanged;
            t.TableCleared += Table_Cleared;
        }

        private void UnhookTable(DataTable t)
        {
            t.RowChanged -= Table_RowChanged;
            t.RowDeleted -= Table_RowChanged;
            t.TableCleared -= Table_Cleared;
        }

        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Change || e.Action == DataRowAction.Commit && e.Row.RowState != DataRowState.Detached) OnDisplayInvalidate();
            else MarkDirty(false);
        }

        private void Table_Cleared(object sender, DataTableClearEventArgs e) => MarkDirty(false);

        /// <summary>The rows are rebuilt at the next access (or at once), unless a data update is under way.</summary>
        internal void MarkDirty(bool now)
        {
            _dirty = true;
            if (_dataUpdate > 0) return;
            if (now) { Rebuild(); return; }
            var g = GridControl?.Grid;
            if (g != null && g.IsHandleCreated && !_rebuildPosted)
            {
                _rebuildPosted = true;
                g.BeginInvoke((MethodInvoker)(() => { _rebuildPosted = false; EnsureData(); }));
            }
        }

        internal void EnsureData() { if (_dirty && _dataUpdate == 0) Rebuild(); }

        private int SourceCount => _table != null ? _table.Rows.Count : _list?.Count ?? 0;
        private object SourceAt(int index) => index < 0 || index >= SourceCount ? null : _table != null ? _table.Rows[index] : _list[index];
        private Dictionary<DataRow, DataRowView> _rowViews;
        private DataController _dataController;
        public DataController DataController => _dataController ?? (_dataController = new DataController(ListSourceRow));
        private object ListSourceRow(int index)
        {
            object item = SourceAt(index);
            if (!(item is DataRow row)) return item;
            if (_rowViews == null || !_rowViews.ContainsKey(row))
                _rowViews = new DataView(_table).Cast<DataRowView>().ToDictionary(v => v.Row);
            return _rowViews.TryGetValue(row, out DataRowView view) ? view : null;
        }
        /// <summary>The data source index of a row handle (as of the last rebuild).</summary>
        internal int SourceIndexOf(int rowHandle) => rowHandle >= 0 && rowHandle < _rowSources.Count ? _rowSources[rowHandle] : -1;

        private Dictionary<object, int> Handles
        {
            get
            {
                if (_handles == null)
                {
                    _handles = new Dictionary<object, int>(_rows.Count);
                    for (int i = 0; i < _rows.Count; i++) _handles[_rows[i]] = i;
                }
                return _handles;
            }
        }

        /// <summary>Filters (criteria, then CustomRowFilter) and sorts the source into the view's row order.</summary>
        private void Rebuild()
        {
            _dirty = false;
            _rowViews = null;
            object focusedItem = _pendingFocusItem ?? (FocusedHandle >= 0 && FocusedHandle < _rows.Count ? _rows[FocusedHandle] : null);
            _pendingFocusItem = null;
            var rows = new List<object>();
            var indexes = new List<int>();
            HashSet<DataRow> passed = null;
            // Only a DataTable source is filtered by ActiveFilterString here: with a list source,
            // passed stays null and every row passes unless CustomRowFilter hides it. DevExpress
            // applies the filter to list sources too.
            if (_table != null && ActiveFilterEnabled && _rowFilter != null)
                passed = new HashSet<DataRow>(new DataView(_table, _rowFilter, null, DataViewRowState.CurrentRows).Cast<DataRowView>().Select(v => v.Row));
            // While CustomRowFilter runs, the view has no row order yet: a handle then stands for the source row of
            // the same index, so a handler that passes e.ListSourceRow to GetDataRow gets that row.
            _inFilterPass = true;
            try
            {
                int n = SourceCount;
                for (int i = 0; i < n; i++)
                {
                    object item = SourceAt(i);
                    var row = item as DataRow;
                    if (row != null && (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)) continue;
                    bool visible = passed == null || passed.Contains(row);
                    if (CustomRowFilter != null)
                    {
                        var e = new RowFilterEventArgs(i, visible);
                        CustomRowFilter(this, e);
                        if (e.Handled) visible = e.Visible;
                    }
                    if (visible) { rows.Add(item); indexes.Add(i); }
                }
            }
            finally { _inFilterPass = false; }
            SortRows(rows, indexes);
            _rows = rows;
            _rowSources = indexes;
            _handles = null;
            int focus = focusedItem != null && Handles.TryGetValue(focusedItem, out int h) ? h : Math.Min(Math.Max(FocusedHandle, 0), rows.Count - 1);
            OnDisplayRowsChanged();
            SetFocusedCore(rows.Count == 0 ? GridControl.InvalidRowHandle : focus, FocusedCol ?? VisibleColumnList.FirstOrDefault());
        }

        private void SortRows(List<object> rows, List<int> indexes)
        {
            var keys = SortInfo.List.ToArray();
            if (keys.Length == 0 || rows.Count < 2) return;
            int groups = Math.Min(_groupCount, keys.Length);
            var values = keys.Select(k => rows.Select(r => GetValue(r, k.Column.FieldName)).ToArray()).ToArray();
            var order = Enumerable.Range(0, rows.Count).ToList();
            order.Sort((a, b) =>
            {
                for (int k = 0; k < keys.Length; k++)
                {
                    int c = CompareValues(keys[k].Column, k < groups, values[k][a], values[k][b], indexes[a], indexes[b]);
                    if (c != 0) return keys[k].SortOrder == ColumnSortOrder.Descending ? -c : c;
                }
                return indexes[a].CompareTo(indexes[b]);
            });
            var sortedRows = order.Select(i => rows[i]).ToList();
            var sortedIndexes = order.Select(i => indexes[i]).ToList();
            rows.Clear(); rows.AddRange(sortedRows);
            indexes.Clear(); indexes.AddRange(sortedIndexes);
        }

        internal int CompareValues(GridColumn column, bool group, object v1, object v2, int i1, int i2)
        {
            var handler = group ? CustomColumnGroup : CustomColumnSort;
            if (column.SortMode == ColumnSortMode.Custom && handler != null)
            {
                var e = new CustomColumnSortEventArgs(column, v1, v2, i1, i2);
                handler(this, e);
                if (e.Handled) return e.Result;
            }
            return CompareDefault(v1, v2);
        }

        internal static int CompareDefault(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a is string sa && b is string sb) return string.Compare(sa, sb, StringComparison.CurrentCulture);
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }

        public void BeginDataUpdate() { _dataUpdate++; }
        public void EndDataUpdate() { if (_dataUpdate > 0 && --_dataUpdate == 0) { _dirty = true; Rebuild(); } }

        public override void RefreshData() { _dirty = true; if (_dataUpdate == 0) Rebuild(); }

        public override void PopulateColumns()
        {
            BeginInit();
            try
            {
                Columns.Clear();
                foreach (string field in FieldNames()) Columns.Add(new GridColumn { FieldName = field, Caption = field, Name = "col" + field, Visible = true });
            }
            finally { EndInit(); }
        }

        private IEnumerable<string> FieldNames()
        {
            if (_table != null) return _table.Columns.Cast<DataColumn>().Select(c => c.ColumnName);
            return _props?.Cast<PropertyDescriptor>().Select(p => p.Name) ?? Enumerable.Empty<string>();
        }

        /// <summary>The distinct non-empty values of a field over all source rows, sorted.</summary>
        internal List<object> SourceValues(string field)
        {
            var values = new List<object>();
            var seen = new HashSet<object>();
            for (int i = 0; i < SourceCount; i++)
            {
                object item = SourceAt(i), value = item is DataRow r && r.RowState == DataRowState.Deleted ? null : GetValue(item, field);
                if (value != null && !(value is DBNull) && !"".Equals(value) && seen.Add(value)) values.Add(value);
            }
            values.Sort(CompareDefault);
            return values;
        }

        internal Type GetFieldType(string field)
        {
            if (_table != null) return _table.Columns[field]?.DataType;
            return _props?.Find(field, false)?.PropertyType;
        }

        internal bool IsFieldReadOnly(string field) => _table != null ? _table.Columns[field]?.ReadOnly ?? false : _props?.Find(field, false)?.IsReadOnly ?? false;

        internal object GetValue(object item, string field)
        {
            if (item is DataRow row)
            {
                var column = row.Table.Columns[field];
                if (column == null || row.RowState == DataRowState.Deleted) return null;
                try { return row[column]; } catch (DataException) { return null; }
            }
            return item == null ? null : _props?.Find(field, false)?.GetValue(item);
        }

        private void SetValue(object item, string field, object value)
        {
            Type type = GetFieldType(field);
            if (type == null) return;
            if (value == null || value is DBNull || value is string s && s.Length == 0 && type != typeof(string)) value = DBNull.Value;
            else if (!type.IsInstanceOfType(value)) value = Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.CurrentCulture);
            if (item is DataRow row) row[field] = value;
            else _props?.Find(field, false)?.SetValue(item, value is DBNull ? null : value);
        }

        /// <summary>The row object behind a handle: the DataRow, or the list item.</summary>
        internal object GetItem(int rowHandle)
        {
            if (_inFilterPass) return SourceAt(rowHandle);
            EnsureData();
            return rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : null;
        }

        public int DataRowCount { get { EnsureData(); return _rows.Count; } }
        internal int DataRowCountNoRebuild => _rows.Count;
        internal object ItemAt(int index) => _rows[index];
        /// <summary>
        /// In this stub RowCount always equals DataRowCount, even while grouped. In DevExpress, a
        /// grouped GridView's RowCount also counts the visible group rows.
        /// </summary>
        public int RowCount => DataRowCount;
        public DataRow GetDataRow(int rowHandle) { object item = GetItem(rowHandle); return item as DataRow ?? (item as DataRowView)?.Row; }
        public object GetRow(int rowHandle) => GetItem(rowHandle);
        public object GetFocusedRow() => GetItem(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < DataRowCount;
        /// <summary>
        /// Only non-negative handles below DataRowCount count as valid here. DevExpress also
        /// accepts group row handles, which are negative, and the new item row handle.
        /// </summary>
        public bool IsValidRowHandle(int rowHandle) => IsDataRow(rowHandle);

        /// <summary>The handle of the data source row with this index; InvalidRowHandle when the filter hides it.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            EnsureData();
            object item = SourceAt(dataSourceIndex);
            return item != null && Handles.TryGetValue(item, out int h) ? h : GridControl.InvalidRowHandle;
        }

        public int GetDataSourceRowIndex(int rowHandle) { EnsureData(); return SourceIndexOf(rowHandle); }

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetValue(GetItem(rowHandle), column.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName) => GetValue(GetItem(rowHandle), fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => GetDisplayText(rowHandle, column, GetRowCellValue(rowHandle, column));

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName), value);
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object item = GetItem(rowHandle);
            if (item == null || column == null) return;
            SetValue(item, column.FieldName, value);
            OnDisplayInvalidate();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        internal void RaiseRowUpdated(int rowHandle) => RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, GetItem(rowHandle)));

        /// <summary>The cell text: the value formatted, then passed through CustomColumnDisplayText.</summary>
        internal string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            // The text is the plain current-culture ToString of the value, and no column display
            // format is applied. DevExpress formats the value with the column's DisplayFormat
            // before raising CustomColumnDisplayText.
            string text = value == null || value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(column, value, text, SourceIndexOf(rowHandle));
            CustomColumnDisplayText(this, e);
            return e.DisplayText ?? string.Empty;
        }

        /// <summary>Adds an empty row to the data source; it is focused once the view shows it.</summary>
        public void AddNewRow()
        {
            // The new row goes straight into the DataTable or IBindingList, and it gets an
            // ordinary data handle when MarkDirty(true) rebuilds the rows and refocuses it through
            // _pendingFocusItem. DevExpress instead focuses a new item row under
            // GridControl.NewItemRowHandle and commits it to the source later.
            object item;
            if (_table != null) { var row = _table.NewRow(); _table.Rows.Add(row); item = row; }
            else if (_list is IBindingList bl && bl.AllowNew) item = bl.AddNew();
            else return;
            _pendingFocusItem = item;
            MarkDirty(true);
        }

        internal object AddRowForEditing()
        {
            if (_table == null) return null;
            var row = _table.NewRow();
            UnhookTable(_table);
            try { _table.Rows.Add(row); } finally { HookTable(_table); }
            _rows.Add(row);
            _rowSources.Add(_table.Rows.Count - 1);
            _handles = null;
            return row;
        }

        internal override TableData GetTableData()
        {
            EnsureData();
            var columns = VisibleColumnList.ToArray();
            var data = new TableData { Headers = columns.Select(c => c.GetCaption()).ToArray() };
            for (int h = 0; h < _rows.Count; h++)
            {
                var values = columns.Select(c => GetValue(_rows[h], c.FieldName)).ToArray();
                data.Values.Add(values);
                data.Texts.Add(columns.Select((c, i) => GetDisplayText(h, c, values[i])).ToArray());
            }
            return data;
        }
        #endregion

        #region Focus
        public int FocusedRowHandle
        {
            get { EnsureData(); return FocusedHandle; }
            set
            {
                EnsureData();
                // Any negative handle other than InvalidRowHandle is ignored here, so focus never
                // moves to a group row. DevExpress lets negative group row handles, and the new
                // item row handle, take focus.
                if (value == FocusedHandle || value >= _rows.Count || value < 0 && value != GridControl.InvalidRowHandle) return;
                SetFocusedCore(value, FocusedCol);
            }
        }

        public GridColumn FocusedColumn
        {
            get => FocusedCol;
            set { if (value == null || Columns.Contains(value)) SetFocusedCore(FocusedHandle, value); }
        }

        internal void SetFocusedCore(int rowHandle, GridColumn column)
        {
            int prevRow = FocusedHandle;
            var prevColumn = FocusedCol;
            FocusedHandle = rowHandle;
            FocusedCol = column;
            OnDisplayFocusChanged();
            if (prevRow != rowHandle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prevRow, rowHandle));
            if (prevColumn != column) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prevColumn, column));
        }

        public void MoveFirst() { if (DataRowCount > 0) FocusedRowHandle = 0; }
        public void MoveLast() { if (DataRowCount > 0) FocusedRowHandle = DataRowCount - 1; }
        public void MoveNext() { if (FocusedHandle + 1 < DataRowCount) FocusedRowHandle = FocusedHandle + 1; }
        public void MovePrev() { if (FocusedHandle > 0) FocusedRowHandle = FocusedHandle - 1; }
        #endregion

        #region Selection (cells or rows, kept by data row so it outlives re-sorting)
        private bool CellMode => OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect;

        public void BeginSelection() { _selLock++; }
        public void EndSelection() { if (_selLock > 0 && --_selLock == 0 && _selChanged) OnSelectionChanged(); }

        private void OnSelectionChanged()
        {
            _selChanged = true;
            if (_selLock > 0) return;
            _selChanged = false;
            OnDisplayInvalidate();
            // Every selection change is raised as one Refresh with InvalidRowHandle, and between
            // BeginSelection and EndSelection it is raised at most once. DevExpress raises Add or
            // Remove with the affected row handle for single-row changes.
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        private void ClearSelectionCore() { _selCells.Clear(); _selRows.Clear(); }

        public void ClearSelection() { ClearSelectionCore(); OnSelectionChanged(); }

        internal void OnSelectionModeChanged() { ClearSelection(); }

        public void SelectRow(int rowHandle)
        {
            object item = GetItem(rowHandle);
            if (item == null) return;
            if (CellMode) _selCells[item] = new HashSet<GridColumn>(VisibleColumnList);
            else _selRows.Add(item);
            OnSelectionChanged();
        }

        public void UnselectRow(int rowHandle)
        {
            object item = GetItem(rowHandle);
            if (item != null && (_selCells.Remove(item) | _selRows.Remove(item))) OnSelectionChanged();
        }

        public void SelectCell(int rowHandle, GridColumn column)
        {
            object item = GetItem(rowHandle);
            if (item == null || column == null) return;
            if (!CellMode) { SelectRow(rowHandle); return; }
            if (!_selCells.TryGetValue(item, out var set)) _selCells[item] = set = new HashSet<GridColumn>();
            set.Add(column);
            OnSelectionChanged();
        }

        public void UnselectCell(int rowHandle, GridColumn column)
        {
            object item = GetItem(rowHandle);
            if (item != null && _selCells.TryGetValue(item, out var set) && set.Remove(column)) { if (set.Count == 0) _selCells.Remove(item); OnSelectionChanged(); }
        }

        public void SelectAll()
        {
            BeginSelection();
            try { for (int h = 0; h < DataRowCount; h++) SelectRow(h); }
            finally { EndSelection(); }
        }

        /// <summary>Selects the rectangle between two cells (rows in view order, columns in visible order).</summary>
        internal void SelectRange(int row1, GridColumn col1, int row2, GridColumn col2)
        {
            int c1 = Math.Max(0, VisibleColumnList.IndexOf(col1)), c2 = Math.Max(0, VisibleColumnList.IndexOf(col2));
            BeginSelection();
            try
            {
                for (int h = Math.Min(row1, row2); h <= Math.Max(row1, row2); h++)
                    for (int c = Math.Min(c1, c2); c <= Math.Max(c1, c2) && c < VisibleColumnList.Count; c++) SelectCell(h, VisibleColumnList[c]);
            }
            finally { EndSelection(); }
        }

        public bool IsRowSelected(int rowHandle)
        {
            if (!OptionsSelection.MultiSelect) return rowHandle == FocusedHandle && rowHandle >= 0;
            object item = GetItem(rowHandle);
            return item != null && (_selRows.Contains(item) || _selCells.ContainsKey(item));
        }

        /// <summary>The selected rows' handles in view order; without MultiSelect, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            EnsureData();
            if (!OptionsSelection.MultiSelect) return FocusedHandle >= 0 ? new[] { FocusedHandle } : new int[0];
            return SelectedHandles(_selRows.Concat(_selCells.Keys));
        }

        private int[] SelectedHandles(IEnumerable<object> items)
        {
            var handles = new List<int>();
            foreach (var item in items.Distinct()) if (Handles.TryGetValue(item, out int h)) handles.Add(h);
            handles.Sort();
            return handles.ToArray();
        }

        public bool IsCellSelected(int rowHandle, GridColumn column)
        {
            if (!OptionsSelection.MultiSelect) return rowHandle == FocusedHandle && rowHandle >= 0 && column == FocusedCol;
            object item = GetItem(rowHandle);
            if (item == null) return false;
            return _selRows.Contains(item) || column != null && _selCells.TryGetValue(item, out var set) && set.Contains(column);
        }

        /// <summary>The selected columns of one row, in visible order.</summary>
        public GridColumn[] GetSelectedCells(int rowHandle) => VisibleColumnList.Where(c => IsCellSelected(rowHandle, c)).ToArray();

        /// <summary>Every selected cell, row by row in view order and left to right.</summary>
        public GridCell[] GetSelectedCells()
        {
            EnsureData();
            if (!OptionsSelection.MultiSelect)
                return FocusedHandle >= 0 && FocusedCol != null ? new[] { new GridCell(FocusedHandle, FocusedCol) } : new GridCell[0];
            var cells = new List<GridCell>();
            foreach (int h in SelectedHandles(_selRows.Concat(_selCells.Keys)))
                foreach (var c in GetSelectedCells(h)) cells.Add(new GridCell(h, c));
            return cells.ToArray();
        }
        #endregion

        #region Columns, sorting and grouping
        internal void OnColumnAdded(GridColumn column)
        {
            column.View = this;
            int index = column.PendingVisibleIndex;
            if (index >= 0) SetVisibleIndex(column, index);
            else OnDisplayColumnsChanged(true);
        }

        internal void OnColumnRemoved(GridColumn column)
        {
            VisibleColumnList.Remove(column);
            SortInfo.List.RemoveAll(s => s.Column == column);
            foreach (var set in _selCells.Values) set.Remove(column);
            column.PendingVisibleIndex = -1;
            column.View = null;
            if (FocusedCol == column) SetFocusedCore(FocusedHandle, VisibleColumnList.FirstOrDefault());
            OnDisplayColumnsChanged(true);
        }

        /// <summary>Moves a column to a visible position (past the end: last; negative: hidden), keeping fixed-left
        /// columns first and fixed-right ones last.</summary>
        internal void SetVisibleIndex(GridColumn column, int index)
        {
            VisibleColumnList.Remove(column);
            if (index >= 0) VisibleColumnList.Insert(Math.Min(index, VisibleColumnList.Count), column);
            var ordered = VisibleColumnList.OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : c.Fixed == FixedStyle.Right ? 2 : 1).ToList();
            VisibleColumnList.Clear();
            VisibleColumnList.AddRange(ordered);
            if (FocusedCol == null && VisibleColumnList.Count > 0) SetFocusedCore(FocusedHandle, VisibleColumnList[0]);
            OnDisplayColumnsChanged(true);
        }

        internal void OnColumnChanged(GridColumn column, bool structure) { OnDisplayColumnsChanged(structure); }

        public int GroupCount { get => Math.Min(_groupCount, SortInfo.Count); set { _groupCount = Math.Max(0, value); OnSortChanged(); } }

        internal int GetGroupIndex(GridColumn column)
        {
            int i = SortInfo.List.FindIndex(s => s.Column == column);
            return i < GroupCount ? i : -1;
        }

        internal int GetSortIndex(GridColumn column)
        {
            int i = SortInfo.List.FindIndex(s => s.Column == column);
            return i < GroupCount ? -1 : i - GroupCount;
        }

        internal ColumnSortOrder GetSortOrder(GridColumn column) => SortInfo.List.Find(s => s.Column == column)?.SortOrder ?? ColumnSortOrder.None;

        /// <summary>Grouping sorts by the grouping columns first; GridView shows group rows over the runs of equal values. Data row handles are unchanged by it.</summary>
        internal void SetGroupIndex(GridColumn column, int index)
        {
            int groups = GroupCount, current = GetGroupIndex(column);
            var order = GetSortOrder(column);
            SortInfo.List.RemoveAll(s => s.Column == column);
            if (current >= 0) groups--;
            if (index >= 0)
            {
                SortInfo.List.Insert(Math.Min(index, groups), new GridColumnSortInfo(column, order == ColumnSortOrder.None ? ColumnSortOrder.Ascending : order));
                groups++;
            }
            _groupCount = groups;
            OnSortChanged();
        }

        internal void SetSortOrder(GridColumn column, ColumnSortOrder order)
        {
            int i = SortInfo.List.FindIndex(s => s.Column == column);
            if (i >= 0 && order != ColumnSortOrder.None) SortInfo.List[i] = new GridColumnSortInfo(column, order);
            else if (i >= 0) { SortInfo.List.RemoveAt(i); if (i < _groupCount) _groupCount--; }
            else if (order != ColumnSortOrder.None) SortInfo.List.Add(new GridColumnSortInfo(column, order));
            OnSortChanged();
        }

        public void ClearSorting() { SortInfo.List.RemoveRange(GroupCount, SortInfo.Count - GroupCount); OnSortChanged(); }
        public void ClearGrouping() { SortInfo.List.RemoveRange(0, GroupCount); _groupCount = 0; OnSortChanged(); }

        internal void OnSortChanged()
        {
            OnDisplayColumnsChanged(false);
            _dirty = true;
            if (InitCount == 0) MarkDirty(true);
        }
        #endregion

        #region Filtering
        /// <summary>The filter in criteria syntax (e.g. "[Name] Is Null Or [Name] = ''"), kept as written; it is applied as a DataView RowFilter.</summary>
        public string ActiveFilterString
        {
            get => _filterText;
            set
            {
                foreach (var c in Columns) c._filterInfo = new ColumnFilterInfo();
                SetFilter(value);
            }
        }

        /// <summary>True while a filter is set and switched on.</summary>
        public bool ActiveFilterEnabled
        {
            // The getter is false whenever no filter text is set, even if the flag is on, and the
            // setter only stores the flag. DevExpress returns the stored flag alone.
            get => _filterEnabled && _filterText.Length > 0;
            set { if (_filterEnabled == value) return; _filterEnabled = value; MarkDirty(true); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        }

        public void ClearColumnsFilter() { ActiveFilterString = string.Empty; }

        private void SetFilter(string text)
        {
            text = text?.Trim() ?? string.Empty;
            string rowFilter = text.Length == 0 ? null : CriteriaToRowFilter.Translate(text);
            if (rowFilter != null && _table != null) new DataView(_table.Clone(), rowFilter, null, DataViewRowState.CurrentRows).Dispose();
            _filterText = text;
            _rowFilter = rowFilter;
            OnDisplayColumnsChanged(false);
            MarkDirty(true);
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The column filters joined with And become the active filter.</summary>
        internal void ApplyColumnFilters()
        {
            var parts = Columns.Select(c => c.FilterInfo.FilterString).Where(s => !string.IsNullOrEmpty(s)).ToList();
            SetFilter(parts.Count == 1 ? parts[0] : string.Join(" And ", parts.Select(p => "(" + p + ")")));
        }
        #endregion

        #region Display hooks (GridView shows the view in its control)
        internal virtual void OnDisplayRowsChanged() { }
        internal virtual void OnDisplayColumnsChanged(bool structure) { }
        internal virtual void OnDisplayFocusChanged() { }
        internal virtual void OnDisplayInvalidate() { }
        internal virtual void ApplyOptions() { }
        #endregion
    }
}
