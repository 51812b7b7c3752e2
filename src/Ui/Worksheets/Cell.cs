using System;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Ui.Worksheets
{
    /// <summary>
    /// One cell of a worksheet: the DataRow behind a grid row handle and the DataColumn behind a grid column.
    /// Reads and writes go straight to the DataRow; selection goes to the grid view.
    /// </summary>
    public class Cell : ICell
    {
        private readonly GridView _view;

        public Cell(GridView view, int rowHandle, DataTable table, GridColumn gridColumn)
        {
            _view = view;
            RowHandle = rowHandle;
            GridColumn = gridColumn;
            Column = table.Columns[gridColumn.FieldName];
            DRow = view.GetDataRow(rowHandle);
        }

        public DataRow DRow { get; set; }
        public int RowHandle { get; set; }
        public DataColumn Column { get; set; }
        public GridColumn GridColumn { get; set; }

        /// <summary>
        /// The stored value; a blank cell (null or DBNull) reads as an empty string.
        /// </summary>
        public object Content
        {
            get
            {
                object value = DRow == null || Column == null ? null : DRow[Column];
                return value == null || value == DBNull.Value ? string.Empty : value;
            }
            set { SetValue(value); }
        }

        public string ContentAsString
        {
            get { return Convert.ToString(Content); }
            set { SetValue(value); }
        }

        /// <summary>
        /// Writes the value to the DataRow. Null, and an empty string in a column that is not a string column, store DBNull.
        /// </summary>
        public void SetValue(object newValue)
        {
            if (newValue == null || (newValue as string == string.Empty && !IsString)) newValue = DBNull.Value;
            DRow[Column] = newValue;
        }

        public bool Selected
        {
            get { return _view.IsCellSelected(RowHandle, GridColumn); }
            set
            {
                if (value) _view.SelectCell(RowHandle, GridColumn);
                else _view.UnselectCell(RowHandle, GridColumn);
            }
        }

        public Type DataType
        {
            get { return Column == null ? GridColumn.ColumnType : Column.DataType; }
        }

        public bool IsString { get { return DataType == typeof(string); } }
        public bool IsDateTime { get { return DataType == typeof(DateTime); } }
        public bool IsBoolean { get { return DataType == typeof(bool); } }

        /// <summary>
        /// True for every integral and floating type (the worksheet itself keeps numbers as decimal).
        /// </summary>
        public bool IsNumber
        {
            get
            {
                TypeCode code = Type.GetTypeCode(DataType);
                return code >= TypeCode.SByte && code <= TypeCode.Decimal;
            }
        }
    }
}
