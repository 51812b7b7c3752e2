/*
 * Disables automatic column widths on the main view, then best-fits every worksheet column to its
 * contents.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.View
{
    [Process("DataTools.View.GroupsAndLayout.BestFit", "Best Fit", "Size every column to fit its contents", "View|Groups and Layout", "", "")]
    public class BestFit : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Must precede the loop: with auto width on, the view stretches columns to fill its
            // own width, so per-column best fit would not hold.
            Worksheet.MainView.OptionsView.ColumnAutoWidth = false;
                foreach (IColumn c in Worksheet.AllColumns)
                {
                    c.GridColumn.BestFit();
                }
        }
    }
}
