/*
 * Shared engine for the content- and position-based selection processes, changing one worksheet's
 * main-view selection in CELLS mode. Every method that calls BeginSelection closes it with
 * EndSelection in a finally block. The same, different and similar selections first gather a set
 * of content strings, either from the selected cells or from every cell of the selected rows, then
 * compare each cell's ContentAsString against it. The blank tests treat only null or empty strings
 * as blank.
 */
using System.Data;
using System;
using System.Collections.Generic;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
    class SelectionHelper
    {
        /// <summary>
        /// The worksheet whose view every method reads and changes, set once by the constructor.
        /// </summary>
        IWorksheet _worksheet;
        public SelectionHelper(IWorksheet worksheet)
        {
            _worksheet = worksheet;
        }

        /// <summary>
        /// Clears the selection, then selects rows by zero-based position. With even set to true it
        /// takes odd indices, so a DataRowCount of 5 selects 1 and 3, while even set to false
        /// selects 0, 2 and 4.
        /// </summary>
        public void SelectOddEvenRows(bool even)
        {
            _worksheet.SelectionMode = SelectionModeEnum.CELLS;
            _worksheet.MainView.BeginSelection();
            try
            {
                _worksheet.MainView.ClearSelection();
                for (int i = 0; i < _worksheet.MainView.DataRowCount; i++)
                {
                    if (i % 2 == ((even) ? 1 : 0)) _worksheet.MainView.SelectRow(i);
                }
            }
            finally
            {
                _worksheet.MainView.EndSelection();
            }

        }

        /// <summary>
        /// Gives the distinct ContentAsString values of the selected cells. An empty selection
        /// gives an empty set, and the default string comparer is ordinal and case-sensitive, so A
        /// and a stay apart.
        /// </summary>
        public HashSet<string> BuildSelectedCellContentList()
        {
            HashSet<string> contentHashSet = new HashSet<string>();
            string content;
            foreach (ICell cell in _worksheet.SelectedCells)
            {
                content = cell.ContentAsString;
                if (!contentHashSet.Contains(content)) contentHashSet.Add(content);
            }
            return contentHashSet;
        }

        /// <summary>
        /// Works like the method above but over every cell of each selected row, so one selected
        /// cell in a three-cell row contributes all three contents.
        /// </summary>
        public HashSet<string> BuildSelectedCellContentListFromRows()
        {
            HashSet<string> contentHashSet = new HashSet<string>();
            string content;
            foreach (IRow row in _worksheet.SelectedRows)
            {
                foreach (ICell cell in row.Cells)
                {
                    content = cell.ContentAsString;
                    if (!contentHashSet.Contains(content)) contentHashSet.Add(content);
                }
            }
            return contentHashSet;
        }

        /// <summary>
        /// selectCellsOnly picks cell matching, otherwise whole rows are matched, and the set comes
        /// from the selected cells only.
        /// </summary>
        public void SelectSame(bool selectCellsOnly)
        {
            if (selectCellsOnly)
                SelectSameDifferentCells(BuildSelectedCellContentList(), true);
            else
                SelectSameDifferentRows(BuildSelectedCellContentList(), true);
        }

        public void SelectDifferent(bool selectCellsOnly)
        {
            if (selectCellsOnly)
                SelectSameDifferentCells(BuildSelectedCellContentList(), false);
            else
                SelectSameDifferentRows(BuildSelectedCellContentList(), false);
        }

        /// <summary>
        /// Works like SelectSame, except that the content set is built from the whole selected
        /// rows.
        /// </summary>
        public void SelectSimilar(bool selectCellsOnly)
        {
            if (selectCellsOnly)
                SelectSameDifferentCells(BuildSelectedCellContentListFromRows(), true);
            else
                SelectSameDifferentRows(BuildSelectedCellContentListFromRows(), true);
        }

        /// <summary>
        /// When same is true it only adds, so existing selections stay and the source cells match
        /// themselves. When same is false it first clears through BuiltInProcesses.SelectNone, so
        /// with the set {x} and cells x, y, z only y and z end up selected, and an empty set
        /// selects every cell.
        /// </summary>
        public void SelectSameDifferentCells(HashSet<string> contentList, bool same)
        {
            _worksheet.SelectionMode = SelectionModeEnum.CELLS;
            _worksheet.MainView.BeginSelection();
            try
            {
                if (!same) _worksheet.BuiltInProcesses.SelectNone();
                foreach (ICell cell in _worksheet.AllCells)
                {
                    if (same)
                    {
                        if (contentList.Contains(cell.ContentAsString)) cell.Selected = true;
                    }
                    else
                    {
                        if (!contentList.Contains(cell.ContentAsString)) cell.Selected = true;
                    }
                }
            }
            finally
            {
                _worksheet.MainView.EndSelection();
            }


		}


        /// <summary>
        /// Clears the selection, then selects through SelectCell each cell whose ContentAsString is
        /// null or empty, so a cell holding a space is not blank.
        /// </summary>
        public void SelectBlankCells()
        {
            _worksheet.SelectionMode = SelectionModeEnum.CELLS;
            _worksheet.MainView.BeginSelection();
            try
            {
                _worksheet.MainView.ClearSelection();
                foreach (ICell cell in _worksheet.AllCells)
                {
                    if (String.IsNullOrEmpty(cell.ContentAsString)) _worksheet.MainView.SelectCell(cell.RowHandle, cell.GridColumn);
                }
            }
            finally
            {
                _worksheet.MainView.EndSelection();
            }
        }

        /// <summary>
        /// Mirrors SelectBlankCells, selecting exactly the cells that test skips.
        /// </summary>
        public void SelectNonBlankCells()
        {
            _worksheet.SelectionMode = SelectionModeEnum.CELLS;
            _worksheet.MainView.BeginSelection();
            try
            {
                _worksheet.MainView.ClearSelection();
                foreach (ICell cell in _worksheet.AllCells)
                {
                    if (!String.IsNullOrEmpty(cell.ContentAsString)) _worksheet.MainView.SelectCell(cell.RowHandle, cell.GridColumn);
                }
            }
            finally
            {
                _worksheet.MainView.EndSelection();
            }
        }

        /// <summary>
        /// A row is blank when no cell has a non-empty content string. The inner loop stops at the
        /// first such cell, and a row with no cells counts as blank.
        /// </summary>
        public void SelectBlankRows()
        {
            _worksheet.SelectionMode = SelectionModeEnum.CELLS;
            _worksheet.MainView.BeginSelection();
            try
            {
                _worksheet.MainView.ClearSelection();
                foreach (IRow iRow in _worksheet.AllRows)
                {
                    bool blankRow = true;
                    foreach (ICell cell in iRow.Cells)
                    {
                        if (!String.IsNullOrEmpty(cell.ContentAsString))
                        {
                            blankRow = false;
                            break;
                        }
                    }
                    if (blankRow) _worksheet.MainView.SelectRow(iRow.RowHandle);
                }
            }
            finally
            {
                _worksheet.MainView.EndSelection();
            }
        }

        /// <summary>
        /// Uses the same test as SelectBlankRows with the result inverted, so over AllRows the two
        /// select complementary rows.
        /// </summary>
        public void SelectNonBlankRows()
        {
            _worksheet.SelectionMode = SelectionModeEnum.CELLS;
            _worksheet.MainView.BeginSelection();
            try
            {
                _worksheet.MainView.ClearSelection();
                foreach (IRow iRow in _worksheet.AllRows)
                {
                    bool blankRow = true;
                    foreach (ICell cell in iRow.Cells)
                    {
                        if (!String.IsNullOrEmpty(cell.ContentAsString))
                        {
                            blankRow = false;
                            break;
                        }
                    }
                    if (!blankRow) _worksheet.MainView.SelectRow(iRow.RowHandle);
                }
            }
            finally
            {
                _worksheet.MainView.EndSelection();
            }
        }

        /// <summary>
        /// A row matches when any cell's content is in the set. With the set {x}, a row reading x
        /// and y is selected when same is true and skipped when false. When same is false the
        /// selection is cleared first, and when same is true it only adds.
        /// </summary>
        public void SelectSameDifferentRows(HashSet<string> contentList, bool same)
        {
            _worksheet.SelectionMode = SelectionModeEnum.CELLS;
            _worksheet.MainView.BeginSelection();
            try
            {
                if (!same) _worksheet.BuiltInProcesses.SelectNone();
                foreach (IRow iRow in _worksheet.AllRows)
                {
                    bool containsSame = false;
                    foreach (ICell cell in iRow.Cells)
                    {
                        if (contentList.Contains(cell.ContentAsString)) containsSame = true;
                    }
                    if (same)
                    {
                        if (containsSame) iRow.Select();
                    }
                    else
                    {
                        if (!containsSame) iRow.Select();
                    }
                }
            }
            finally
            {
                _worksheet.MainView.EndSelection();
            }
        }
    }

}
