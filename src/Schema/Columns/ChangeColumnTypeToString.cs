/*
 * Converts the worksheet's focused column to String, choosing among three helper routines by the
 * column's current type: Boolean, DateTime or Decimal. The attributes place the process under
 * Change Column Type with the other conversions.
 */
using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Data;
using SyneLia.DataTools.Schema.Resources;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.Schema.Columns
{
    [ContextFlags(ContextFlagsEnum.FocusedColumnSelected |
        ContextFlagsEnum.FocusedColumnCanConvertToString)]
    [Process("DataTools.Schema.Columns.ChangeColumnTypeToString",
        "To String",
        "Change column's data type to String.",
        "Schema and Data|Columns|Change Column Type",
        "SyneLia.DataTools.Schema.Resources.ChangeColumnType32.png","SyneLia.DataTools.Schema.Resources.ChangeColumnType16.png",-999990)]
    public class ChangeColumnTypeToString : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            DataColumn dc = Worksheet.FocusedDataColumn;
            // With no focused column the process returns without changes.
            if (dc == null) return;
            // The type checks are exclusive, so exactly one helper runs for these three types. A
            // column of any other type, including one that is already String, passes through with
            // no change.
            if (dc.DataType == typeof(bool)) ChangeColumnTypeHelper.BooleanToString(Worksheet, dc);
            else if (dc.DataType == typeof(DateTime))ChangeColumnTypeHelper.DateTimeToString(Worksheet, dc);
            else if (dc.DataType == typeof(Decimal))ChangeColumnTypeHelper.NumberToString(Worksheet, dc);
   }
    }
}
