// Stand-in for DevExpress XtraPivotGrid (not served by any registry): a pivot of a DataTable by the fields placed in
// the row, column and data areas (Sum/Count/Average/Min/Max, with grand totals), shown in a read-only
// DataGridView under a "Fields" menu that moves fields between areas, and exported through the grid's exporters.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;

namespace DevExpress.Data.PivotGrid
{
    /// <summary>
    /// PivotGridControl turns its DataSource table into a pivot each time RefreshData runs. It
    /// passes the visible fields to PivotCalculator.Compute, which builds string keys from each
    /// record's row-field and column-field values and adds the data values to a Summary for the
    /// cell, its row total, its column total and the grand total. Compute then lays out the row
    /// labels, a column per column key and data field, the grand-total columns and a final
    /// grand-total row, keeping both values and display texts in a TableData. The grid shows only
    /// those texts, with repeated header names given a numbered suffix, and the same TableData goes
    /// to the export methods and to print links. Setting DataSource, or choosing an area or summary
    /// type in the Fields menu (rebuilt each time it opens), recomputes at once, while
    /// RetrieveFields and edits to Fields wait for the next RefreshData.
    /// </summary>
    public enum PivotSummaryType { Count, Sum, Min, Max, Average }
}

namespace DevExpress.PivotGrid
{
    /// <summary>Computes a pivot table: one row per combination of row-field values, one column per combination of
    /// column-field values and data field, each cell the data field's summary over the matching records.</summary>
    public static class PivotCalculator
    {
        private const string Sep = "\u001f";

        internal static TableData Compute(DataTable table, IEnumerable<PivotGridField> fields)
        {
            var all = fields.ToList();
            var rowFields = all.Where(f => f.Area == PivotArea.RowArea && table.Columns.Contains(f.FieldName)).OrderBy(f => f.AreaIndex).ToList();
            var colFields = all.Where(f => f.Area == PivotArea.ColumnArea && table.Columns.Contains(f.FieldName)).OrderBy(f => f.AreaIndex).ToList();
            var dataFields = all.Where(f => f.Area == PivotArea.DataArea && table.Columns.Contains(f.FieldName)).OrderBy(f => f.AreaIndex).ToList();
            var rowKeys = new Dictionary<string, object[]>();
            var colKeys = new Dictionary<string, object[]>();
            var cells = new Dictionary<string, Summary>();
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                var rk = rowFields.Select(f => row[f.FieldName]).ToArray();
                var ck = colFields.Select(f => row[f.FieldName]).ToArray();
                string r = Key(rk), c = Key(ck);
                rowKeys[r] = rk;
                colKeys[c] = ck;
                for (int d = 0; d < Math.Max(1, dataFields.Count); d++)
                {
                    object value = dataFields.Count == 0 ? (object)1 : row[dataFields[d].FieldName];
                    foreach (var cell in new[] { r + Sep + c, r + Sep + "*", "*" + Sep + c, "*" + Sep + "*" })
                    {
                        if (!cells.TryGetValue(cell + Sep + d, out var s)) cells[cell + Sep + d] = s = new Summary();
                        s.Add(value);
                    }
                }
            }
            var rowList = rowFields.Count == 0 ? new List<object[]>() : Sorted(rowKeys.Values);
            var colList = colFields.Count == 0 ? new List<object[]>() : Sorted(colKeys.Values);
            var measures = dataFields.Count == 0 ? new[] { "Count" } : dataFields.Select(f => f.SummaryType + " of " + f.DisplayCaption).ToArray();
            var types = dataFields.Count == 0 ? new[] { PivotSummaryType.Count } : dataFields.Select(f => f.SummaryType).ToArray();
            var headers = rowFields.Select(f => f.DisplayCaption).ToList();
            var columns = new List<Tuple<string, int>>();
            foreach (var ck in colList)
                for (int d = 0; d < measures.Length; d++) { headers.Add(Text(ck) + (measures.Length > 1 || colList.Count == 0 ? " | " + measures[d] : string.Empty)); columns.Add(Tuple.Create(Key(ck), d)); }
            for (int d = 0; d < measures.Length; d++) { headers.Add(colList.Count > 0 ? "Grand Total" + (measures.Length > 1 ? " | " + measures[d] : string.Empty) : measures[d]); columns.Add(Tuple.Create("*", d)); }
            var data = new TableData { Headers = headers.ToArray() };
            foreach (var rk in rowList.Concat(new[] { (object[])null }))
            {
                string r = rk == null ? "*" : Key(rk);
                var labels = rowFields.Select((f, i) => rk == null ? (i == 0 ? "Grand Total" : string.Empty) : (object)rk[i]).ToList();
                var values = labels.Concat(columns.Select(col => cells.TryGetValue(r + Sep + col.Item1 + Sep + col.Item2, out var s) ? s.Result(types[col.Item2]) : null)).ToArray();
                data.Values.Add(values);
                data.Texts.Add(values.Select(v => v == null || v is DBNull ? string.Empty : Convert.ToString(v, CultureInfo.CurrentCulture)).ToArray());
            }
            return data;
        }

