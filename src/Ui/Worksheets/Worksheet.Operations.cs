/*
 * Runs worksheet-level operations for a grid form whose rows live in the DataTable `Data` and are
 * shown through `MainGrid` and `MainView`: statistics, printing, saving, save points, row deletion
 * and ribbon state. The editing methods here bracket their changes with `EventsOff` and
 * `EventsOn`, which suspend grid painting, table load notifications and view data updates and must
 * be called in pairs. While events are off, `_eventsOn` is false and `UpdateContexts2` does
 * nothing. Saving goes through `SaveData` with `Filename` set by `Save` or `SaveAs`, and
 * save-point calls reach `_savePointManager` only when the host licence reports trial or pro mode.
 */
using SyneLia.DataTools.Ui.Bases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyneLia.DataTools.Engine;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Ribbon;
using SyneLia.DataTools.Ui.Worksheets;
using SyneLia.DataTools.Reports;
using SyneLia.DataTools.DataConnections;



using SyneLia.DataTools.Licensing;

using SyneLia.DataTools.VersionManager;

using SyneLia.DataTools.Interfaces.HostApplication;

using SyneLia.DataTools.Engine.Plugins;

using SyneLia.DataTools.Interfaces;


using System.IO;

using SyneLia.DataTools.Ui.RecentFiles;
using SyneLia.DataTools.Ui.PivotTables;
using System.IO.Compression;
using SyneLia.DataTools.Exceptions;
using SyneLia.DataTools.DataConversion;
using SyneLia.DataTools.DataProviders;
using SyneLia.DataTools.SchemaTemplates;
using SyneLia.DataTools.GenericFiles;
using DevExpress.SpellChecker;


namespace SyneLia.DataTools.Ui.Worksheets
{
    public partial class Worksheet : BaseGridForm, IWorksheet
    {

