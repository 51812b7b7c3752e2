using System;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Ui.Worksheets
{
    /// <summary>
    /// A worksheet row: the DataRow behind a grid row handle. Its cells are those of the visible columns, in
    /// display order; they are built on first use.
    /// </summary>
    public class Row : IRow
    {
        private readonly GridView _view;
        private readonly DataTable _table;
        private GridColumn[] _gridColumns;
        private DataColumn[] _columns;
        private ICell[] _cells;

        public Row(GridView view, DataTable table, int rowHandle)
        {
            _view = view;
            _table = table;
            RowHandle = rowHandle;
            DRow = view.GetDataRow(rowHandle);
        }

        public DataRow DRow { get; set; }
        public int RowHandle { get; set; }

        public GridColumn[] GridColumns
        {
            get { return _gridColumns ?? (_gridColumns = _view.VisibleColumns.Cast<GridColumn>().ToArray()); }
            set { _gridColumns = value; }
        }

        public DataColumn[] Columns
        {
            get { return _columns ?? (_columns = GridColumns.Select(c => _table.Columns[c.FieldName]).ToArray()); }
            set { _columns = value; }
        }

        public ICell[] Cells
        {
            get { return _cells ?? (_cells = GridColumns.Select(c => (ICell)new Cell(_view, RowHandle, _table, c)).ToArray()); }
            set { _cells = value; }
        }

        public void Select()
        {
            _view.SelectRow(RowHandle);
        }

        /// <summary>
        /// True when the row has a DataRow and every field of it (shown or not) is null, DBNull or white space,
        /// so a row removed as blank never takes hidden data with it.
        /// </summary>
        public bool IsBlank
        {
            get { return DRow != null && DRow.ItemArray.All(v => v == null || v == DBNull.Value || string.IsNullOrWhiteSpace(v.ToString())); }
        }
    }
}
