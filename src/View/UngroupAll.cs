/*
 * Clears row grouping by setting every worksheet column's group index to -1.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.View
{
    [Process("DataTools.View.GroupsAndLayout.UngroupAll", "Ungroup All", "Remove all row groups", "View|Groups and Layout", "", "")]
    public class UngroupAll : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            foreach (IColumn c in base.Worksheet.AllColumns)
            {
                // A group index of -1 takes the column out of the grouping, so each row group
                // level disappears.
                c.GridColumn.GroupIndex = -1;
            }
        }
    }
}
