/*
 * Unpins the selected columns, then pins the main view's leftmost visible column to the left and
 * its rightmost visible column to the right.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using DevExpress.XtraGrid.Columns;

namespace SyneLia.DataTools.View
{
    [Process("DataTools.View.GroupsAndLayout.FixFirstAndLast", "Fix First and Last", "Fix the first and the last columns while scrolling", "View|Groups and Layout", "", "")]
    public class FixFirstAndLast : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            foreach (IColumn col in base.Worksheet.SelectedColumns)
            {
                col.GridColumn.Fixed = FixedStyle.None;
            }
            // With no visible columns this stays null and nothing is pinned.
            GridColumn first_column = base.Worksheet.MainView.VisibleColumns.Count > 0 ? base.Worksheet.MainView.VisibleColumns[0] : null;
            if (first_column != null) first_column.Fixed = FixedStyle.Left;
            // Requires at least two visible columns, so a lone column (Count 1) stays pinned left
            // instead of being moved to the right.
            GridColumn last_column = base.Worksheet.MainView.VisibleColumns.Count > 1 ? base.Worksheet.MainView.VisibleColumns[base.Worksheet.MainView.VisibleColumns.Count - 1] : null;
            if (last_column != null) last_column.Fixed = FixedStyle.Right;
        }
    }
}
