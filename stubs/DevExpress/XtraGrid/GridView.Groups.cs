// Stand-in for the DevExpress GridView's group rows (not served by any registry). With grouping columns, each run of
// equal values of them (nested in GroupIndex order) gets a group row above its data rows, showing the column, the
// value and the row count; a click on it, or Left/Right/Space while it is current, collapses or expands it.
// Group rows are display rows only: their handles are negative (-1, -2... in display order), and the data rows keep
// their handles, selection and focus (a group row never becomes the focused row). The group-by box above the grid
// (OptionsView.ShowGroupPanel) takes a column header dragged up onto it and lists the grouping columns, each a button
// that ungroups it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        private sealed class GroupRow
        {
            public int Level, First, Count, Display = -1;
            public GridColumn Column;
            public object Value;
            public string Key;
            public GroupRow Parent;
        }

        private readonly List<GroupRow> _groups = new List<GroupRow>();
        private readonly HashSet<string> _collapsed = new HashSet<string>();
        // Display row -> row handle, and data row handle -> the display row showing it (itself, or its collapsed
        // group); both null without grouping, when a display row is the row handle.
        private List<int> _display, _dataDisplay;

        private int DisplayRows => _display?.Count ?? ViewRows;
        private bool IsGroupHandle(int handle) => handle < 0 && handle >= -_groups.Count;
        private GroupRow GroupOf(int handle) => _groups[-handle - 1];

        private int DisplayIndexOf(int handle)
        {
            if (_display == null) return handle;
            if (IsGroupHandle(handle)) return GroupOf(handle).Display;
            return handle >= 0 && handle < _dataDisplay.Count ? _dataDisplay[handle] : -1;
        }

        private bool Expanded(GroupRow g) => g == null || !_collapsed.Contains(g.Key) && Expanded(g.Parent);

        /// <summary>Works out the group rows and the display order from the data rows (sorted by the grouping columns first).</summary>
        private void BuildGroups()
        {
            _groups.Clear();
            int levels = GroupCount, n = ViewRows;
            UpdateGroupBox();
            if (levels == 0) { _collapsed.Clear(); _display = _dataDisplay = null; return; }
            var columns = SortInfo.Take(levels).Select(s => s.Column).ToArray();
            var open = new GroupRow[levels];
            var display = new List<int>(n + n / 4);
            var dataDisplay = new List<int>(n);
            for (int h = 0; h < n; h++)
            {
                object item = ItemAt(h);
                int start = levels;
                for (int k = 0; k < levels && start == levels; k++)
                    if (open[k] == null || CompareValues(columns[k], true, open[k].Value, GetValue(item, columns[k].FieldName), SourceIndexOf(open[k].First), SourceIndexOf(h)) != 0) start = k;
                for (int k = start; k < levels; k++)
                {
                    var g = new GroupRow { Level = k, Column = columns[k], Value = GetValue(item, columns[k].FieldName), First = h, Parent = k > 0 ? open[k - 1] : null };
                    g.Key = (g.Parent?.Key ?? "") + "\u0001" + (g.Value == null || g.Value is DBNull ? "\u0002" : Convert.ToString(g.Value, CultureInfo.InvariantCulture));
                    open[k] = g;
                    _groups.Add(g);
                    if (Expanded(g.Parent)) { g.Display = display.Count; display.Add(-_groups.Count); }
                }
                foreach (var g in open) g.Count++;
                var hiddenBy = open.FirstOrDefault(g => _collapsed.Contains(g.Key));
                dataDisplay.Add(hiddenBy == null ? display.Count : hiddenBy.Display);
                if (hiddenBy == null) display.Add(h);
            }
            _display = display;
            _dataDisplay = dataDisplay;
        }

        /// <summary>Fills the group-by box: a button for each grouping column, in order, which ungroups it when
        /// clicked; a hint when there is none. Rebuilt only when it shows other columns.</summary>
        private void UpdateGroupBox()
        {
            var box = GridControl?.MainView == this ? GridControl.GroupBox : null;
            if (box == null) return;
            box.Visible = OptionsView.ShowGroupPanel;
            var columns = SortInfo.Take(GroupCount).Select(s => s.Column).ToArray();
            if (box.Controls.Count > 0 && columns.SequenceEqual(box.Controls.Cast<Control>().Select(c => c.Tag).OfType<GridColumn>())) return;
            box.SuspendLayout();
            foreach (var old in box.Controls.Cast<Control>().ToArray()) old.Dispose();
            if (columns.Length == 0) box.Controls.Add(new Label { AutoSize = true, Margin = new Padding(6), ForeColor = SystemColors.ControlLightLight, Text = "Drag a column header here to group by that column" });
            foreach (var column in columns)
            {
                var button = new Button { AutoSize = true, Text = column.GetCaption(), Tag = column, FlatStyle = FlatStyle.Flat, BackColor = SystemColors.Control };
                button.Click += (s, e) => column.GroupIndex = -1;
                box.Controls.Add(button);
            }
            box.ResumeLayout();
        }

        /// <summary>A column header dropped on the group-by box: the view is grouped by that column too.</summary>
        internal void GroupByDropped(GridColumn column)
        {
            if (column != null && column.View == this && column.GroupIndex < 0 && OptionsCustomization.AllowGroup && column.OptionsColumn.AllowGroup != DefaultBoolean.False)
                column.GroupIndex = GroupCount;
        }

        /// <summary>Shows the group rows' data rows.</summary>
        public void ExpandAllGroups()
        {
            EnsureData();
            _collapsed.Clear();
            OnDisplayRowsChanged();
        }

        /// <summary>Hides every data row under its group row (nested groups collapse too).</summary>
        public void CollapseAllGroups()
        {
            EnsureData();
            foreach (var g in _groups) _collapsed.Add(g.Key);
            OnDisplayRowsChanged();
        }

        /// <summary>Collapses (false), expands (true) or toggles (null) a group row; it stays the current display row.</summary>
        private void SetGroupExpanded(int handle, bool? expand)
        {
            string key = GroupOf(handle).Key;
            if (!(expand ?? _collapsed.Contains(key))) _collapsed.Add(key);
            else _collapsed.Remove(key);
            OnDisplayRowsChanged();
            var g = _groups.FirstOrDefault(x => x.Key == key);
            int column = _grid.CurrentCell?.ColumnIndex ?? 0;
            if (g != null && g.Display >= 0 && g.Display < _grid.RowCount && column >= 0 && column < _grid.ColumnCount)
                RunSyncing(() => { try { _grid.CurrentCell = _grid[column, g.Display]; } catch (InvalidOperationException) { } });
        }

        /// <summary>Left collapses, Right expands, Space toggles the current group row.</summary>
        private bool GroupKey(Keys keyData)
        {
            int row = _grid.CurrentCell?.RowIndex ?? -1;
            int handle = row >= 0 && row < DisplayRows ? HandleAt(row) : 0;
            if (!IsGroupHandle(handle)) return false;
            switch (keyData)
            {
                case Keys.Left: case Keys.Subtract: SetGroupExpanded(handle, false); return true;
                case Keys.Right: case Keys.Add: SetGroupExpanded(handle, true); return true;
                case Keys.Space: SetGroupExpanded(handle, null); return true;
                default: return false;
            }
        }

        private string GroupText(GroupRow g)
            => g.Column.GetCaption() + ": " + GetDisplayText(g.First, g.Column, g.Value) + " (" + g.Count + (g.Count == 1 ? " row)" : " rows)");

        /// <summary>Paints one cell of a group row: the row's background, and its glyph and text placed across the
        /// whole row (each cell draws the part that falls within it).</summary>
        private void PaintGroupCell(DataGridViewCellPaintingEventArgs e, GroupRow g)
        {
            var look = Appearance.GroupRow;
            var graphics = e.Graphics;
            var state = graphics.Save();
            graphics.SetClip(e.CellBounds, System.Drawing.Drawing2D.CombineMode.Intersect);
            using (var back = new SolidBrush(look.Options.UseBackColor ? look.BackColor : SystemColors.Control))
                graphics.FillRectangle(back, e.CellBounds);
            graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);
            int x = (_grid.RowHeadersVisible ? _grid.RowHeadersWidth : 0) + 4 + g.Level * 16, y = e.CellBounds.Top + e.CellBounds.Height / 2;
            var box = new Rectangle(x, y - 4, 8, 8);
            graphics.FillRectangle(SystemBrushes.Window, box);
            graphics.DrawRectangle(SystemPens.ControlDarkDark, box);
            graphics.DrawLine(SystemPens.ControlText, box.Left + 2, y, box.Right - 2, y);
            if (_collapsed.Contains(g.Key)) graphics.DrawLine(SystemPens.ControlText, x + 4, box.Top + 2, x + 4, box.Bottom - 2);
            var font = look.Options.UseFont ? look.Font : Appearance.Row.Font;
            using (var fore = new SolidBrush(look.Options.UseForeColor ? look.ForeColor : SystemColors.ControlText))
            using (var format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center })
                graphics.DrawString(GroupText(g), font, fore, new RectangleF(x + 14, e.CellBounds.Top, Math.Max(1, _grid.Width - x - 14), e.CellBounds.Height), format);
            graphics.Restore(state);
            e.Handled = true;
        }
    }
}
