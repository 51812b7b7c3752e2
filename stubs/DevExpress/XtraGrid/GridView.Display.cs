// Stand-in for the DevExpress GridView (not served by any registry): the view shown in its GridControl's
// DataGridView (virtual mode; a DataGridView row shows a data row, or a group row: GridView.Groups.cs), with custom
// drawing, mouse and keyboard selection, sorting by header click, the column filter popup, the column chooser and
// the layout as XML.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView : ColumnView
    {
        private const int FilterButtonWidth = 14;
        private GridDataGridView _grid;
        private bool _syncing, _mouseSelecting, _dragging;
        private List<GridColumn> _shownColumns = new List<GridColumn>();
        private int _anchorRow = -1, _dragRow = -1, _editedRow = -1, _indicatorWidth = -1;
        private GridColumn _anchorCol, _dragCol, _headerDrag;
        private Font _appliedFont;
        private Form _customization;

        public GridView() { OptionsView.View = OptionsCustomization.View = this; }
        public GridView(GridControl gridControl) : this() { GridControl = gridControl; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances PaintAppearance => Appearance;
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public string PreviewFieldName { get; set; }
        /// <summary>Width of the row indicator (the row header); -1 for the default.</summary>
        public int IndicatorWidth { get => _indicatorWidth; set { _indicatorWidth = value; ApplyOptions(); } }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;
        public event EventHandler ShowCustomizationForm;
        public event EventHandler HideCustomizationForm;

        private bool Ready => _grid != null && InitCount == 0;
        private int ViewRows => DataRowCountNoRebuild;
        private GridColumn ColumnAt(int index) => index >= 0 && index < _grid.ColumnCount ? _grid.Columns[index].Tag as GridColumn : null;
        private int HandleAt(int rowIndex) => rowIndex >= DisplayRows ? GridControl.NewItemRowHandle : _display == null || rowIndex < 0 ? rowIndex : _display[rowIndex];
        private bool CanEdit(GridColumn c) => c != null && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && !c.ReadOnly && c.OptionsColumn.AllowFocus;

        #region Keeping the DataGridView in step
        internal override void OnGridControlChanged(GridControl oldControl, GridControl newControl)
        {
            if (oldControl != null && oldControl.Grid.View == this) oldControl.Grid.View = null;
            _grid = newControl?.Grid;
            if (_grid == null) return;
            _grid.View = this;
            ApplyOptions();
            OnDisplayColumnsChanged(true);
        }

        internal override void OnEndInit() { ApplyOptions(); EnsureData(); OnDisplayColumnsChanged(true); OnDisplayRowsChanged(); }

        internal override void ApplyOptions()
        {
            if (_grid == null) return;
            var g = _grid;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.RowHeadersWidth = Math.Max(4, _indicatorWidth < 0 ? 24 : _indicatorWidth);
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.DisplayedCells : DataGridViewAutoSizeRowsMode.None;
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            g.AllowUserToAddRows = OptionsView.NewItemRowPosition != NewItemRowPosition.None && !g.ReadOnly && OptionsBehavior.AllowAddRows != DefaultBoolean.False;
            g.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            g.AllowUserToResizeRows = OptionsCustomization.AllowRowSizing;
            bool h = OptionsView.ShowHorizontalLines != DefaultBoolean.False, v = OptionsView.ShowVerticalLines != DefaultBoolean.False;
            g.CellBorderStyle = h && v ? DataGridViewCellBorderStyle.Single : h ? DataGridViewCellBorderStyle.SingleHorizontal : v ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            if (_grid.ColumnCount > 0 && !_syncing) RunSyncing(() => UpdateColumns(_shownColumns));
            ApplyAppearance();
            UpdateGroupBox();
        }

        /// <summary>Applies the row font; rows are recreated when their height has to change.</summary>
        internal void ApplyAppearance()
        {
            if (_grid == null || Appearance.Row.Font == _appliedFont) return;
            _appliedFont = Appearance.Row.Font;
            _grid.DefaultCellStyle.Font = _appliedFont;
            _grid.RowTemplate.Height = _appliedFont.Height + 6;
            if (_grid.ColumnCount > 0 && _grid.RowCount > 0) { RunSyncing(() => _grid.Rows.Clear()); OnDisplayRowsChanged(); }
        }

        private void RunSyncing(Action action)
        {
            bool was = _syncing;
            _syncing = true;
            try { action(); } finally { _syncing = was; }
        }

        private static string KindOf(GridColumn c) => c.ColumnEdit is RepositoryItemLookUpEdit ? "lookup" : c.ColumnType == typeof(bool) ? "bool" : "text:" + c.ColumnType.FullName;

        /// <summary>Shows the visible columns: the DataGridView's columns are rebuilt when their order or a column's
        /// kind of cell changes (DisplayIndex is not relied on: Mono's does not reorder reliably).</summary>
        internal override void OnDisplayColumnsChanged(bool structure)
        {
            if (!Ready || _syncing) return;
            var wanted = VisibleColumnList.ToList();
            bool same = wanted.SequenceEqual(_shownColumns) && wanted.All(c => Shown(c).Name == KindOf(c));
            RunSyncing(() =>
            {
                if (!same)
                {
                    if (_grid.IsCurrentCellInEditMode) _grid.EndEdit();
                    _grid.Rows.Clear();
                    _grid.Columns.Clear();
                    foreach (var c in wanted) _grid.Columns.Add(CreateColumn(c));
                    _shownColumns = wanted;
                }
                UpdateColumns(wanted);
            });
            if (!same) { OnDisplayRowsChanged(); }
        }

        private DataGridViewColumn Shown(GridColumn c) => _grid.Columns[_shownColumns.IndexOf(c)];

        private DataGridViewColumn CreateColumn(GridColumn c)
        {
            DataGridViewColumn dc;
            Type type = c.ColumnType;
            if (c.ColumnEdit is RepositoryItemLookUpEdit lookUp)
                dc = new DataGridViewComboBoxColumn { DataSource = lookUp.DataSource, DisplayMember = lookUp.DisplayMember, ValueMember = lookUp.ValueMember, DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
            else if (type == typeof(bool)) dc = new DataGridViewCheckBoxColumn();
            else dc = new DataGridViewTextBoxColumn { ValueType = type == typeof(object) ? null : type };
            dc.Name = KindOf(c);
            dc.Tag = c;
            dc.SortMode = DataGridViewColumnSortMode.Programmatic;
            dc.HeaderCell.Style.Padding = new Padding(0, 0, FilterButtonWidth, 0);
            return dc;
        }

        private void UpdateColumns(List<GridColumn> columns)
        {
            float total = Math.Max(1, columns.Sum(c => c.Width)), scale = Math.Min(1f, 60000f / total);
            // Columns cannot be frozen while they fill the width, so auto width is off while a column is fixed left.
            bool fill = OptionsView.ColumnAutoWidth && !columns.Any(c => c.Fixed == FixedStyle.Left);
            if (!fill) _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            foreach (var c in columns)
            {
                var dc = Shown(c);
                dc.HeaderText = c.GetCaption();
                dc.ReadOnly = !CanEdit(c);
                dc.MinimumWidth = Math.Max(2, c.MinWidth);
                dc.FillWeight = Math.Max(1f, c.Width * scale);
                if (!fill) dc.Width = c.Width;
                dc.Frozen = c.Fixed == FixedStyle.Left;
                var order = c.SortOrder;
                dc.HeaderCell.SortGlyphDirection = order == ColumnSortOrder.Ascending ? SortOrder.Ascending : order == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                if (c.AppearanceCell.Options.UseFont) dc.DefaultCellStyle.Font = c.AppearanceCell.Font;
                if (c.AppearanceCell.Options.UseForeColor) dc.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
            }
            if (fill) _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        internal override void OnDisplayRowsChanged()
        {
            BuildGroups();
            if (!Ready || _grid.ColumnCount == 0) return;
            int want = DisplayRows + (_grid.AllowUserToAddRows ? 1 : 0);
            if (_grid.RowCount != want)
                RunSyncing(() =>
                {
                    if (_grid.IsCurrentCellInEditMode) _grid.CancelEdit();
                    int top = _grid.FirstDisplayedScrollingRowIndex;
                    // Removing many rows one by one is slow in some DataGridView implementations: clear them instead.
                    if (_grid.RowCount - want > 2000) _grid.Rows.Clear();
                    _grid.RowCount = want;
                    if (top > 0 && top < want) _grid.FirstDisplayedScrollingRowIndex = top;
                });
            _grid.Invalidate();
            OnDisplayFocusChanged();
        }

        internal override void OnDisplayInvalidate() { _grid?.Invalidate(); }

        internal override void OnDisplayFocusChanged()
        {
            if (!Ready || _syncing) return;
            int column = _shownColumns.IndexOf(FocusedCol), row = DisplayIndexOf(FocusedHandle);
            if (column < 0 || row < 0 || row >= _grid.RowCount) return;
            var current = _grid.CurrentCell;
            if (current != null && current.RowIndex == row && current.ColumnIndex == column) return;
            RunSyncing(() => { try { _grid.CurrentCell = _grid[column, row]; } catch (InvalidOperationException) { } });
            _grid.Invalidate();
        }

        public override void Invalidate() { _grid?.Invalidate(); }
        public void InvalidateRows() { _grid?.Invalidate(); }
        /// <summary>
        /// Redraws the whole grid and ignores rowHandle; DevExpress's InvalidateRow repaints only
        /// the row with that handle.
        /// </summary>
        public void InvalidateRow(int rowHandle) { _grid?.Invalidate(); }
        #endregion

        #region DataGridView events (called by GridDataGridView)
        internal void GridCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            int handle = HandleAt(e.RowIndex);
            if (c == null || handle < 0 || handle >= ViewRows) return;
            object value = GetValue(ItemAt(handle), c.FieldName);
            e.Value = value is DBNull ? null : value;
        }

        internal void GridCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            int handle = e.RowIndex < 0 ? -1 : HandleAt(e.RowIndex);
            if (c == null || handle < 0 || handle >= ViewRows || !(_grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)) return;
            e.Value = GetDisplayText(handle, c, GetValue(ItemAt(handle), c.FieldName));
            e.FormattingApplied = true;
        }

        internal void GridCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                var hc = ColumnAt(e.ColumnIndex);
                if (hc == null || !OptionsCustomization.AllowFilter) return;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                var r = e.CellBounds;
                int x = r.Right - FilterButtonWidth + 2, y = r.Top + r.Height / 2 - 2;
                using (var brush = new SolidBrush(hc.FilterInfo.FilterString.Length > 0 ? Color.RoyalBlue : Color.Gray))
                    e.Graphics.FillPolygon(brush, new[] { new Point(x, y), new Point(x + 8, y), new Point(x + 4, y + 4) });
                e.Handled = true;
                return;
            }
            int handle = HandleAt(e.RowIndex);
            if (e.ColumnIndex < 0)
            {
                var info = new IndicatorObjectInfoArgs { Paint = e, Bounds = e.CellBounds, IsRowIndicator = true };
                var ie = new RowIndicatorCustomDrawEventArgs(handle, e.Graphics, info);
                CustomDrawRowIndicator?.Invoke(this, ie);
                e.Handled = ie.Handled;
                return;
            }
            if (IsGroupHandle(handle)) { PaintGroupCell(e, GroupOf(handle)); return; }
            var column = ColumnAt(e.ColumnIndex);
            bool selected = IsCellSelected(handle, column), focused = handle == FocusedHandle && column == FocusedCol;
            bool even = handle % 2 == 0 && OptionsView.EnableAppearanceEvenRow;
            var appearance = new AppearanceObject
            {
                Font = column.AppearanceCell.Options.UseFont ? column.AppearanceCell.Font : Appearance.Row.Font,
                BackColor = selected ? SystemColors.Highlight : even ? Appearance.EvenRow.BackColor : SystemColors.Window,
                ForeColor = selected ? SystemColors.HighlightText : column.AppearanceCell.Options.UseForeColor ? column.AppearanceCell.ForeColor : SystemColors.WindowText
            };
            var ce = new RowCellCustomDrawEventArgs(handle, column, handle >= 0 ? GetRowCellValue(handle, column) : null, e.FormattedValue as string, e.Graphics, e.CellBounds, appearance);
            CustomDrawCell?.Invoke(this, ce);
            e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = appearance.BackColor;
            e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = appearance.ForeColor;
            e.CellStyle.Font = appearance.Font;
            if (ce.Handled) { e.Handled = true; return; }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            if (focused && FocusRectStyle != DrawFocusRectStyle.None && _grid.Focused)
                ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(e.CellBounds, -1, -1));
            e.Handled = true;
        }

        internal void GridCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            int handle = HandleAt(e.RowIndex);
            if (handle == GridControl.NewItemRowHandle)
            {
                if (AddRowForEditing() == null) return;
                handle = ViewRows - 1;
                if (_display != null) { _dataDisplay.Add(_display.Count); _display.Add(handle); }
            }
            else if (handle < 0) return;
            try { SetRowCellValue(handle, c, e.Value); _editedRow = handle; }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException || ex is DataException)
            {
                MessageBox.Show(_grid, ex.Message, c.GetCaption(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        internal void GridRowValidated(DataGridViewCellEventArgs e)
        {
            int handle = _editedRow;
            if (handle < 0 || e.RowIndex >= DisplayRows || handle != HandleAt(e.RowIndex)) return;
            _editedRow = -1;
            RaiseRowUpdated(handle);
        }

        internal void GridCellBeginEdit(DataGridViewCellCancelEventArgs e) { if (!CanEdit(ColumnAt(e.ColumnIndex)) || IsGroupHandle(HandleAt(e.RowIndex))) e.Cancel = true; }

        internal void GridDataError(DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            e.Cancel = (e.Context & (DataGridViewDataErrorContexts.Parsing | DataGridViewDataErrorContexts.Commit)) != 0;
        }

        internal void GridCurrentCellChanged()
        {
            if (_syncing || _grid.CurrentCell == null) return;
            int handle = HandleAt(_grid.CurrentCell.RowIndex);
            var column = ColumnAt(_grid.CurrentCell.ColumnIndex);
            if (IsGroupHandle(handle)) return;
            SetFocusedCore(handle, column);
            if (_mouseSelecting || _dragging || !OptionsSelection.MultiSelect || handle < 0) return;
            var keys = Control.ModifierKeys;
            BeginSelection();
            try
            {
                if ((keys & Keys.Shift) != 0 && _anchorRow >= 0 && _anchorRow < ViewRows) { ClearSelection(); SelectRange(_anchorRow, _anchorCol, handle, column); }
                else if ((keys & Keys.Control) == 0) { ClearSelection(); SelectCell(handle, column); _anchorRow = handle; _anchorCol = column; }
            }
            finally { EndSelection(); }
        }

        internal void GridMouseDown(MouseEventArgs e, bool before)
        {
            _mouseSelecting = before;
            if (before) { RaiseMouseDown(e); return; }
            if (e.Button != MouseButtons.Left) return;
            var hit = _grid.HitTest(e.X, e.Y);
            _headerDrag = hit.Type == DataGridViewHitTestType.ColumnHeader && OptionsView.ShowGroupPanel ? ColumnAt(hit.ColumnIndex) : null;
            if (hit.RowIndex < 0 || hit.RowIndex >= DisplayRows) return;
            int handle = HandleAt(hit.RowIndex);
            if (IsGroupHandle(handle)) { SetGroupExpanded(handle, null); return; }
            var keys = Control.ModifierKeys;
            bool shift = (keys & Keys.Shift) != 0 && _anchorRow >= 0 && _anchorRow < ViewRows, ctrl = (keys & Keys.Control) != 0;
            if (hit.Type == DataGridViewHitTestType.RowHeader)
            {
                FocusedRowHandle = handle;
                if (!OptionsSelection.MultiSelect) return;
                BeginSelection();
                if (!ctrl) ClearSelection();
                if (shift) for (int h = Math.Min(_anchorRow, handle); h <= Math.Max(_anchorRow, handle); h++) SelectRow(h);
                else { SelectRow(handle); _anchorRow = handle; _anchorCol = VisibleColumnList.FirstOrDefault(); }
                EndSelection();
                return;
            }
            if (hit.Type != DataGridViewHitTestType.Cell || !OptionsSelection.MultiSelect) return;
            var column = ColumnAt(hit.ColumnIndex);
            BeginSelection();
            if (shift) { if (!ctrl) ClearSelection(); SelectRange(_anchorRow, _anchorCol, handle, column); }
            else if (ctrl) { if (IsCellSelected(handle, column)) { UnselectCell(handle, column); UnselectRow(handle); } else SelectCell(handle, column); _anchorRow = handle; _anchorCol = column; }
            else { ClearSelection(); SelectCell(handle, column); _anchorRow = handle; _anchorCol = column; }
            EndSelection();
            _dragging = !shift && !ctrl;
            _dragRow = handle; _dragCol = column;
        }

        internal void GridMouseMove(MouseEventArgs e)
        {
            // A column header dragged up out of the grid goes to the group-by box above it.
            if (_headerDrag != null && e.Button == MouseButtons.Left && e.Y < 0) { var dragged = _headerDrag; _headerDrag = null; _grid.DoDragDrop(dragged, DragDropEffects.Move); return; }
            if (!_dragging || e.Button != MouseButtons.Left) return;
            var hit = _grid.HitTest(e.X, e.Y);
            var column = ColumnAt(hit.ColumnIndex);
            int handle = hit.RowIndex < 0 ? -1 : HandleAt(hit.RowIndex);
            if (hit.Type != DataGridViewHitTestType.Cell || handle < 0 || handle == _dragRow && column == _dragCol) return;
            _dragRow = handle; _dragCol = column;
            BeginSelection();
            ClearSelection();
            SelectRange(_anchorRow, _anchorCol, _dragRow, _dragCol);
            EndSelection();
        }

        internal void GridMouseUp(MouseEventArgs e) { _dragging = false; _headerDrag = null; RaiseMouseUp(e); }

        internal void GridColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || e.Button != MouseButtons.Left) return;
            if (OptionsCustomization.AllowFilter && e.X >= _grid.Columns[e.ColumnIndex].Width - FilterButtonWidth - 2)
            {
                var r = _grid.GetCellDisplayRectangle(e.ColumnIndex, -1, false);
                ShowFilterPopup(c, new Point(r.Left, r.Bottom));
                return;
            }
            if (!OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var keys = Control.ModifierKeys;
            var order = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            if ((keys & Keys.Control) != 0) order = ColumnSortOrder.None;
            else if ((keys & Keys.Shift) == 0) SortInfo.List.RemoveAll(s => s.Column != c && s.Column.GroupIndex < 0);
            c.SortOrder = order;
        }

        internal void GridColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            var c = ColumnAt(e.Column.Index);
            if (_syncing || c == null || _grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill) return;
            RunSyncing(() => c.Width = e.Column.Width);
        }

        internal void GridColumnDisplayIndexChanged()
        {
            if (_syncing || _grid.ColumnCount != VisibleColumnList.Count) return;
            var order = _grid.Columns.Cast<DataGridViewColumn>().OrderBy(dc => dc.DisplayIndex).Select(dc => (GridColumn)dc.Tag).ToList();
            VisibleColumnList.Clear();
            VisibleColumnList.AddRange(order);
        }

        internal bool GridCommandKey(Keys keyData)
        {
            if (_grid.IsCurrentCellInEditMode) return false;
            if (GroupKey(keyData)) return true;
            if (keyData == (Keys.Control | Keys.A) && OptionsSelection.MultiSelect) { SelectAll(); return true; }
            if (keyData == (Keys.Control | Keys.C)) { CopyToClipboard(); return true; }
            return false;
        }
        #endregion

        #region Editing, scrolling, hit testing
        public bool IsEditing => _grid != null && _grid.IsCurrentCellInEditMode;
        public bool IsEditorFocused => _grid?.EditingControl != null && _grid.EditingControl.Focused;
        public void CloseEditor() { if (IsEditing) _grid.EndEdit(); }
        public void PostEditor() { if (IsEditing) _grid.CommitEdit(DataGridViewDataErrorContexts.Commit); }
        public void ShowEditor() { _grid?.BeginEdit(true); }
        public void HideEditor() { if (IsEditing) _grid.CancelEdit(); }

        public void MakeRowVisible(int rowHandle, bool invalidate)
        {
            int row = DisplayIndexOf(rowHandle);
            if (!Ready || row < 0 || row >= _grid.RowCount || _grid.ColumnCount == 0) return;
            int first = _grid.FirstDisplayedScrollingRowIndex, shown = _grid.DisplayedRowCount(false);
            try { if (first < 0 || row < first || row >= first + shown) _grid.FirstDisplayedScrollingRowIndex = row; }
            catch (InvalidOperationException) { }
            if (invalidate) _grid.Invalidate();
        }

        public void MakeColumnVisible(GridColumn column)
        {
            int index = _shownColumns.IndexOf(column);
            if (!Ready || index < 0 || column.Fixed != FixedStyle.None) return;
            try { if (!_grid.Columns[index].Displayed) _grid.FirstDisplayedScrollingColumnIndex = index; }
            catch (InvalidOperationException) { }
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo();
            if (_grid == null) return info;
            var hit = _grid.HitTest(point.X, point.Y);
            switch (hit.Type)
            {
                case DataGridViewHitTestType.ColumnHeader: info.HitTest = GridHitTest.Column; info.Column = ColumnAt(hit.ColumnIndex); break;
                case DataGridViewHitTestType.RowHeader: info.HitTest = GridHitTest.RowIndicator; info.RowHandle = HandleAt(hit.RowIndex); break;
                case DataGridViewHitTestType.Cell: info.HitTest = GridHitTest.RowCell; info.RowHandle = HandleAt(hit.RowIndex); info.Column = ColumnAt(hit.ColumnIndex); break;
                default: info.HitTest = _grid.ClientRectangle.Contains(point) ? GridHitTest.EmptyRow : GridHitTest.None; break;
            }
            return info;
        }

        /// <summary>Copies the selected cells (without MultiSelect: the focused row) as tab-separated text.</summary>
        public void CopyToClipboard()
        {
            var sb = new StringBuilder();
            bool cells = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect;
            foreach (int h in GetSelectedRows())
            {
                var columns = cells ? GetSelectedCells(h) : VisibleColumnList.ToArray();
                sb.Append(string.Join("\t", columns.Select(c => GetRowCellDisplayText(h, c)))).Append("\r\n");
            }
            if (sb.Length > 0) Clipboard.SetText(sb.ToString());
        }
        #endregion

        #region Columns: best fit, grouping, chooser, filter popup
        internal void BestFitColumn(GridColumn c)
        {
            var font = Appearance.Row.Font;
            int width = TextRenderer.MeasureText(c.GetCaption(), font).Width + 20 + FilterButtonWidth;
            int rows = Math.Min(DataRowCount, 5000);
            for (int h = 0; h < rows; h++) width = Math.Max(width, TextRenderer.MeasureText(GetRowCellDisplayText(h, c), font).Width + 10);
            c.Width = width;
        }

        public void BestFitColumns() { foreach (var c in VisibleColumnList.ToArray()) BestFitColumn(c); }

        /// <summary>The column chooser: a tool window listing the columns with their visibility.</summary>
        public void ShowCustomization()
        {
            if (_customization != null) { _customization.Activate(); return; }
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            foreach (var c in Columns) list.Items.Add(c, c.Visible);
            list.ItemCheck += (s, e) => ((GridColumn)list.Items[e.Index]).Visible = e.NewValue == CheckState.Checked;
            _customization = new Form { Text = "Customization", FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, Size = new Size(200, 300) };
            _customization.Controls.Add(list);
            _customization.FormClosed += (s, e) => { _customization = null; HideCustomizationForm?.Invoke(this, EventArgs.Empty); };
            _customization.Show(_grid?.FindForm());
            ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
        }

        public void HideCustomization() { _customization?.Close(); }

        /// <summary>The items of a column's filter popup: (All), (Blanks), (Non blanks) and the column's distinct values.</summary>
        internal ListBox CreateFilterPopupList(GridColumn c)
        {
            var loc = GridLocalizer.Active;
            string field = "[" + c.FieldName + "]";
            var list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.None, Size = new Size(180, 220) };
            list.Items.Add(new FilterItem(loc.GetLocalizedString(GridStringId.PopupFilterAll), null));
            list.Items.Add(new FilterItem(loc.GetLocalizedString(GridStringId.PopupFilterBlanks), new ColumnFilterInfo(ColumnFilterType.Custom, null, field + " Is Null", field + " Is Null")));
            list.Items.Add(new FilterItem(loc.GetLocalizedString(GridStringId.PopupFilterNonBlanks), new ColumnFilterInfo(ColumnFilterType.Custom, null, field + " Is Not Null", field + " Is Not Null")));
            foreach (var value in SourceValues(c.FieldName))
            {
                string text = Convert.ToString(value, CultureInfo.CurrentCulture), criteria = field + " = " + CriteriaToRowFilter.Literal(value);
                list.Items.Add(new FilterItem(text, new ColumnFilterInfo(ColumnFilterType.Value, value, criteria, criteria)));
            }
            ShowFilterPopupListBox?.Invoke(this, new FilterPopupListBoxEventArgs(c, list));
            return list;
        }

        internal void ShowFilterPopup(GridColumn c, Point location)
        {
            var list = CreateFilterPopupList(c);
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(list) { AutoSize = false, Size = list.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            list.Click += (s, e) =>
            {
                if (!(list.SelectedItem is FilterItem item)) return;
                drop.Close();
                c.FilterInfo = item.Value as ColumnFilterInfo ?? (item.Value == null ? new ColumnFilterInfo()
                    : new ColumnFilterInfo(ColumnFilterType.Value, item.Value, "[" + c.FieldName + "] = " + CriteriaToRowFilter.Literal(item.Value), item.Text));
            };
            drop.Closed += (s, e) => BeginInvokeDispose(drop);
            drop.Show(_grid, location);
        }

        private void BeginInvokeDispose(IDisposable d) { if (_grid != null && _grid.IsHandleCreated) _grid.BeginInvoke((MethodInvoker)d.Dispose); }
        #endregion

        #region Layout (XML: columns with order, width, visibility and pinning; sort, grouping and filter)
        public void SaveLayoutToStream(Stream stream) => SaveLayoutToStream(stream, null);
        /// <summary>
        /// The options argument is ignored here, so the same set of settings is always written:
        /// group count, filter state, each column's field, name, visible index, width and pinning,
        /// the sort list and the filter string. In DevExpress, OptionsLayoutBase chooses which
        /// settings go into the layout.
        /// </summary>
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options)
        {
            var root = new XElement("GridLayout", new XAttribute("groupCount", GroupCount), new XAttribute("filterEnabled", ActiveFilterEnabled || ActiveFilterString.Length == 0));
            foreach (var c in Columns)
                root.Add(new XElement("Column", new XAttribute("field", c.FieldName), new XAttribute("name", c.Name ?? string.Empty),
                    new XAttribute("visibleIndex", c.VisibleIndex), new XAttribute("width", c.Width), new XAttribute("fixed", c.Fixed)));
            foreach (var s in SortInfo) root.Add(new XElement("Sort", new XAttribute("field", s.Column.FieldName), new XAttribute("order", s.SortOrder)));
            root.Add(new XElement("Filter", ActiveFilterString));
            var settings = new System.Xml.XmlWriterSettings { Encoding = Encoding.ASCII, Indent = true, CloseOutput = false };
            using (var writer = System.Xml.XmlWriter.Create(stream, settings)) root.Save(writer);
        }

        public void RestoreLayoutFromStream(Stream stream) => RestoreLayoutFromStream(stream, null);
        /// <summary>
        /// The options argument is ignored here, and only XML in the shape SaveLayoutToStream
        /// writes is read. In DevExpress, OptionsLayoutBase chooses which stored settings are
        /// restored.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options)
        {
            var root = XElement.Load(stream);
            BeginDataUpdate();
            BeginInit();
            try
            {
                var placed = new List<Tuple<int, GridColumn>>();
                foreach (var e in root.Elements("Column"))
                {
                    var c = Columns.ColumnByFieldName((string)e.Attribute("field"));
                    if (c == null) continue;
                    c.Width = (int)e.Attribute("width");
                    c.Fixed = (FixedStyle)Enum.Parse(typeof(FixedStyle), (string)e.Attribute("fixed"));
                    placed.Add(Tuple.Create((int)e.Attribute("visibleIndex"), c));
                }
                var order = placed.Where(p => p.Item1 >= 0).OrderBy(p => p.Item1).Select(p => p.Item2).ToList();
                order.AddRange(VisibleColumnList.Where(c => placed.All(p => p.Item2 != c)));
                VisibleColumnList.Clear();
                foreach (var c in order) SetVisibleIndex(c, int.MaxValue);
                SortInfo.List.Clear();
                foreach (var e in root.Elements("Sort"))
                {
                    var c = Columns.ColumnByFieldName((string)e.Attribute("field"));
                    if (c != null) SortInfo.List.Add(new GridColumnSortInfo(c, (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)e.Attribute("order"))));
                }
                GroupCount = (int)root.Attribute("groupCount");
                ActiveFilterString = (string)root.Element("Filter") ?? string.Empty;
                ActiveFilterEnabled = (bool)root.Attribute("filterEnabled");
            }
            finally { EndDataUpdate(); EndInit(); }
        }
        #endregion
    }

    /// <summary>The DataGridView inside a GridControl; it hands its events to the view it shows.</summary>
    internal class GridDataGridView : DataGridView
    {
        internal GridView View;

        public GridDataGridView()
        {
            VirtualMode = true;
            DoubleBuffered = true;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            AllowUserToAddRows = AllowUserToDeleteRows = false;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e) { base.OnCellValueNeeded(e); View?.GridCellValueNeeded(e); }
        protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e) { base.OnCellValuePushed(e); View?.GridCellValuePushed(e); }
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e) { base.OnCellFormatting(e); View?.GridCellFormatting(e); }
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e) { base.OnCellPainting(e); if (!e.Handled) View?.GridCellPainting(e); }
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e) { View?.GridCellBeginEdit(e); base.OnCellBeginEdit(e); }
        protected override void OnRowValidated(DataGridViewCellEventArgs e) { base.OnRowValidated(e); View?.GridRowValidated(e); }
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) { View?.GridDataError(e); base.OnDataError(false, e); }
        protected override void OnCurrentCellChanged(EventArgs e) { base.OnCurrentCellChanged(e); View?.GridCurrentCellChanged(); }
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e) { base.OnColumnHeaderMouseClick(e); View?.GridColumnHeaderMouseClick(e); }
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e) { base.OnColumnWidthChanged(e); View?.GridColumnWidthChanged(e); }
        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e) { base.OnColumnDisplayIndexChanged(e); View?.GridColumnDisplayIndexChanged(); }
        protected override void OnMouseDown(MouseEventArgs e) { View?.GridMouseDown(e, true); base.OnMouseDown(e); View?.GridMouseDown(e, false); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); View?.GridMouseMove(e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); View?.GridMouseUp(e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); View?.RaiseDoubleClick(e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); View?.RaiseClick(e); }
        protected override void OnKeyDown(KeyEventArgs e) { View?.RaiseKeyDown(e); if (!e.Handled) base.OnKeyDown(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { View?.RaiseKeyPress(e); if (!e.Handled) base.OnKeyPress(e); }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) => View != null && View.GridCommandKey(keyData) || base.ProcessCmdKey(ref msg, keyData);
    }
}
