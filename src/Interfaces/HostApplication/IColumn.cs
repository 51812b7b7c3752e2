/*
 * Pairs a DataColumn with its DevExpress GridColumn and reports the column's data type and whether
 * it is a string column.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace SyneLia.DataTools.Interfaces.HostApplication
{
    public interface IColumn
    {
        DataColumn DataColumn { get; set; }
        GridColumn GridColumn { get; set; }
        Type DataType { get; }
        bool IsString { get; }
    }
}