        /// <summary>
        /// Builds a three-column table of category, title and value, every value stored as a
        /// string, so it can be bound straight to a grid. With `selectedCells` true the per-cell
        /// figures cover the current selection; otherwise they cover `AllCells`. The row and column
        /// totals always describe the whole worksheet.
        /// </summary>
        public System.Data.DataTable GetWorksheetStats(bool selectedCells)
        {
            System.Data.DataTable stats = new System.Data.DataTable();
            stats.Columns.Add("Category");
            stats.Columns.Add("Title");
            stats.Columns.Add("Value");

            string category;

            category = "Worksheet";
            stats.Rows.Add(new object[] { category, "Worksheet", Title});
            stats.Rows.Add(new object[] { category, "Calculated", DateTime.Now.ToString() });

            //rows
            category = "Rows and columns";
            // Totals come from the underlying table and so include rows hidden by a filter. For
            // example, 100 rows by 5 columns gives 500 total cells.
            int totalRows = Data.Rows.Count;
            int totalColumns = Data.Columns.Count;
            int totalCells = totalRows * totalColumns;

            stats.Rows.Add(new object[] { category, "Total Rows", totalRows.ToString() });
            stats.Rows.Add(new object[] { category, "Total Columns", totalColumns.ToString() });
            stats.Rows.Add(new object[] { category, "Total Cells", totalCells.ToString() });

            //rows
            int visibleRows = MainView.DataRowCount;
            // Visible figures come from the view, so they shrink when a filter hides rows or
            // columns are hidden. These rows reuse the "Rows and columns" category set above.
            int visibleColumns = MainView.VisibleColumns.Count;
            int visibleCells = visibleRows * visibleColumns;  

            stats.Rows.Add(new object[] { category, "Visible Rows", visibleRows.ToString() });
            stats.Rows.Add(new object[] { category, "Visible Columns", visibleColumns.ToString() });
            stats.Rows.Add(new object[] { category, "Visible Cells", visibleCells.ToString() });

            ICell[] cells;
            string prefix;
            if(selectedCells)
            {
                category = "Selection";
                cells = SelectedCells;
                prefix = "Selected ";
            }
            else
            {
                category = "Worksheet";
                cells = this.AllCells;
                prefix = "All ";
            }

            stats.Rows.Add(new object[] { category, prefix + "cells", cells.Length.ToString() });
            // Rows and columns are counted as distinct row handles and grid columns among the
            // cells. For example, a 2 by 3 block selection gives 6 cells, 2 rows and 3 columns.
            stats.Rows.Add(new object[] { category, prefix + "rows", cells.GroupBy(item => item.RowHandle).Count().ToString() });
            stats.Rows.Add(new object[] { category, prefix + "columns", cells.GroupBy(item => item.GridColumn).Count().ToString() });

            category = "Counts";
            int countall = 0;
            int countBlank = 0;
            int countString = 0;
            int countDate = 0;
            int countInteger = 0;
            int countDecimal = 0;
            int countNumber = 0;
            // The range trackers start as null and are seeded by the first value of their kind.
            // `ToString` on a nullable with no value returns an empty string, so a kind that never
            // occurs shows a blank value rather than a zero.
            int? shortestLength = default(int?);
            int? longestLength = default(int?);
            string shortestString = null;
            string longestString = null;
            string firstStringAlpha = null;
            string lastStringAlpha = null;
            int? minInt = default(int?);
            int? maxInt = default(int?);
            double? minDec = default(double?);
            double? maxDec = default(double?);
            double? minNum = default(double?);
            double? maxNum = default(double?);
            DateTime? minDate = null;
            DateTime? maxDate = null;
            List<double> numbers = new List<double>();

            // Each non-blank cell lands in exactly one bucket: date, integer, decimal or string.
            // The bucket is tried in that order, and only the first match updates its counts and
            // ranges.
            foreach (var cell in cells)
            {
                var value = cell.ContentAsString;
                if (string.IsNullOrEmpty(value))
                {
                    countBlank++;
                }
                else
                {
                    DateTime dt;
                    int integerValue;
                    double decimalValue;
                    // The parse order decides the bucket. A plain number (no group separators) is
                    // never counted as a date, while "12.05.2024" stays a date where "." groups
                    // digits. "42" counts as an integer, not a decimal, and "4.5"
                    // counts as a decimal. Parsing uses the current culture, so results depend on
                    // the user's locale.
                    if (!double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.NumberFormatInfo.CurrentInfo, out decimalValue) && DateTime.TryParse(value, out dt))
                    {
                        countDate++;
                        if (!minDate.HasValue)
                            minDate = dt;
                        else
                        {
                            if (dt < minDate)
                                minDate = dt;
                        }
                        if (!maxDate.HasValue)
                            maxDate = dt;
                        else
                        {
                            if (dt > maxDate)
                                maxDate = dt;
                        }
                    }
                    else if (int.TryParse(value, out integerValue))
                    {
                        // Integers also feed the shared number list and the overall number range.
                        // A whole number outside the int range, such as "3000000000", fails
                        // `int.TryParse` and falls through to the decimal bucket.
                        countInteger++;
                        countNumber++;
                        numbers.Add(integerValue);
                        if (!minInt.HasValue)
                            minInt = integerValue;
                        else
                        {
                            if (integerValue < minInt)
                                minInt = integerValue;
                        }
                        if (!maxInt.HasValue)
                            maxInt = integerValue;
                        else
                        {
                            if (integerValue > maxInt)
                                maxInt = integerValue;
                        }

                        if (!minNum.HasValue)
                            minNum = integerValue;
                        else
                        {
                            if (integerValue < minNum)
                                minNum = integerValue;
                        }
                        if (!maxNum.HasValue)
                            maxNum = integerValue;
                        else
                        {
                            if (integerValue > maxNum)
                                maxNum = integerValue;
                        }
                    }
                    else if (double.TryParse(value, out decimalValue))
                    {
                        // This bucket uses `double.TryParse` with its default styles, which also
                        // accept group separators. A grouped value that the stricter first parse
                        // rejected, and that is not a date, is counted here as a decimal.
                        countDecimal++;
                        countNumber++;
                        numbers.Add(decimalValue);
                        if (!minDec.HasValue)
                            minDec = decimalValue;
                        else
                        {
                            if (decimalValue < minDec)
                                minDec = decimalValue;
                        }
                        if (!maxDec.HasValue)
                            maxDec = decimalValue;
                        else
                        {
                            if (decimalValue > maxDec)
                                maxDec = decimalValue;
                        }

                        if (!minNum.HasValue)
                            minNum = decimalValue;
                        else
                        {
                            if (decimalValue < minNum)
                                minNum = decimalValue;
                        }
                        if (!maxNum.HasValue)
                            maxNum = decimalValue;
                        else
                        {
                            if (decimalValue > maxNum)
                                maxNum = decimalValue;
                        }

                    }
                    else
                    {
                        // Strings that are not dates or numbers are tracked by length. The
                        // comparisons are strict, so on a tie the first string met is kept as the
                        // shortest or longest.
                        countString++;
                        int length = value.Length;
                        if (!shortestLength.HasValue)
                        {
                            shortestLength = length;
                            shortestString = value;
                        }
                        else
                        {
                            if (length < shortestLength)
                            {
                                shortestLength = length;
                                shortestString = value;
                            }
                        }
                        if (!longestLength.HasValue)
                        {
                            longestLength = length;
                            longestString = value;
                        }
                        else
                        {
                            if (length > longestLength)
                            {
                                longestLength = length;
                                longestString = value;
                            }
                        }
                        // `CompareTo` is a culture-sensitive comparison, so the first and last
                        // strings alphabetically follow the current culture's sort order rather
                        // than raw character codes.
                        if (firstStringAlpha == null)
                            firstStringAlpha = value;
                        else if (value.CompareTo(firstStringAlpha) < 0)
                            firstStringAlpha = value;
                        if (lastStringAlpha == null)
                            lastStringAlpha = value;
                        else if (value.CompareTo(lastStringAlpha) > 0)
                            lastStringAlpha = value;
                    }
                    
                }
            }
            // The non-blank count is the sum of the four buckets, and the number count is integers
            // plus decimals. For example, 3 dates, 4 integers, 2 decimals and 1 string give 10
            // non-blanks and 6 numbers.
            countall = countDate + countInteger + countDecimal + countString;
            stats.Rows.Add(new object[] { category, "Blanks", countBlank.ToString() });
            stats.Rows.Add(new object[] { category, "Non blanks", countall.ToString() });
            stats.Rows.Add(new object[] { category, "Strings", countString.ToString() });
            stats.Rows.Add(new object[] { category, "Dates", countDate.ToString() });
            stats.Rows.Add(new object[] { category, "All Numbers", countNumber.ToString() });
            stats.Rows.Add(new object[] { category, "Integers", countInteger.ToString() });
            stats.Rows.Add(new object[] { category, "Decimals", countDecimal.ToString() });
            // The distinct check uses exact string equality over all kinds of value. "42" and
            // "42.0", or "a" and "A", count as two unique values.
            stats.Rows.Add(new object[] { category, "Unique Values", cells.Select(item => item.ContentAsString).Where(v => !string.IsNullOrEmpty(v)).Distinct().Count().ToString() });
            category = "Range";
            stats.Rows.Add(new object[] { category, "Shortest string length", shortestLength.ToString () });
            stats.Rows.Add(new object[] { category, "Shortest string", shortestString });
            stats.Rows.Add(new object[] { category, "Longest string length", longestLength.ToString () });
            stats.Rows.Add(new object[] { category, "Longest string", longestString });
            stats.Rows.Add(new object[] { category, "First string alphabetically", firstStringAlpha });
            stats.Rows.Add(new object[] { category, "Last string alphabetically", lastStringAlpha });
            stats.Rows.Add(new object[] { category, "Min Date", minDate.ToString() });
            stats.Rows.Add(new object[] { category, "Max Date", maxDate.ToString() });
            stats.Rows.Add(new object[] { category, "Min Integer", minInt.ToString() });
            stats.Rows.Add(new object[] { category, "Max Integer", maxInt.ToString() });
            stats.Rows.Add(new object[] { category, "Min Decimals", minDec.ToString() });
            stats.Rows.Add(new object[] { category, "Max Decimals", maxDec.ToString() });
            stats.Rows.Add(new object[] { category, "Min Number", minNum.ToString() });
            stats.Rows.Add(new object[] { category, "Max Number", maxNum.ToString() });
            // `Sum` of an empty list is 0, while `Average` throws on an empty sequence, so the
            // average is guarded and left blank when there are no numbers.
            stats.Rows.Add(new object[] { category, "Sum of All Numbers", numbers.Sum().ToString() });
            stats.Rows.Add(new object[] { category, "Average of All Numbers", numbers.Count() > 0 ? numbers.Average().ToString() : "" });                   
            return stats;
        }

