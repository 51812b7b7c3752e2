/*
 * Child form that shows a DataTable in a pivot grid. Assigning Data rebinds the grid and rebuilds
 * one field per column, each starting in the filter area with average, count, sum, min and max
 * custom totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Ui.PivotTables
{
    public partial class PivotTable : Bases.BaseChildForm ,IPivotTable
    {
        public DataTable _data;

        public DataTable Data
        {
            get { return _data; }
            // Setting the property goes through SetData, so the grid and its fields follow the new
            // table.
            set { SetData(value); }
        }

        public PivotTable()
        {
            InitializeComponent();
        }

        private void PivotTable_Load(object sender, EventArgs e)
        {
            // Docking is set at load time, so the grid fills the form instead of keeping the
            // designer's fixed size.
            pivotGridControl.Dock = DockStyle.Fill;
        }

        private void SetData(DataTable value)
        {
            _data = value;
            this.pivotGridControl.DataSource = _data;
            SetFields();
        }

        private void SetFields()
        {
            // Clears the previous table's fields first, so fields don't pile up when Data is
            // assigned again.
            this.pivotGridControl.Fields.Clear();
            
            foreach (DataColumn col in _data.Columns)
            {
                // A column named Price becomes a field named Price in the filter area; nothing
                // appears in rows, columns or data until the user drags it there.
                DevExpress.XtraPivotGrid.PivotGridField newField = new DevExpress.XtraPivotGrid.PivotGridField(col.ColumnName,DevExpress.XtraPivotGrid.PivotArea.FilterArea);

                newField.CustomTotals.Add(DevExpress.Data.PivotGrid.PivotSummaryType.Average);
                newField.CustomTotals.Add(DevExpress.Data.PivotGrid.PivotSummaryType.Count);
                newField.CustomTotals.Add(DevExpress.Data.PivotGrid.PivotSummaryType.Sum);
                newField.CustomTotals.Add(DevExpress.Data.PivotGrid.PivotSummaryType.Min);
                newField.CustomTotals.Add(DevExpress.Data.PivotGrid.PivotSummaryType.Max);

                this.pivotGridControl.Fields.Add(newField);
            }
        }
    }
}
