/*
 * Unpins the selected columns, then pins the main view's leftmost visible column to the left edge.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using DevExpress.XtraGrid.Columns;

namespace SyneLia.DataTools.View
{
    [Process("DataTools.View.GroupsAndLayout.FixFirst", "Fix First", "Fix the first column on the left while scrolling", "View|Groups and Layout", "", "")]
    public class FixFirst : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Only selected columns are reset; other columns keep any pin they already have.
            foreach (IColumn col in base.Worksheet.SelectedColumns)
            {
                col.GridColumn.Fixed = FixedStyle.None;
            }
            // Uses visible order; with no visible columns this stays null and nothing is pinned.
            GridColumn first_column = base.Worksheet.MainView.VisibleColumns.Count > 0 ? base.Worksheet.MainView.VisibleColumns[0] : null;
            if (first_column != null) first_column.Fixed = FixedStyle.Left;
        }
    }
}
