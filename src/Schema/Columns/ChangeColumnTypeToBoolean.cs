/*
 * Converts the worksheet's focused column to Boolean when it holds strings or decimals, handing
 * the worksheet and column to the shared helper that does the conversion. The attributes register
 * the process under the Change Column Type menu path with context flags for a focused column that
 * can convert to Boolean.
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
        ContextFlagsEnum.FocusedColumnCanConvertToBoolean)]
    [Process("DataTools.Schema.Columns.ChangeColumnTypeToBoolean",
        "To Boolean",
        "Change column's data type to Boolean.",
        "Schema and Data|Columns|Change Column Type",
        "SyneLia.DataTools.Schema.Resources.ChangeColumnType32.png","SyneLia.DataTools.Schema.Resources.ChangeColumnType16.png",-999990)]
    public class ChangeColumnTypeToBoolean : ComplexProcess
    {

        public override void Process(params object[] parameters)
        {
            DataColumn dc = Worksheet.FocusedDataColumn;
            // With no focused column there is nothing to convert, so the process ends without
            // doing anything.
            if (dc == null) return;
            // Only String and Decimal columns are dispatched; a column of any other type is left
            // unchanged.
            if (dc.DataType == typeof(String)) ChangeColumnTypeHelper.StringToBoolean(Worksheet, dc);
            else if (dc.DataType == typeof(Decimal)) ChangeColumnTypeHelper.NumberToBoolean(Worksheet, dc);
        }
    }
}
