/*
 * Replaces the current worksheet's data with only the rows kept by the active grid filter, then
 * clears the filter. Process shows a message when no filter is active and asks for confirmation
 * before calling DoProcess; when called with parameters it skips both prompts. DoProcess clones
 * the schema, imports each row present in the handle dictionary from GetRowHandles in table order,
 * and assigns the new table as the worksheet's data.
 */
using System.Data;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Base;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Queries.Resources;

namespace SyneLia.DataTools.Queries.Queries
{
    [ContextFlags(
        ContextFlagsEnum.CurrentWorksheet | ContextFlagsEnum.Blank | ContextFlagsEnum.Experimental |
            ContextFlagsEnum.WorksheetFiltered
        )]
    [Process("DataTools.Subsets.MakeFilterPermanent",
        "Make Filter Permanent", 
        "Makes the currently-active filter permanent by deleting all non-matching rows.",
        "Query|Subsets|Grid Filters",
        "",
        "",
        0)]
    public class MakeFilterPermanent : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length == 0)
            {
                if (!Worksheet.MainView.ActiveFilterEnabled)
                {
                    Host.ShowMessage(Strings.NoFilterActive);
                    return;
                }

                if (!Host.YesNo(Strings.MakeFilterPermanentWarning)) return;

                DoProcess();
            }
            else
            {
                DoProcess();
            }

        }

        public void DoProcess()
        {
            // The check is repeated here because DoProcess is public and the parameterised path
            // reaches it without the check in Process.
            if (!Worksheet.MainView.ActiveFilterEnabled) return;


            DataTable newTable = Worksheet.Data.Clone();
            newTable.BeginLoadData();

            try
            {
                var hndlDict = Worksheet.GetRowHandles();

                foreach (DataRow row in Worksheet.Data.Rows)
                {
                    if (!hndlDict.ContainsKey(row)) continue;

                    newTable.ImportRow(row);
                }
            }
            finally
            {
                // EndLoadData runs in finally so the table leaves load mode even if an import
                // throws.
                newTable.EndLoadData();
            }

            Worksheet.Data = newTable;

            // Once only the kept rows remain, the filter string is cleared so the view shows the
            // new table unfiltered.
            Worksheet.MainView.ActiveFilterString = string.Empty;
            
        }
    }
}
