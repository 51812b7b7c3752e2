/*
 * Merges the worksheets chosen through Host.SelectWorksheets into one new DataTable and opens it
 * as a new sheet. A null or empty selection does nothing.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Schema.Resources;
using System.Data;

namespace SyneLia.DataTools.Schema.Table
{
    [Process("DataTools.Schema.Table.Merge", "Merge Worksheets",
        "Merge multiple worksheets in to a single new worksheet.", "Schema and Data|Table",
        "SyneLia.DataTools.Schema.Resources.MergeTables32.png",
        "SyneLia.DataTools.Schema.Resources.MergeTables16.png", 0)]
    [ContextFlags(ContextFlagsEnum.LookupsOn)]
    public class Merge : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            var worksheets = this.Host.SelectWorksheets(this.Worksheet);
            if (worksheets == null || worksheets.Length < 1)
                return;
            var newTable = new DataTable();
            // DataTable.Merge adds columns the new table lacks, and where tables share a primary
            // key it updates matching rows instead of appending them.
            foreach (var workSheet in worksheets)
                newTable.Merge(workSheet.Data);
            this.Host.NewSheet(newTable, true, "Merged");
        }
    }
}
