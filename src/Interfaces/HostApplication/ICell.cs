/*
 * One grid cell: its DataRow and row handle, its DataColumn and DevExpress GridColumn, and its
 * content as an object or a string, with type checks on its data.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace SyneLia.DataTools.Interfaces.HostApplication
{
    public interface ICell
    {
        DataRow DRow { get; set; }
        int RowHandle { get; set; }
        DataColumn Column { get; set; }
        GridColumn GridColumn { get; set; }
        object Content { get; set; }
        string ContentAsString { get; set; }
        void SetValue(object newValue);
        bool Selected { get; set; }
        
        Type DataType { get; }
        bool IsString { get; }
        bool IsDateTime { get; }
        bool IsNumber { get; }
        bool IsBoolean { get; }
    }
}
