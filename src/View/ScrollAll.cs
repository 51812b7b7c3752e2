/*
 * Unpins every worksheet column so the whole grid scrolls together, undoing the left and right
 * pinning that the fix processes set.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using DevExpress.XtraGrid.Columns;

namespace SyneLia.DataTools.View
{
    [Process("DataTools.View.GroupsAndLayout.ScrollAll", "Scroll All", "Unfix all columns so that they all scroll", "View|Groups and Layout", "", "")]
    public class ScrollAll : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Goes over all columns, not just the selected ones, so every column scrolls.
            foreach (IColumn c in base.Worksheet.AllColumns)
            {
                // None clears pinning on either side.
                c.GridColumn.Fixed = FixedStyle.None;
            }
        }
    }
}