        /// <summary>
        /// Returns a finished printing system holding one landscape document, built from whichever
        /// control the current view mode shows. The wait cursor is restored in the finally block
        /// even if document creation throws.
        /// </summary>
        public PrintingSystem CreatePrintDocument()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                PrintingSystem printingSystem = new PrintingSystem();
                printingSystem.Begin();
                PrintableComponentLink link = new PrintableComponentLink();

                // The summary view prints the pivot control. The worksheet view and any other mode
                // print the main grid.
                switch (this._viewMode)
                {
                    case ViewModeEnum.WorksheetView:
                        link.Component = MainGrid;
                        break;
                    case ViewModeEnum.SummaryView:
                        link.Component = pivotGridControl;
                        break;
                    default:
                        link.Component = MainGrid;
                        break;
                }
                // The default printer settings are assigned first and landscape is set afterwards,
                // so the orientation is applied on top of those defaults.
                printingSystem.PageSettings.AssignDefaultPrinterSettings();
                printingSystem.PageSettings.Landscape = true;

                printingSystem.Links.Add(link);
                // The document is created after the link is added to the printing system and
                // before `End` closes the `Begin` bracket.
                link.CreateDocument();

                printingSystem.End();


              return printingSystem;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        public void RefreshData()
        {
            MainGrid.RefreshDataSource();
        }

