// Stand-in for the DevExpress grid's small types (not served by any registry): enums, event arguments, delegates,
// view options, the localizer and hit information.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ColumnFilterMode { Value, DisplayText }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId { PopupFilterAll, PopupFilterCustom, PopupFilterBlanks, PopupFilterNonBlanks }

    /// <summary>The texts the grid shows; Active can be replaced by a subclass.</summary>
    public partial class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();

        public virtual string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.PopupFilterAll: return "(All)";
                case GridStringId.PopupFilterCustom: return "(Custom)";
                case GridStringId.PopupFilterBlanks: return "(Blanks)";
                default: return "(Non blanks)";
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public partial class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public partial class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }

    public partial class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex) { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }

    /// <summary>Result compares Value1 with Value2 for ascending order; the grid applies the column's order to it.</summary>
    public partial class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object value1, object value2, int listSourceRowIndex1, int listSourceRowIndex2)
        { Column = column; Value1 = value1; Value2 = value2; ListSourceRowIndex1 = listSourceRowIndex1; ListSourceRowIndex2 = listSourceRowIndex2; }
        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }

    public partial class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, Graphics graphics, Rectangle bounds, AppearanceObject appearance)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Graphics = graphics; Bounds = bounds; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }

    public partial class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, RowFocus, CellFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect }
    public enum GroupDrawMode { Default, Standard, Office2003 }
    public enum NewItemRowPosition { None, Top, Bottom }

    /// <summary>An entry of the column filter popup: its text and the ColumnFilterInfo (or value) it applies.</summary>
    public partial class FilterItem
    {
        public FilterItem(string text, object value) { Text = text; Value = value; }
        public string Text { get; }
        public object Value { get; }
        public override string ToString() => Text;
    }

    public partial class FilterPopupListBoxEventArgs : EventArgs
    {
        public FilterPopupListBoxEventArgs(GridColumn column, ListBox comboBox) { Column = column; ComboBox = comboBox; }
        public GridColumn Column { get; }
        /// <summary>The popup's list; its Items are FilterItem objects.</summary>
        public ListBox ComboBox { get; }
    }

    public partial class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow, bool visible) { ListSourceRow = listSourceRow; Visible = visible; }
        public int ListSourceRow { get; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>What the row indicator paints: its bounds and whether it is a data row's indicator.</summary>
    public partial class IndicatorObjectInfoArgs
    {
        internal DataGridViewCellPaintingEventArgs Paint;
        public Rectangle Bounds { get; internal set; }
        public bool IsRowIndicator { get; internal set; }
    }

    public partial class IndicatorObjectPainter
    {
        /// <summary>Paints the default indicator (background and border).</summary>
        public void DrawObject(IndicatorObjectInfoArgs info)
        {
            // This paints only the indicator's background and border. The DevExpress indicator
            // painter also draws the row's indicator glyph, which this stub never does.
            info.Paint?.Paint(info.Bounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
        }
    }

    public partial class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, Graphics graphics, IndicatorObjectInfoArgs info) { RowHandle = rowHandle; Graphics = graphics; Info = info; }
        public int RowHandle { get; }
        public Graphics Graphics { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public IndicatorObjectPainter Painter { get; } = new IndicatorObjectPainter();
        public bool Handled { get; set; }
    }

    public delegate void FilterPopupListBoxEventHandler(object sender, FilterPopupListBoxEventArgs e);
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>Base of the option groups: a change is handed to the view, which applies it to the display.</summary>
    public abstract class ViewOptionsBase
    {
        internal DevExpress.XtraGrid.Views.Base.ColumnView View;
        protected void Set<T>(ref T field, T value) { field = value; View?.ApplyOptions(); }
    }

    public partial class GridOptionsSelection : ViewOptionsBase
    {
        private bool _multiSelect;
        private GridMultiSelectMode _multiSelectMode;
        public bool MultiSelect { get => _multiSelect; set { if (_multiSelect == value) return; Set(ref _multiSelect, value); View?.OnSelectionModeChanged(); } }
        public GridMultiSelectMode MultiSelectMode { get => _multiSelectMode; set => Set(ref _multiSelectMode, value); }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public partial class GridOptionsBehavior : ViewOptionsBase
    {
        private bool _editable = true, _readOnly;
        private DefaultBoolean _allowAddRows = DefaultBoolean.Default, _allowDeleteRows = DefaultBoolean.Default;
        public bool Editable { get => _editable; set => Set(ref _editable, value); }
        public bool ReadOnly { get => _readOnly; set => Set(ref _readOnly, value); }
        public bool AllowIncrementalSearch { get; set; }
        public DefaultBoolean AllowAddRows { get => _allowAddRows; set => Set(ref _allowAddRows, value); }
        public DefaultBoolean AllowDeleteRows { get => _allowDeleteRows; set => Set(ref _allowDeleteRows, value); }
    }

    public partial class GridOptionsFilter : ViewOptionsBase
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }

    public partial class GridOptionsCustomization : ViewOptionsBase
    {
        private bool _allowColumnMoving = true, _allowRowSizing;
        public bool AllowColumnMoving { get => _allowColumnMoving; set => Set(ref _allowColumnMoving, value); }
        public bool AllowRowSizing { get => _allowRowSizing; set => Set(ref _allowRowSizing, value); }
        public bool AllowGroup { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public partial class GridOptionsView : ViewOptionsBase
    {
        private bool _showIndicator = true, _showColumnHeaders = true, _columnAutoWidth = true, _rowAutoHeight, _showGroupPanel = true;
        private DefaultBoolean _hLines = DefaultBoolean.Default, _vLines = DefaultBoolean.Default;
        private NewItemRowPosition _newItemRowPosition;
        public bool ShowIndicator { get => _showIndicator; set => Set(ref _showIndicator, value); }
        public bool ShowColumnHeaders { get => _showColumnHeaders; set => Set(ref _showColumnHeaders, value); }
        public bool ColumnAutoWidth { get => _columnAutoWidth; set => Set(ref _columnAutoWidth, value); }
        public bool RowAutoHeight { get => _rowAutoHeight; set => Set(ref _rowAutoHeight, value); }
        public DefaultBoolean ShowHorizontalLines { get => _hLines; set => Set(ref _hLines, value); }
        public DefaultBoolean ShowVerticalLines { get => _vLines; set => Set(ref _vLines, value); }
        public NewItemRowPosition NewItemRowPosition { get => _newItemRowPosition; set => Set(ref _newItemRowPosition, value); }
        public bool ShowGroupPanel { get => _showGroupPanel; set => Set(ref _showGroupPanel, value); }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowPreview { get; set; }
        public DefaultBoolean ShowPreviewRowLines { get; set; } = DefaultBoolean.Default;
        public GroupDrawMode GroupDrawMode { get; set; }
        public bool ShowFooter { get; set; }
    }

    public partial class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject { BackColor = SystemColors.Window };
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, RowIndicator, RowCell, EmptyRow }

    public partial class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
    }
}