        private static string Key(object[] values) => string.Join(Sep, values.Select(v => v is DBNull ? string.Empty : Convert.ToString(v, CultureInfo.InvariantCulture)));
        private static string Text(object[] values) => string.Join(" | ", values.Select(v => Convert.ToString(v, CultureInfo.CurrentCulture)));

        private static List<object[]> Sorted(IEnumerable<object[]> keys)
        {
            var list = keys.ToList();
            list.Sort((a, b) =>
            {
                for (int i = 0; i < a.Length; i++) { int c = ColumnView.CompareDefault(a[i], b[i]); if (c != 0) return c; }
                return 0;
            });
            return list;
        }

        private sealed class Summary
        {
            private int _count, _numbers;
            private decimal _sum;
            private object _min, _max;

            public void Add(object value)
            {
                if (value == null || value is DBNull) return;
                _count++;
                if (_min == null || ColumnView.CompareDefault(value, _min) < 0) _min = value;
                if (_max == null || ColumnView.CompareDefault(value, _max) > 0) _max = value;
                decimal number;
                if (value is IConvertible && !(value is string) && !(value is DateTime) && !(value is bool)) { _sum += Convert.ToDecimal(value, CultureInfo.InvariantCulture); _numbers++; }
                else if (value is string s && decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out number)) { _sum += number; _numbers++; }
            }

