using System.Collections.Generic;
using System.Data;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Queries.Resources;

namespace SyneLia.DataTools.Queries.Queries
{
    [ContextFlags(ContextFlagsEnum.OneOrMoreWorksheets | ContextFlagsEnum.PluginSupported | ContextFlagsEnum.GridFilterActive)]
    [Process("DataTools.Subsets.MoveIncludedRows", "Move Included Rows", "Moves any rows that are part of the current filter in to a new worksheet.", "Query|Subsets|Grid Filters", "", "", 50)]
    public class MoveIncludedRows : ComplexProcess
    {
        /// <summary>
        /// Interactive calls ask for confirmation first, because the move makes the reverse filter
        /// permanent. Calls with parameters skip both the message and the question.
        /// </summary>
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length == 0)
            {
                if (!this.Worksheet.MainView.ActiveFilterEnabled)
                {
                    this.Host.ShowMessage(Strings.NoFilterActive);
                    return;
                }
                if (!this.Host.YesNo(Strings.MakeReverseFilterPermanentWarning))
                    return;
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
                // Rows present in the handle map are the ones the grid filter keeps. They are
                // copied out before the filter is made permanent.
                Dictionary<DataRow, int> handles = this.Worksheet.GetRowHandles();
                DataRowCollection Rows = this.Worksheet.Data.Rows;
                foreach (DataRow r in Rows)
                    if (handles.ContainsKey(r))
                        newData.ImportRow(r);
                // This runs after the copy, so the included rows are read while the filter still
                // applies to the grid. Only the excluded rows stay in this worksheet.
                MakeReverseFilterPermanent f = new MakeReverseFilterPermanent() { Host = this.Host, Worksheet = this.Worksheet };
                f.DoProcess();
            }
            finally
            {
                newData.EndLoadData();
            }
            // When the filter keeps no rows, a message is shown instead of an empty new sheet.
            if (newData.Rows.Count > 0)
                this.Host.NewSheet(newData);
            else
                this.Host.ShowMessage("The current filter does not include any rows.");
        }
    }
}
