/*
 * Lists the validation errors of the host's active worksheet in a grid, one line per failing cell,
 * and lets the user navigate, clear, select, copy or move the failing rows. PopulateGrid rebuilds
 * the list when the active sheet changes or reports ValidationErrorsChanged. Each grid line keeps
 * a reference to its source row plus the column name, which ClearCurrent and ShowCurrent use to
 * reach the worksheet cell.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Ui.Panels
{
    public partial class ValidationErrorsPanel : XtraUserControl
    {
        public ValidationErrorsPanel()
        {
            InitializeComponent();
        }

        public void RefreshList()
        {
            PopulateGrid();
        }

        /// <summary>
        /// Not cached: each read asks the host, so two reads in one method can differ.
        /// </summary>
        public IWorksheet Worksheet { get { return EngineApi.Host.ActiveWorksheet; } }


        private void PopulateGrid()
        {
            // With no active sheet the grid is emptied rather than left showing the previous
            // sheet's errors.
            if (Worksheet == null)
            {
                gridControl.DataSource = null;
                return;
            }
            // One grid line per row and column in error, numbered from 1: a row failing in two
            // columns followed by a row failing in one gives 1, 2, 3.
            int counter = 0;
            var dataRows = Worksheet.Data.GetErrors();
            var errorTable = new DataTable();
            errorTable.Columns.Add("ErrorNum", typeof(int));
            // Holds the source row object; the grid defines no column for it, so it stays hidden
            // and only serves ClearCurrent and ShowCurrent.
            errorTable.Columns.Add("Row", typeof(object));
            errorTable.Columns.Add("ColumnName", typeof(string));
            errorTable.Columns.Add("ErrorString", typeof(string));
            foreach (var row in dataRows)
            {
                foreach (var col in row.GetColumnsInError())
                    errorTable.Rows.Add(new object[] { ++counter, row, col.ColumnName, row.GetColumnError(col) });
            }

            gridControl.DataSource = errorTable;
        }

        private void ClearCurrent()
        {
            if (Worksheet == null) return;
            // When the focus is on no data line, as in an empty grid, GetDataRow yields null and
            // nothing is cleared.
            var currentRow = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (currentRow == null) return;
            // The column object is found again by its stored name in the sheet's current Columns.
            Worksheet.ClearValidationError(currentRow["Row"] as DataRow, Worksheet.Data.Columns[currentRow["ColumnName"] as string]);
        }

        private void ClearAll()
        {
            if (Worksheet == null) return;
            Worksheet.ClearAllValidationErrors();
        }

        private void MoveToNew()
        {
            if (Worksheet == null) return;
            // Only the move asks for confirmation, since it deletes rows from the sheet; copying
            // does not.
            if (!EngineApi.Host.YesNo("Are you sure you want to move the rows with validation errors in to a new worksheet?", "Validation Errors", true, true)) return;
            var errorRows = Worksheet.Data.GetErrors();
            // Rows are imported into the clone before DeleteRows runs; in the other order they
            // would be gone before being copied.
            var newTable = Worksheet.Data.Clone();
            foreach (var row in errorRows)
                newTable.ImportRow(row);
            Worksheet.DeleteRows(errorRows);
            EngineApi.Host.NewSheet(newTable);
        }

        private void CopyToNew()
        {
            if (Worksheet == null) return;
            var errorRows = Worksheet.Data.GetErrors();
            var newTable = Worksheet.Data.Clone();
            foreach (var row in errorRows)
                newTable.ImportRow(row);
            EngineApi.Host.NewSheet(newTable);
        }

        /// <summary>
        /// Each move changes the focused grid line, which fires FocusedRowChanged and so also takes
        /// the worksheet to that error through ShowCurrent.
        /// </summary>
        private void MoveFirst()
        {
            gridView.MoveFirst();
        }

        private void MovePrevious()
        {
            gridView.MovePrev();
        }

        private void MoveNext()
        {
            gridView.MoveNext();
        }

        private void MoveLast()
        {
            gridView.MoveLast();
        }

        private void ShowCurrent()
        {
            if (Worksheet == null) return;
            var currentRow = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (currentRow == null) return;
            var targetRow = currentRow["Row"] as DataRow;
            string columnName = currentRow["ColumnName"] as string;
            Worksheet.Goto(targetRow, Worksheet.Data.Columns[columnName]);
        }
        private void SelectAll()
        {
            if (Worksheet == null) return;
            // Clearing first makes the selection exactly the rows in error instead of adding them
            // to what was already selected.
            Worksheet.UnselectAll();
            var dataRows = Worksheet.Data.GetErrors();
            Worksheet.SelectRows(dataRows);
        }

        private void clearBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClearCurrent();
        }

        private void ValidationErrorsPanel_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so EngineApi.Host is not touched there.
            if (DesignMode) return;
            EngineApi.Host.ActiveWorksheetChanged += Host_ActiveWorksheetChanged;
            // One call at load sets the enabled state and fills the grid for the sheet already
            // active, since the panel starts out disabled.
            Host_ActiveWorksheetChanged(this, new EventArgs());
        }

        private void Host_ActiveWorksheetChanged(object sender, EventArgs e)
        {
            Enabled = Worksheet != null;
            ribbonControl.Enabled = Worksheet != null;
            if (Worksheet != null) Worksheet.ValidationErrorsChanged += Worksheet_ValidationErrorsChanged;
            RefreshList();
        }

        private void Worksheet_ValidationErrorsChanged(object sender, EventArgs e)
        {
            // Handlers stay attached to sheets that were active earlier, so events from those are
            // ignored and only the current sheet rebuilds the list.
            if (Worksheet == sender)
                RefreshList();
        }

        private void clearAllBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClearAll();
        }

        private void moveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveToNew();
        }

        private void copyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CopyToNew();
        }

        private void firstBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveFirst();
        }

        private void previousBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MovePrevious();
        }

        private void nextBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveNext();
        }

        private void lastBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveLast();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            ShowCurrent();
        }

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Focusing a line by mouse, keyboard or navigation button takes the worksheet straight
            // to that error cell.
            ShowCurrent();
        }

        private void selectAllBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll();
        }
    }
}
