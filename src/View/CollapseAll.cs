/*
 * Collapses every row group of the worksheet's main view when run as a process, and never reads
 * the parameters it is passed.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.View
{
    [Process("DataTools.View.GroupsAndLayout.CollapseAll", "Collapse All", "Collapse all row groups", "View|Groups and Layout", "", "")]
    public class CollapseAll : ComplexProcess
    {
        /// <summary>
        /// Only which groups are open changes; the grouping columns stay.
        /// </summary>
        public override void Process(params object[] parameters)
        {
            // Closes every row group in the main view.
            base.Worksheet.MainView.CollapseAllGroups();
        }
    }
}
