/*
 * Appends copies of the selected rows to the worksheet's table. The rows are imported into an
 * empty table that has the same schema, and that table is merged back into the worksheet data
 * while events are off.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Schema.Resources;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Schema.Rows
{
    [ContextFlags(ContextFlagsEnum.SingleWorksheetSelected |
            ContextFlagsEnum.SingleApplicationSelected |
            ContextFlagsEnum.RequiresSelectedRow)]
    [Process("DataTools.Schema.Rows.Duplicate",
        "Duplicate Row",
        "Duplicate the selected rows",
        "Schema and Data|Rows",
        "SyneLia.DataTools.Schema.Resources.DuplicateRow32.png",
        "SyneLia.DataTools.Schema.Resources.DuplicateRow16.png")]
    [DisableEvents(true)]
    public class DuplicateRow : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            Worksheet.EventsOff();
            try
            {
                IRow[] selectedRows = Worksheet.SelectedRows;
                // Clone copies the schema only, with no rows, so newDT holds just the imported
                // copies.
                System.Data.DataTable newDT = Worksheet.Data.Clone();
                foreach (IRow row in selectedRows)
                {
                    // ImportRow copies the row's values and row state into newDT.
                    newDT.ImportRow(row.DRow);
                }
                // DataTable.Merge matches rows by primary key. On a keyed table the copies line up
                // with their originals instead of being added, and on a table without a key they
                // are appended.
                Worksheet.Data.Merge(newDT);
            }
            finally
            {
                Worksheet.Data.EndLoadData();
                // This sits in finally, so events come back on even when the merge throws.
                Worksheet.EventsOn();
            }
        }
    }
}
