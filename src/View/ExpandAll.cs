/*
 * Expands every row group of the worksheet's main view when run as a process, and never reads the
 * parameters passed.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.View
{
    [Process("DataTools.View.GroupsAndLayout.ExpandAll", "Expand All", "Expand all row groups", "View|Groups and Layout", "", "")]
    public class ExpandAll : ComplexProcess
    {
        /// <summary>
        /// Only which groups are open changes; grouping stays.
        /// </summary>
        public override void Process(params object[] parameters)
        {
            // Opens every row group in the main view.
            base.Worksheet.MainView.ExpandAllGroups();
        }
    }
}
