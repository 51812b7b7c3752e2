using System;
using System.Data;
using DevExpress.XtraGrid.Columns;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Ui.Worksheets
{
    /// <summary>
    /// A worksheet column: the grid column and the DataColumn it shows (matched by FieldName).
    /// </summary>
    public class Column : IColumn
    {
        public Column(DataTable table, GridColumn gridColumn)
        {
            GridColumn = gridColumn;
            DataColumn = table.Columns[gridColumn.FieldName];
        }

        public DataColumn DataColumn { get; set; }
        public GridColumn GridColumn { get; set; }

        public Type DataType
        {
            get { return DataColumn == null ? GridColumn.ColumnType : DataColumn.DataType; }
        }

        public bool IsString
        {
            get { return DataType == typeof(string); }
        }

        /// <summary>
        /// The column name, so lists and combo boxes of columns show it.
        /// </summary>
        public override string ToString()
        {
            return DataColumn == null ? GridColumn.FieldName : DataColumn.ColumnName;
        }
    }
}
