/*
 * Repeats the selected block of rows upward through the grid: each row above the first selected
 * handle, down to handle 0, gets the values of one selected row, taken from the last selected row
 * backwards and wrapping around, so the block tiles toward the top.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;

using System.Data;
using DevExpress.XtraGrid.Views.Base;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Editing
{
    [Process("DataTools.Editing.Fill.Upwards", "Fill Upwards", "Fill all cells upwards with the contents of the focused cell.", "Home|Editing|Fill", "SyneLia.DataTools.Editing.Resources.FillUp32.png", "SyneLia.DataTools.Editing.Resources.FillUp16.png")]
    [ContextFlags(HostApplication.ContextFlagsEnum.Worksheet | HostApplication.ContextFlagsEnum.SelectedData | HostApplication.ContextFlagsEnum.SelectedRows)]
    public class FillUpwards : ComplexProcess
       
    {
        public override void Process(params object[] parameters)
        {
            DataTable data = Worksheet.GetSelectedData();
            if (data == null) return;
            int[] selectedRows = ((ColumnView)Worksheet.MainView).GetSelectedRows();
            if(selectedRows ==null || selectedRows.Length < 1) return;
            // Example: three selected rows A, B, C starting at handle 5 give handle 4 C, handle 3
            // B, handle 2 A, handle 1 C and handle 0 B.
            int z = selectedRows[0] - 1;
            int y = data.Rows.Count - 1;
            while (z >= 0)
            {
                System.Data.DataRow row = ((ColumnView)Worksheet.MainView).GetDataRow(z);
                // Handles with no data row are skipped, but y still advances.
                if (row != null)
                {
                    foreach (DataColumn column in data.Columns)
                    {
                        row[column.ColumnName] = data.Rows[y][column];
                    }
                }
                y--;
                if (y < 0) y = data.Rows.Count - 1;
                z--;
            }
            
        }
    }
}