        public void MakeActive()
        {
            this.Show();
            this.Activate();
        }

        #region save & file methods

        /// <summary>
        /// Saves with the dialog allowed, so an unnamed worksheet prompts for a file.
        /// </summary>
        public void Save()
        {
            Save(true);
        }

        /// <summary>
        /// Saves to `Filename` and then records it in the recent-files list. When no name is set
        /// and `showUi` is false, the method throws instead of prompting.
        /// </summary>
        public void Save(bool showUi)
        {

            if (string.IsNullOrEmpty(Filename))
            {
                if (showUi)
                {


                    System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();


                    saveFileDialog1.Filter = "JalmeRel Files (*.adtxml)|*.adtxml|" +
                                             "All Files (*.*)|*.*";

                    // Cancelling the dialog returns without saving and leaves `Filename` empty.
                    if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;

                    Filename = saveFileDialog1.FileName;
                }
                // Only reached with an empty name when `showUi` is false or the dialog returned an
                // empty file name.
                if (string.IsNullOrEmpty(Filename)) throw new System.ApplicationException("No filename specified.");
            }
            SaveData(Filename);
            RecentFiles.AddRecentFile(Filename);
        }


        /// <summary>
        /// The data is written before `Filename` changes, so if `SaveData` throws, the worksheet
        /// keeps its previous name and the recent-files list is unchanged.
        /// </summary>
        public void SaveAs(string filename)
        {
            SaveCopyAs(filename);
            Filename = filename;
            RecentFiles.AddRecentFile(filename);
        }

        /// <summary>
        /// Writes the data to another file without changing `Filename` or the recent-files list.
        /// </summary>
        public void SaveCopyAs(string filename)
        {
            SaveData(filename);
        }


