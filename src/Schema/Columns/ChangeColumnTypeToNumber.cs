/*
 * Converts the worksheet's focused column to Number, choosing the helper routine from the column's
 * current type. Boolean and String columns each have their own conversion. The attributes place
 * the process with the other Change Column Type processes.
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
        ContextFlagsEnum.FocusedColumnCanConvertToNumber)]
    [Process("DataTools.Schema.Columns.ChangeColumnTypeToNumber",
        "To Number",
        "Change column's data type to Number.",
        "Schema and Data|Columns|Change Column Type",
        "SyneLia.DataTools.Schema.Resources.ChangeColumnType32.png","SyneLia.DataTools.Schema.Resources.ChangeColumnType16.png",-999990)]
    public class ChangeColumnTypeToNumber : ComplexProcess
    {

        public override void Process(params object[] parameters)
        {
            DataColumn dc = Worksheet.FocusedDataColumn;
            // No focused column means nothing to change, so the process returns at once.
            if (dc == null) return;
            // Boolean columns are checked first, then String columns; a column of any other type
            // is left unchanged.
            if (dc.DataType == typeof(bool)) ChangeColumnTypeHelper.BooleanToNumber(Worksheet, dc);
            else if (dc.DataType == typeof(string)) ChangeColumnTypeHelper.StringToNumber(Worksheet, dc);
        }
    }
}
