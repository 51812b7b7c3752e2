/*
 * Shared helpers that copy a filtered view into a new sheet or delete its rows from a worksheet.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static SyneLia.DataTools.Interfaces.EngineApi;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Queries.Queries
{
    internal static class QueryHelpers
    {
        internal static IWorksheet SelectIntoNew(DataView dataView, IWorksheet worksheet)
        {
            // ToTable copies only the rows the view exposes; an empty result opens no sheet and
            // returns null.
            DataTable newData = dataView.ToTable();
            if (newData.Rows.Count > 0)
                return Host.NewSheet(newData);
            return null;
        }

        internal static void DeleteFrom(DataView view, IWorksheet Worksheet)
        {
            if (view.Count < 1)
                return;
            // Rows are gathered first so the deletion does not change the view while it is being
            // enumerated.
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRowView rv in view)
                rows.Add(rv.Row);
            Worksheet.DeleteRows(rows.ToArray());
        }
    }
}
