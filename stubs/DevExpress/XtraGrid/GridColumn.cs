// Stand-in for DevExpress XtraGrid columns (not served by any registry): a column of a GridView, its options, the
// column collections, sort information and the per-column filter.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public enum ColumnFilterType { None, Custom, Value, AutoFilter }

    /// <summary>A column's filter: FilterString is criteria text (e.g. "[Name] = 'x'").</summary>
    public partial class ColumnFilterInfo
    {
        public ColumnFilterInfo() : this(ColumnFilterType.None, null, string.Empty, string.Empty) { }
        public ColumnFilterInfo(ColumnFilterType type, object value, string filterString, string displayText)
        { Type = type; Value = value; FilterString = filterString ?? string.Empty; DisplayText = displayText ?? string.Empty; }
        public ColumnFilterType Type { get; }
        public object Value { get; }
        public string FilterString { get; }
        public string DisplayText { get; }
    }

    public partial class OptionsColumn
    {
        internal GridColumn Column;
        private bool _readOnly, _allowEdit = true;
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; Column?.Changed(false); } }
        public bool AllowEdit { get => _allowEdit; set { _allowEdit = value; Column?.Changed(false); } }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool FixedWidth { get; set; }
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
    }

    public partial class GridColumn : Component
    {
        private string _fieldName = string.Empty, _caption = string.Empty;
        private int _width = 75, _minWidth = 20;
        private FixedStyle _fixed;
        private RepositoryItem _columnEdit;
        internal int PendingVisibleIndex = -1;
        internal ColumnFilterInfo _filterInfo = new ColumnFilterInfo();

        public GridColumn() { OptionsColumn.Column = this; }

        /// <summary>The view whose Columns hold this column.</summary>
        public DevExpress.XtraGrid.Views.Base.ColumnView View { get; internal set; }
        public string Name { get; set; } = string.Empty;
        public string FieldName { get => _fieldName; set { _fieldName = value ?? string.Empty; Changed(true); } }
        public string Caption { get => _caption; set { _caption = value ?? string.Empty; Changed(true); } }
        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public RepositoryItem ColumnEdit { get => _columnEdit; set { _columnEdit = value; Changed(true); } }
        public ColumnSortMode SortMode { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool ShowUnboundExpressionMenu { get; set; }
        public int ImageIndex { get; set; } = -1;
        public StringAlignment ImageAlignment { get; set; }

        /// <summary>Position among the visible columns (fixed-left ones first, fixed-right ones last); -1 when hidden.</summary>
        public int VisibleIndex
        {
            get => View != null ? View.VisibleColumnList.IndexOf(this) : PendingVisibleIndex;
            set { if (View != null) View.SetVisibleIndex(this, value); else PendingVisibleIndex = value; }
        }

        public bool Visible
        {
            get => VisibleIndex >= 0;
            set { if (value != Visible) VisibleIndex = value ? int.MaxValue : -1; }
        }

        public int Width { get => _width; set { _width = Math.Max(value, _minWidth); Changed(false); } }
        public int MinWidth { get => _minWidth; set { _minWidth = value; Changed(false); } }
        public FixedStyle Fixed { get => _fixed; set { _fixed = value; View?.SetVisibleIndex(this, VisibleIndex); } }
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);

        /// <summary>True when the column or its data field cannot be edited.</summary>
        public bool ReadOnly => OptionsColumn.ReadOnly || !OptionsColumn.AllowEdit || (View != null && View.IsFieldReadOnly(FieldName));

        /// <summary>The type of the bound field (object when unbound).</summary>
        public Type ColumnType => View?.GetFieldType(FieldName) ?? typeof(object);

        public int GroupIndex { get => View == null ? -1 : View.GetGroupIndex(this); set => View?.SetGroupIndex(this, value); }
        public int SortIndex => View == null ? -1 : View.GetSortIndex(this);
        public ColumnSortOrder SortOrder { get => View == null ? ColumnSortOrder.None : View.GetSortOrder(this); set => View?.SetSortOrder(this, value); }

        public ColumnFilterInfo FilterInfo { get => _filterInfo; set { _filterInfo = value ?? new ColumnFilterInfo(); View?.ApplyColumnFilters(); } }

        /// <summary>Sets the width to fit the caption and the cells' text.</summary>
        public void BestFit() { (View as DevExpress.XtraGrid.Views.Grid.GridView)?.BestFitColumn(this); }

        internal void Changed(bool structure) { View?.OnColumnChanged(this, structure); }

        public override string ToString() => GetCaption();
    }

    public partial class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> _list = new List<GridColumn>();
        private readonly DevExpress.XtraGrid.Views.Base.ColumnView _view;
        internal GridColumnCollection(DevExpress.XtraGrid.Views.Base.ColumnView view) { _view = view; }

        public int Count => _list.Count;
        public GridColumn this[int index] => _list[index];
        /// <summary>The column bound to the field (or else named) so; null when there is none.</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? _list.Find(c => c.Name == fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => _list.Find(c => c.FieldName == fieldName);
        public GridColumn ColumnByName(string name) => _list.Find(c => c.Name == name);
        public bool Contains(GridColumn column) => _list.Contains(column);
        public int IndexOf(GridColumn column) => _list.IndexOf(column);

        public GridColumn Add(GridColumn column)
        {
            if (column == null || _list.Contains(column)) return column;
            _list.Add(column);
            _view.OnColumnAdded(column);
            return column;
        }

        public GridColumn AddField(string fieldName) => Add(new GridColumn { FieldName = fieldName });
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        public void Remove(GridColumn column)
        {
            if (!_list.Remove(column)) return;
            _view.OnColumnRemoved(column);
        }

        public void Clear() { foreach (var c in _list.ToArray()) Remove(c); }
        public IEnumerator<GridColumn> GetEnumerator() => _list.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => _list.GetEnumerator();
    }

    public partial class GridColumnReadOnlyCollection : ReadOnlyCollection<GridColumn>
    {
        public GridColumnReadOnlyCollection(IList<GridColumn> list) : base(list) { }
    }

    public partial class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    /// <summary>The view's sort columns in order; the first GroupCount of them are the grouping columns.</summary>
    public partial class GridColumnSortInfoCollection : IEnumerable<GridColumnSortInfo>
    {
        internal readonly List<GridColumnSortInfo> List = new List<GridColumnSortInfo>();
        private readonly DevExpress.XtraGrid.Views.Base.ColumnView _view;
        internal GridColumnSortInfoCollection(DevExpress.XtraGrid.Views.Base.ColumnView view) { _view = view; }

        public int Count => List.Count;
        public GridColumnSortInfo this[int index] => List[index];
        public void Add(GridColumnSortInfo info) { AddCore(info); _view.OnSortChanged(); }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) AddCore(i); _view.OnSortChanged(); }
        public void Clear() { List.Clear(); _view.OnSortChanged(); }

        private void AddCore(GridColumnSortInfo info)
        {
            List.RemoveAll(i => i.Column == info.Column);
            if (info.SortOrder != ColumnSortOrder.None) List.Add(info);
        }

        public IEnumerator<GridColumnSortInfo> GetEnumerator() => List.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => List.GetEnumerator();
    }
}
