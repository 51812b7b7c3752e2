using DevExpress.XtraGrid.Views.Base;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Schema.Rows
{
    /// <summary>
    /// Adds a blank row to the end of the worksheet
    /// </summary>
    [ContextFlags(ContextFlagsEnum.HostMenu | ContextFlagsEnum.ControlMenu),
     Process("DataTools.Schema.Rows.Add", "Add Blank Row", "Add a blank row to the worksheet.", "Schema and Data|Rows", "SyneLia.DataTools.Schema.Resources.AddRow32.png", "SyneLia.DataTools.Schema.Resources.AddRow16.png", 0),
     DisableEvents(false)]
    public class AddRow : ComplexProcess
    {
        /// <summary>
        /// Adds one blank row per selected row (at least one), then moves to the last row
        /// </summary>
        /// <param name="parameters">parameters to process (not used)</param>
        public override void Process(params object[] parameters)
        {
            // Events stay off while rows are added so each AddNewRow does not fire handlers; the
            // finally block turns them back on even if adding fails.
            Worksheet.EventsOff();
            try
            {
                var rows = Worksheet.SelectedRows;
                var iterations = rows.Length;
                // With no selection one row is still added; with three rows selected, three blank
                // rows are added.
                if (iterations < 1) iterations = 1;
                for (int i = 0; i < iterations; i++)
                {
                    ((ColumnView)Worksheet.MainView).AddNewRow();
                }
            }
            finally
            {
                Worksheet.EventsOn();
            }
            ((ColumnView)Worksheet.MainView).MoveLast();
        }
    }
}
