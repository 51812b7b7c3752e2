/*
 * Converts the worksheet's focused column to DateTime by passing it to the shared helper. Only a
 * String column is converted. The attributes place the process in the Change Column Type menu,
 * next to the other conversions.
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
        ContextFlagsEnum.FocusedColumnCanConvertToDateTime)]
    [Process("DataTools.Schema.Columns.ChangeColumnTypeToDateTime",
        "To DateTime",
        "Change column's data type to DateTime.",
        "Schema and Data|Columns|Change Column Type",
        "SyneLia.DataTools.Schema.Resources.ChangeColumnType32.png","SyneLia.DataTools.Schema.Resources.ChangeColumnType16.png",-999990)]
    public class ChangeColumnTypeToDateTime : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            DataColumn dc = Worksheet.FocusedDataColumn;
            // A missing focused column ends the process quietly instead of failing.
            if (dc == null) return;
            // Any column type other than String falls through, and the column stays as it is.
            if (dc.DataType == typeof(String))ChangeColumnTypeHelper.StringToDateTime(Worksheet, dc);
        }
    }
}
