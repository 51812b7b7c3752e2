/*
 * Copies a worksheet's data table to the clipboard as tab-separated text: one header line of
 * column names, then one line per row. Every value is turned into a string with tabs and line
 * breaks replaced by spaces, so cell content cannot break the column or row layout when pasted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.SendTo
{
    [Exporter("DataTools.SendTo.ClipboardSendTo", "Clipboard", "Send entire worksheet to the clipboard.", "", "SyneLia.DataTools.SendTo.Resources.Clipboard32.png", "SyneLia.DataTools.SendTo.Resources.Clipboard16.png")]
    [SendToAttribute]
    public class ClipboardSendTo : BaseExporter
    {
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            // The true flag keeps the text on the clipboard after the application exits.
            Clipboard.SetDataObject(TableToString(worksheet.Data), true);
        }

        String Sanitize(object item)
        {
            string s = item == null ? null : item.ToString();
            // Null, DBNull (whose ToString is empty) and empty strings all become an empty field.
            if (string.IsNullOrEmpty(s)) return "";
            else return s.Replace('\t', ' ').Replace('\n', ' ').Replace('\r', ' ');
        }

        String TabString(object[] parts)
        {
            StringBuilder sb = new StringBuilder();
            // Tabs go between fields only, never after the last one; for example {"a", null,
            // "x\ty"} becomes "a\t\tx y".
            for (int i = 0; i < parts.Length; i++) sb.Append(Sanitize(parts[i]) + (i < parts.Length - 1 ? "\t" : ""));
            return sb.ToString();
        }

        String TableToString(DataTable dataTable)
        {
            StringBuilder sb = new StringBuilder();
            List<String> columnNames = new List<string>();

            foreach (DataColumn column in dataTable.Columns) columnNames.Add(column.ColumnName);
            sb.AppendLine(TabString(columnNames.ToArray()));

            foreach (DataRow row in dataTable.Rows)
                sb.AppendLine(TabString(row.ItemArray));

            return sb.ToString();
        }
    }
}