            public object Result(PivotSummaryType type)
            {
                switch (type)
                {
                    case PivotSummaryType.Count: return _count;
                    case PivotSummaryType.Sum: return _sum;
                    case PivotSummaryType.Average: return _numbers == 0 ? null : (object)(_sum / _numbers);
                    case PivotSummaryType.Min: return _min;
                    default: return _max;
                }
            }
        }
    }
}

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }

    public partial class PivotGridCustomTotalCollection : List<PivotSummaryType>
    {
    }

    public partial class PivotGridField
    {
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        internal string DisplayCaption => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; }
        public bool Visible { get; set; } = true;
        public PivotSummaryType SummaryType { get; set; } = PivotSummaryType.Sum;
        /// <summary>The totals asked for the field's groups (kept; the pivot here shows grand totals only).</summary>
        public PivotGridCustomTotalCollection CustomTotals { get; } = new PivotGridCustomTotalCollection();
        public override string ToString() => DisplayCaption;
    }

    public partial class PivotGridFieldCollection : List<PivotGridField>
    {
        public PivotGridField this[string fieldName] => Find(f => f.FieldName == fieldName);
        public PivotGridField Add(string fieldName, PivotArea area) { var f = new PivotGridField(fieldName, area); Add(f); return f; }
    }

    public partial class PivotGridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, BackgroundColor = System.Drawing.SystemColors.Window, BorderStyle = BorderStyle.None
        };
        private readonly ToolStripDropDownButton _fieldsButton = new ToolStripDropDownButton("Fields");
        private object _dataSource;
        private TableData _data = new TableData();

        public PivotGridControl()
        {
            var strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            strip.Items.Add(_fieldsButton);
            _fieldsButton.DropDownOpening += (s, e) => FillFieldsMenu();
            _fieldsButton.DropDownItems.Add(new ToolStripMenuItem("(none)"));
            Controls.Add(_grid);
            Controls.Add(strip);
        }

        public PivotGridFieldCollection Fields { get; } = new PivotGridFieldCollection();

        /// <summary>A DataTable (or DataView); setting it recomputes the pivot.</summary>
        public object DataSource { get => _dataSource; set { _dataSource = value; RefreshData(); } }

        /// <summary>
        /// A DataView is read through its whole Table, so its row filter and sort play no part, and
        /// a source of any other type leaves the pivot empty; the real control reads the rows a
        /// DataView exposes and accepts other list sources.
        /// </summary>
        private DataTable Table => _dataSource as DataTable ?? (_dataSource as DataView)?.Table;

        /// <summary>One field per data column, in the filter area.</summary>
        public void RetrieveFields()
        {
            Fields.Clear();
            if (Table == null) return;
            foreach (DataColumn c in Table.Columns) Fields.Add(new PivotGridField(c.ColumnName, PivotArea.FilterArea) { Caption = c.ColumnName, AreaIndex = Fields.Count });
        }

        public void RefreshData()
        {
            _data = Table == null ? new TableData() : DevExpress.PivotGrid.PivotCalculator.Compute(Table, Fields.Where(f => f.Visible));
            var shown = new DataTable();
            var names = new HashSet<string>();
            foreach (var h in _data.Headers)
            {
                string name = h;
                for (int i = 2; !names.Add(name); i++) name = h + " (" + i + ")";
                shown.Columns.Add(name);
            }
            foreach (var texts in _data.Texts) shown.Rows.Add(texts.Cast<object>().ToArray());
            _grid.DataSource = shown;
        }

        internal TableData GetTableData() => _data;

        private void FillFieldsMenu()
        {
            _fieldsButton.DropDownItems.Clear();
            foreach (var field in Fields)
            {
                var item = new ToolStripMenuItem(field.DisplayCaption + " (" + field.Area + ")");
                foreach (PivotArea area in Enum.GetValues(typeof(PivotArea)))
                {
                    var a = area;
                    item.DropDownItems.Add(new ToolStripMenuItem(area.ToString(), null, (s, e) =>
                    {
                        field.AreaIndex = Fields.Count(f => f.Area == a);
                        field.Area = a;
                        RefreshData();
                    }) { Checked = field.Area == area });
                }
                item.DropDownItems.Add(new ToolStripSeparator());
                foreach (PivotSummaryType type in Enum.GetValues(typeof(PivotSummaryType)))
                {
                    var t = type;
                    item.DropDownItems.Add(new ToolStripMenuItem(type.ToString(), null, (s, e) => { field.SummaryType = t; RefreshData(); }) { Checked = field.SummaryType == type });
                }
                _fieldsButton.DropDownItems.Add(item);
            }
            if (Fields.Count == 0) _fieldsButton.DropDownItems.Add(new ToolStripMenuItem("(none)") { Enabled = false });
        }

        public void BeginInit() { }
        public void EndInit() { }

        public void ExportToCsv(string filePath) => TableExport.ToText(_data, filePath, ",");
        public void ExportToText(string filePath) => TableExport.ToText(_data, filePath, "\t");
        public void ExportToHtml(string filePath) => ExportToHtml(filePath, null);
        public void ExportToHtml(string filePath, HtmlExportOptions options) => TableExport.ToHtml(_data, filePath, options?.Title);
        public void ExportToImage(string filePath, ImageExportOptions options) => TableExport.ToImage(_data, filePath, options?.Format);
        public void ExportToPdf(string filePath) => TableExport.ToPdf(_data, filePath);
        public void ExportToXls(string filePath) => TableExport.ToXls(_data, filePath, true);
        public void ExportToXlsx(string filePath) => TableExport.ToXlsx(_data, filePath, true);
    }
}