        /// <summary>
        /// Returns null when the dialog is cancelled. The `using` block disposes the dialog on both
        /// paths.
        /// </summary>
        private string GetSaveFilename()
        {

            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                saveFileDialog1.Filter = "JalmeRel File (*.adtxml)|*.adtxml|" + "All Files (*.*)|*.*";
                if (saveFileDialog1.ShowDialog() != DialogResult.OK) return null;
                return saveFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Returns the chosen file name, or null when the dialog was cancelled and nothing was
        /// saved.
        /// </summary>
        public string SaveAs()
        {
            string filename = GetSaveFilename();
            if (string.IsNullOrEmpty(filename)) return null;
            SaveAs(filename);
            return filename;
        }

        /// <summary>
        /// Same prompt as `SaveAs`, but the worksheet keeps its current `Filename`.
        /// </summary>
        public string SaveCopyAs()
        {
            string filename = GetSaveFilename();
            if (string.IsNullOrEmpty(filename)) return null;
            SaveCopyAs(filename);
            return filename;
        }
        #endregion

        #region save & file methods

        /// <summary>
        /// Each save-point operation runs only in trial or pro mode and only when a save-point
        /// manager exists. In any other case the call silently does nothing.
        /// </summary>
        public void StepBackwards()
        {
            if (Host.Licence.TrialOrProMode)
                if (_savePointManager != null) _savePointManager.StepBackwards();
        }

        public void StepForwards()
        {
            if (Host.Licence.TrialOrProMode)
                if (_savePointManager != null) _savePointManager.StepForwards();
        }

        /// <summary>
        /// Snapshots the current `Data` table so that `StepBackwards` can later return to it.
        /// </summary>
        public void SavePoint()
        {
            if (Host.Licence.TrialOrProMode)
                if (_savePointManager != null) _savePointManager.CreateSavePoint(Data);
        }

        /// <summary>
        /// Committing discards every save point, so after this call the earlier states can no
        /// longer be stepped back to.
        /// </summary>
        public void CommitAllChanges()
        {
            if (Host.Licence.TrialOrProMode)
                DeleteSavePointFiles();
        }

        public void DeleteSavePointFiles()
        {
            if (Host.Licence.TrialOrProMode)
                if (_savePointManager != null) _savePointManager.Clear();
        }

        /// <summary>
        /// Returns null rather than an empty array when there is no manager. Unlike the methods
        /// above, this getter does not check the licence.
        /// </summary>
        public ISavePointFile[] SavePointFiles
        {
            get
            {
                if (_savePointManager != null) return _savePointManager.SavePoints.ToArray();
                return null;
            }
        }


        #endregion

        #region Add new view methods

        /// <summary>
        /// The new pivot table is given this worksheet's `Data` table reference and shown
        /// immediately.
        /// </summary>
        public IPivotTable CreatePivotTable()
        {
            var pivotTable = new PivotTable();
            pivotTable.Data = Data;
            pivotTable.Show();
            return pivotTable;
        }

        /// <summary>
        /// The four iterate methods choose a row or cell set and pass it, with the caller's
        /// `userData`, to the shared iterators.
        /// </summary>
        public void IterateSelectedRows(RowIterator rowIterator, object userData)
        {
            IterateRows(SelectedRows, rowIterator,userData);
        }

        public void IterateAllRows(RowIterator rowIterator, object userData)
        {
            IterateRows(AllRows, rowIterator, userData);
        }

        public void IterateAllCells(CellIterator cellIterator, object userData)
        {
            IterateCells(AllCells, cellIterator, userData);
        }

        public void IterateSelectedCells(CellIterator cellIterator, object userData)
        {
            IterateCells(SelectedCells, cellIterator, userData);
        }

        #endregion

        /// <summary>
        /// Icon index 0 marks a read-only column and -1 removes the icon. These are the same
        /// indexes `SetColumnIcons` uses, so both paths show the same marker.
        /// </summary>
        public void ProtectColumn(IColumn column, bool protect)
        {
            column.GridColumn.OptionsColumn.ReadOnly = protect;
            column.GridColumn.ImageIndex = protect ? 0 : -1;
            column.GridColumn.ImageAlignment = StringAlignment.Far;
        }

        /// <summary>
        /// Both overloads forward to a private overload. The parameterless form passes no start
        /// name and true; the other passes the caller's start name and false.
        /// </summary>
        public string GenerateUniqueColumnName()
        {
            return GenerateUniqueColumnName(null, true);
        }
        public string GenerateUniqueColumnName(string startName)
        {
            return GenerateUniqueColumnName(startName, false);
        }

        /// <summary>
        /// The name is trimmed before the character check, so surrounding whitespace plays no part
        /// in the result. Null or empty input is rejected.
        /// </summary>
        public bool IsValidColumnName(string columnName)
        {
            if (string.IsNullOrEmpty(columnName)) return false;
            columnName = columnName.Trim();
            foreach (char c in BAD_COLUMN_NAME_CHARS.ToArray())
            {
                if (columnName.Contains(c)) return false;
            }
            return true;
        }

        /// <summary>
        /// Clears every selected cell as a single undoable step. A save point is taken before any
        /// change so that `StepBackwards` can restore the values.
        /// </summary>
        public void ClearSelectedData()
        {
            SavePoint();
            EventsOff();
            // `EventsOff` already calls `BeginDataUpdate`, so this is a second, nested call. The
            // `EndDataUpdate` in the finally block and the one inside `EventsOn` keep the two
            // balanced.
            MainView.BeginDataUpdate();
            
            try
            {
                var cells = this.SelectedCells;
                // An empty selection returns early, but the finally block still restores events.
                // The save point taken above remains.
                if (cells == null || cells.Length < 1) return;

                foreach (var cell in cells)
                {
                    // String columns receive an empty string and every other type receives
                    // `DBNull`, because typed columns such as numbers or dates cannot hold an
                    // empty string.
                    if (cell.DataType == typeof(string))
                        cell.SetValue(string.Empty);
                    else
                        cell.SetValue(DBNull.Value);
                }
                Modified = true;
            }
            finally
            {
                MainView.EndDataUpdate();
                
                EventsOn();
            }
        }

        /// <summary>
        /// Ends the bracket opened by `EventsOff` without forcing a repaint.
        /// </summary>
        public void EventsOn()
        {
            EventsOn(false);
        }
        /// <summary>
        /// Sets the flag, then ends the view update, the table load mode and the grid update. The
        /// column icons are then recomputed, because column state may have changed while events
        /// were off.
        /// </summary>
        public void EventsOn(bool forceRefresh)
        {
            _eventsOn = true;
            MainView.EndDataUpdate();
            
            Data.EndLoadData();
            MainGrid.EndUpdate();
            SetColumnIcons();
            if(forceRefresh)
            {
                this.MainGrid.Refresh();
            }
            
        }

        /// <summary>
        /// Only visible columns whose field exists in `Data` are touched. An expression column gets
        /// icon 1 even when it is also read-only. A read-only column, in either the grid or the
        /// table, gets icon 0, and any other column gets none.
        /// </summary>
        private void SetColumnIcons()
        {
            foreach (GridColumn col in MainView.VisibleColumns)
            {
                if (Data.Columns.Contains(col.FieldName))
                {
                    var dataCol = Data.Columns[col.FieldName];
                    if (!string.IsNullOrWhiteSpace(dataCol.Expression))
                        col.ImageIndex = 1;
                    else if (col.OptionsColumn.ReadOnly || dataCol.ReadOnly)
                        col.ImageIndex = 0;
                    else
                        col.ImageIndex = -1;
                }
            }
        }

        /// <summary>
        /// Begins the grid update, table load mode and view data update, and clears the flag that
        /// `UpdateContexts2` checks. Every call must be matched by `EventsOn`, or the grid stays
        /// frozen.
        /// </summary>
        public void EventsOff()
        {
            _eventsOn = false;
            MainGrid.BeginUpdate();
            Data.BeginLoadData();
            MainView.BeginDataUpdate();
        }

        public void EventsOnOff(bool eventsOn)
        {
            if(eventsOn)
                EventsOn();
            else
                EventsOff();
        }

        public void DeleteSelectedRows()
        {
            DeleteRows(SelectedRows);
        }

        /// <summary>
        /// Removes each row from `Data` with events suspended, then clears the grid selection. Null
        /// or empty input returns before events are touched.
        /// </summary>
        public void DeleteRows(System.Data.DataRow[] rows)
        {
            if (rows == null || rows.Length < 1) return;

            EventsOff();
            try
            {
                foreach (var row in rows)
                {
                    // A row whose removal throws is skipped silently, so the remaining rows are
                    // still removed.
                    try
                    {
                        Data.Rows.Remove(row);
                    }
                    catch
                    {
                    }

                }
                MainView.ClearSelection();
            }
            finally
            {
                EventsOn();
            }
            
        }

        /// <summary>
        /// Maps each wrapper row to its underlying `DataRow` and reuses the `DataRow` overload.
        /// </summary>
        public void DeleteRows(IRow[] rows)
        {
            if (rows == null || rows.Length < 1) return;
            List<System.Data.DataRow> drs = new List<System.Data.DataRow>();
            foreach(var row in rows)
            {
                drs.Add(row.DRow);
            }
            DeleteRows(drs.ToArray());
        }

        /// <summary>
        /// Auto width is turned off first, because while it is on the view stretches columns to
        /// fill its width and would override the best-fit sizes.
        /// </summary>
        public void BestFitAllColumns()
        {
            MainView.OptionsView.ColumnAutoWidth = false;
            foreach(var column in AllColumns)
            {
                column.GridColumn.BestFit();
            }
        }

        public void ShowReportManager()
        {
            Reports.ReportManager.ReportManager.Run(this);
        }

        #region UI Updates

        /// <summary>
        /// Syncs ribbon items with the grid's state. Setting checked items can raise events that
        /// call this method again, so `_updatingContexts` blocks re-entry and is reset in the
        /// finally block.
        /// </summary>
        public virtual void UpdateContexts2()
        {
                if (!this._eventsOn) return;
                // The method also skips while columns are being populated, when the grid state may
                // be incomplete.
                if (_updatingContexts || _populatingColumns) return;
                _updatingContexts = true;
                try
                {
                _rowNumbering = rowNumbersBarCheckItem.Checked;
                SetIndicatorWidth();
                UpdateContextsSavePoints();
                        
                multiSelectBarButtonItem.Down = gridView.OptionsSelection.MultiSelect;

                // The bookmark filter warning is shown only while a non-empty bookmark filter
                // string is set.
                this.bookmarkFilterWarningPanelControl.Visible = this.Bookmarks.Filter != null && this.Bookmarks.Filter.Length > 0;
                this.autoWidthBarCheckItem.Checked = this.MainView.OptionsView.ColumnAutoWidth;
                this.trackChangesBarCheckItem.Checked = this.TrackChanges;

                UpdateContextsCheckButtons();
                UpdateContextsPlugins();
            
                }
                finally
                {
                    _updatingContexts = false;
                }
        }

        /// <summary>
        /// Enables plugin ribbon items by context, then derives sub-menu state from their links.
        /// The second pass runs after the first, so it sees the plugin states just set.
        /// </summary>
        private void UpdateContextsPlugins()
        {
            foreach (var item in this.ribbonControl.Items)
            {
                var tItem = (BarItem)item;
                    var pluginReference = tItem.Tag as PluginReference;
                    if (pluginReference != null)
                    {
                        var pluginAttribute = pluginReference.Attribute as BasePluginAttribute;
                        if (pluginAttribute != null)
                        {
                            var contextFlags = pluginReference.GetAttribute(typeof(ContextFlagsAttribute)) as ContextFlagsAttribute;

                            // A plugin with no context-flags attribute requires only the worksheet
                            // flag.
                            var setContextFlag = contextFlags == null ? ContextFlagsEnum.Worksheet : contextFlags.ContextFlags;

                            try
                            {
                                // An item is enabled only when every required bit is present in
                                // the host's flags. For example, required 0101 with host 0111
                                // gives 0101, which matches, so the item is enabled; with host
                                // 0011 the result is 0001, so it is disabled.
                                tItem.Enabled = (setContextFlag & Host.ContextFlags) == setContextFlag;
                            }
                            catch (Exception ex)
                            {
                                // A failure is reported through the host and the loop carries on
                                // with the remaining items.
                                Host.ShowException(ex);
                            }
                        }
                    }
            }

            // A sub-menu is visible if any of its links is visible and enabled if any is enabled,
            // so a menu whose links are all disabled is greyed out as a whole.
            foreach (var item in this.ribbonControl.Items)
            {
                var tItem = (BarItem)item;
                var subItem = tItem as BarSubItem;
                if (subItem != null)
                {
                    bool isPageEnabled = false;
                    bool isPageVisible = false;

                    foreach (BarItemLink itemLink in subItem.ItemLinks)
                    {
                        if (itemLink.Enabled)
                            isPageEnabled = true;
                        if (itemLink.Visible)
                            isPageVisible = true;
                    }

                    var itemVisibility = isPageVisible
                                             ? BarItemVisibility.Always
                                             : BarItemVisibility.Never;
                    subItem.Visibility = itemVisibility;
                    subItem.Enabled = isPageEnabled;
                }

            }
        }

        /// <summary>
        /// Returns one row for each distinct non-empty cell text in the selection. The `HashSet`
        /// enumeration order is not guaranteed, so the rows are not sorted.
        /// </summary>
        public System.Data.DataTable GetUniqueValues()
        {
            System.Data.DataTable uniqueValues = new System.Data.DataTable("UniqueValues");
            var valueCol = uniqueValues.Columns.Add("Values");
            HashSet<string> distinctValues = new HashSet<string>();
            string value;
            foreach (var cell in SelectedCells)
            {
                value = cell.ContentAsString;
                if (!string.IsNullOrEmpty(value))
                    if (!distinctValues.Contains(value))
                        distinctValues.Add(value);
            }

            uniqueValues.BeginLoadData();
            try
            {
                foreach (var v in distinctValues)
                {
                    uniqueValues.Rows.Add(new object[] { v });
                }
            }
            finally
            {
                uniqueValues.EndLoadData();
            }

            return uniqueValues;
        }

        #endregion
        /// <summary>
        /// Returns null for a handle outside the view's data rows. Handles are positions in the
        /// view, so they follow the current sort and filter.
        /// </summary>
        public IRow GetRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= MainView.DataRowCount) return null;
            IRow row = new Row(MainView, Data, rowHandle);
            return row;
        }

        /// <summary>
        /// Maps each data row shown in the view to its handle, for fast lookup from a `DataRow`
        /// back to its grid position. Rows hidden by a filter are not included.
        /// </summary>
        public Dictionary<System.Data.DataRow, int> GetRowHandles()
        {
            Dictionary<System.Data.DataRow, int> rowHandles = new Dictionary<System.Data.DataRow, int>();
            
            for (int rowHandle = 0; rowHandle < MainView.DataRowCount; rowHandle++)
                rowHandles.Add((System.Data.DataRow)MainView.GetDataRow(rowHandle), rowHandle);

            return rowHandles;
        }

        /// <summary>
        /// Unwraps each `DataRowView` to its table row and passes them to the array overload of
        /// `SelectRows`.
        /// </summary>
        public void SelectRows(DataView dataView)
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRowView row in dataView)
            {
                rows.Add(row.Row);
            }
            SelectRows(rows.ToArray());
        }
    }
}
