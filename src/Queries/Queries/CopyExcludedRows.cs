/*
 * Copies the worksheet rows that the active grid filter leaves out into a new sheet and leaves the
 * original worksheet unchanged. Process decides whether to report a missing filter. DoProcess
 * builds a schema-only clone, fills it with the rows that have no grid row handle, and hands it to
 * the host.
 */
using System.Collections.Generic;
using System.Data;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using DevExpress.XtraGrid.Columns;
using SyneLia.DataTools.Queries.Resources;

namespace SyneLia.DataTools.Queries.Queries
{
    [ContextFlags(ContextFlagsEnum.OneOrMoreWorksheets | ContextFlagsEnum.PluginSupported | ContextFlagsEnum.GridFilterActive)]
    [Process("DataTools.Subsets.CopyExcludedRows", "Copy Excluded Rows", "Copies any rows that are currently filtered out in to a new worksheet.", "Query|Subsets|Grid Filters", "", "", 20, true)]
    public class CopyExcludedRows : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Without parameters the call is interactive and tells the user when no filter is
            // active; with parameters that case returns silently inside DoProcess.
            if (parameters == null || parameters.Length == 0)
            {
                if (!this.Worksheet.MainView.ActiveFilterEnabled)
                {
                    this.Host.ShowMessage(Strings.NoFilterActive);
                    return;
                }
                DoProcess();
            }
            else
            {
                DoProcess();
            }
        }

        public void DoProcess()
        {
            if (!this.Worksheet.MainView.ActiveFilterEnabled)
                return;
            DataTable newData = this.Worksheet.Data.Clone();
            newData.BeginLoadData();
            try
            {
                // Rows absent from this dictionary have no handle in the filtered grid, so they
                // are the excluded ones that get imported.
                Dictionary<DataRow, int> handles = this.Worksheet.GetRowHandles();
                DataRowCollection Rows = this.Worksheet.Data.Rows;
                foreach (DataRow r in Rows)
                    if (!handles.ContainsKey(r))
                        newData.ImportRow(r);
            }
            finally
            {
                newData.EndLoadData();
            }
            if (newData.Rows.Count > 0)
                this.Host.NewSheet(newData);
            else
                this.Host.ShowMessage("The current filter does not exclude any rows.");
        }
    }
}
