/*
 * Exercises the worksheet's ribbon commands, find/replace panel, clipboard, bookmarks, change
 * tracking, views and side dialogs through the xUnit collection's shared ProgramHost fixture. Each
 * test builds a one-column sheet from plain strings, selects cells, registers answers for any
 * dialog or message box before triggering the command, then reads cell values back from the
 * DataTable on the UI thread. The constructor and Dispose both close every sheet, so no test sees
 * another's sheets. Tests that write files use a temporary directory unique to the test instance.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SyneLia.DataTools.Generators.Generic;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Panels;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>The worksheet's jobs, on sheets opened through ProgramHost.</summary>
    [Collection(ProgramCollection.Name)]
    public class WorksheetTests : IDisposable
    {
        /// <summary>
        /// One host is shared by every test in the collection, so state it keeps between tests has
        /// to be reset here rather than rebuilt.
        /// </summary>
        private readonly ProgramHost _host;

        public WorksheetTests(ProgramHost host)
        {
            _host = host;
            // Sheets and unmatched dialogs left by an earlier test are cleared first, because
            // several tests assert that Unanswered is empty or read the active sheet.
            _host.CloseAllSheets();
            _host.Unanswered.Clear();
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own GUID-named folder;
        /// it is created only by tests that call CreateDirectory.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "sheet-tests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            _host.CloseAllSheets();
            // Recursive delete, since tests leave saved sheets and exports inside the folder.
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        /// <summary>Calls a control's event handler of the sheet or panel, as its click would (on the UI thread).</summary>
        private static void Handle(object owner, string handler, EventArgs args = null) { owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, args ?? EventArgs.Empty }); }

        /// <summary>Clicks one of the sheet's own ribbon items (several items of the main window and its panels share captions).</summary>
        private void ClickSheetItem(IWorksheet sheet, string field)
        {
            // The item is read from the sheet's private field on the UI thread, clicked there too,
            // and then the host is pumped so work queued by the click runs before the caller
            // checks the result.
            BarItem item = _host.Run(() => ProgramHost.Field<BarItem>(sheet, field));
            _host.Run(() => item.PerformClick());
            _host.Pump(50);
        }

        /// <summary>
        /// Each string becomes one row of the single "Value" column; with no arguments the sheet
        /// has no rows, which the replace test relies on.
        /// </summary>
        private IWorksheet Sheet(params string[] values)
        {
            var table = new DataTable("Sheet");
            table.Columns.Add("Value");
            foreach (string value in values) table.Rows.Add(value);
            return _host.NewSheet(table);
        }

        /// <summary>
        /// Any earlier selection is cleared, then column 0 of each listed row is selected, so the
        /// selection is exactly the rows given.
        /// </summary>
        private void SelectCells(IWorksheet sheet, params int[] rows)
        {
            _host.Run(() =>
            {
                sheet.MainView.ClearSelection();
                foreach (int row in rows) sheet.MainView.SelectCell(row, sheet.MainView.Columns[0]);
            });
        }

        /// <summary>
        /// Reads the DataTable rather than the grid, so the result follows the data whatever the
        /// view shows; a DBNull cell turns into "" through ToString.
        /// </summary>
        private string[] Values(IWorksheet sheet) { return _host.Run(() => sheet.Data.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray()); }

        [Fact]
        public void ProcessFromItsRibbonButtonChangesTheColumnAndStepBackwardsBringsItBack()
        {
            IWorksheet sheet = Sheet("x", "y", "z");
            SelectCells(sheet, 0, 1, 2);
            // The answer is registered before the click so the generator dialog closes with OK
            // when it appears.
            _host.Answer<GenericListGeneratorDialog>(d => d.DialogResult = DialogResult.OK);

            _host.Click("DataTools.Generators.Misc.Boolean");

            Assert.Empty(_host.Unanswered);
            // Generated values are not fixed, so the test only checks that none of the originals
            // is left.
            Assert.All(Values(sheet), v => Assert.DoesNotContain(v, new[] { "x", "y", "z" }));
            _host.Click("Step Backwards");
            Assert.Equal(new[] { "x", "y", "z" }, Values(sheet));
        }

        [Fact]
        public void ClearDataOnTheSelectionThenStepBackwardsAndForwards()
        {
            IWorksheet sheet = Sheet("a", "b", "c");
            SelectCells(sheet, 0, 2);

            _host.Click("Clear Data");
            // Only rows 0 and 2 were selected, so "b" survives the clear; Step Backwards then
            // restores all three and Step Forwards reapplies the clear.
            Assert.Equal(new[] { "", "b", "" }, Values(sheet));
            _host.Click("Step Backwards");
            Assert.Equal(new[] { "a", "b", "c" }, Values(sheet));
            _host.Click("Step Forwards");
            Assert.Equal(new[] { "", "b", "" }, Values(sheet));
        }

        [Fact]
        public void FindPanelFindsNextAndPreviousReplacesOneAndAllAndSaysWhenNothingIsFound()
        {
            IWorksheet sheet = Sheet("apple", "pear", "apple pie", "plum");
            // The panel is taken from the main window's private field, and its buttons are found
            // by name on the form that holds it.
            var panel = _host.Run(() => (FindReplacePanel)_host.GetField("findReplacePanel"));
            Action<string> press = button => _host.Run(() => ProgramHost.Find<SimpleButton>(panel.FindForm(), button).PerformClick());
            _host.Run(() =>
            {
                ProgramHost.Find<ComboBoxEdit>(panel.FindForm(), "textToFindComboBoxEdit").Text = "apple";
                ProgramHost.Find<ComboBoxEdit>(panel.FindForm(), "replaceWithComboBoxEdit").Text = "fig";
                sheet.MainView.FocusedRowHandle = 0;
            });
            Func<int> focused = () => _host.Run(() => sheet.MainView.FocusedRowHandle);

            // From row 0, Next skips "pear" and stops at "apple pie" in row 2 because a substring
            // matches; Previous returns to row 0, and a second Previous from row 0 finds nothing
            // above and shows the message.
            press("nextSimpleButton");
            Assert.Equal(2, focused());
            press("previousSimpleButton");
            Assert.Equal(0, focused());
            string notFound = null;
            // The message answer is queued before the press, and its callback captures the text
            // that was shown.
            _host.AnswerMessage(DialogResult.OK, t => notFound = t);
            press("previousSimpleButton");
            Assert.Equal("Specified text not found", notFound);

            // Replace changes only the focused row 0, so "apple pie" still holds "apple" for
            // Replace All.
            press("replaceSimpleButton");
            Assert.Equal(new[] { "fig", "pear", "apple pie", "plum" }, Values(sheet));
            string done = null;
            // Replace All first asks a Yes/No question and then reports a count, so two answers
            // are queued in that order; only "apple pie" is left to change, giving 1.
            _host.AnswerMessage(DialogResult.Yes);
            _host.AnswerMessage(DialogResult.OK, t => done = t);
            press("replaceAllSimpleButton");
            Assert.Equal("1 replacement made", done);
            Assert.Equal(new[] { "fig", "pear", "fig pie", "plum" }, Values(sheet));

            // "Find in" starts at the designer's "Current Column": a match in another column is not found.
            var table = new DataTable("Two");
            table.Columns.Add("A");
            table.Columns.Add("B");
            table.Rows.Add("x", "kiwi");
            IWorksheet two = _host.NewSheet(table);
            // The search text sits in column B while column A is focused, which keeps the match
            // out of a "Current Column" search.
            _host.Run(() => { ProgramHost.Find<ComboBoxEdit>(panel.FindForm(), "textToFindComboBoxEdit").Text = "kiwi"; two.MainView.FocusedColumn = two.MainView.Columns[0]; });
            Assert.Equal("Current Column", _host.Run(() => ProgramHost.Find<ComboBoxEdit>(panel.FindForm(), "findInComboBoxEdit").Text));
            notFound = null;
            _host.AnswerMessage(DialogResult.OK, t => notFound = t);
            press("nextSimpleButton");
            Assert.Equal("Specified text not found", notFound);

            // With case kept, the occurrence that matches in case is replaced; a sheet without rows has nothing to replace.
            IWorksheet cased = Sheet("Kiwi kiwi");
            // With case kept, searching "kiwi" in "Kiwi kiwi" skips the capitalised word, so the
            // result is "Kiwi fig" with "fig" still in the replace box.
            _host.Run(() => ProgramHost.Find<CheckEdit>(panel.FindForm(), "ignoreCaseCheckEdit").Checked = false);
            press("replaceSimpleButton");
            Assert.Equal(new[] { "Kiwi fig" }, Values(cased));
            // The empty sheet is opened last and becomes the target of the next Replace, which
            // then has no row to match.
            Sheet();
            notFound = null;
            _host.AnswerMessage(DialogResult.OK, t => notFound = t);
            press("replaceSimpleButton");
            Assert.Equal("Specified text not found", notFound);
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void CopyCutAndPasteThroughTheClipboard()
        {
            IWorksheet sheet = Sheet("a", "b", "c", "d");
            SelectCells(sheet, 0, 1);
            ClickSheetItem(sheet, "copyBarButtonItem");
            // Copied rows come back joined by CRLF; TrimEnd drops any trailing line break.
            Assert.Equal("a\r\nb", _host.Run(() => Clipboard.GetText()).TrimEnd());

            // With row 2 focused, the two copied rows paste over "c" and "d".
            _host.Run(() => sheet.MainView.FocusedRowHandle = 2);
            ClickSheetItem(sheet, "pasteBarButtonItem");
            Assert.Equal(new[] { "a", "b", "a", "b" }, Values(sheet));

            SelectCells(sheet, 3);
            // Cutting row 3 empties that cell and leaves only "b" on the clipboard.
            ClickSheetItem(sheet, "cutBarButtonItem");
            Assert.Equal(new[] { "a", "b", "a", "" }, Values(sheet));
            Assert.Equal("b", _host.Run(() => Clipboard.GetText()).TrimEnd());
        }

        [Fact]
        public void BookmarksAreSetSelectedCopiedToANewSheetAndKeptWithTheFile()
        {
            // CreateDirectory makes the test's folder on demand and returns it, so the file path
            // can be built in one step.
            string file = Path.Combine(Directory.CreateDirectory(_dir).FullName, "marked.adtxml");
            IWorksheet sheet = Sheet("a", "b", "c");
            SelectCells(sheet, 0, 2);
            _host.Run(() =>
            {
                // The popup handler runs first, as when the popup opens, then list index 1 is
                // chosen and the click handler applies that bookmark class to the selected rows 0
                // and 2.
                Handle(sheet, "setBookmarkPopupControlContainer_Popup");
                ProgramHost.Field<ImageListBoxControl>(sheet, "setBookmarkImageListBoxControl").SelectedIndex = 1;
                Handle(sheet, "setBookmarkImageListBoxControl_Click");
            });
            int mark = _host.Run(() => sheet.Bookmarks.GetBookmarkClass(sheet.Data.Rows[0]));
            Assert.True(mark >= 0);
            // Rows without a bookmark are shown as -1, so the expected array marks rows 0 and 2
            // with the same class and row 1 as unmarked.
            Assert.Equal(new[] { mark, -1, mark }, _host.Run(() => sheet.Data.Rows.Cast<DataRow>().Select(r => sheet.Bookmarks.ContainsRow(r) ? sheet.Bookmarks.GetBookmarkClass(r) : -1).ToArray()));

            // The selection is cleared first, so afterwards only the bookmarked rows "a" and "c"
            // are selected.
            _host.Run(() => { sheet.MainView.ClearSelection(); sheet.Bookmarks.SelectBookmarkedRows(new[] { mark }); });
            Assert.Equal(new[] { "a", "c" }, _host.Run(() => sheet.SelectedRows.Select(r => r.DRow[0].ToString()).ToArray()));
            // Copying sends the bookmarked rows to a new sheet, which becomes the main window's
            // active worksheet.
            _host.Run(() => { Handle(sheet, "moveCopyBookmarksPopupControlContainer_Popup"); Handle(sheet, "selectAllToMoveCopySimpleButton_Click"); Handle(sheet, "copyBookmarksSimpleButton_Click"); });
            Assert.Equal(new[] { "a", "c" }, _host.Run(() => _host.MainForm.ActiveWorksheet.Data.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray()));

            _host.Run(() => sheet.SaveAs(file));
            _host.CloseAllSheets();
            // The file answer is queued before the Open item is clicked; after reloading, only
            // whether each row is bookmarked is checked, not its class.
            _host.AnswerFile(file);
            _host.Click("openFileBarButtonItem");
            IWorksheet opened = _host.Run(() => _host.MainForm.ActiveWorksheet);
            Assert.Equal(new[] { true, false, true }, _host.Run(() => opened.Data.Rows.Cast<DataRow>().Select(r => opened.Bookmarks.ContainsRow(r)).ToArray()));
        }

        [Fact]
        public void TrackedChangesMarkEditedRowsUntilTheSaveAndTheirMarksTurnOff()
        {
            string file = Path.Combine(Directory.CreateDirectory(_dir).FullName, "tracked.adtxml");
            IWorksheet sheet = Sheet("a", "b", "c");
            Assert.True(_host.Run(() => sheet.TrackChanges));
            // Editing row 1 marks only that row with Save; the untouched rows stay None.
            _host.Run(() => sheet.MainView.SetRowCellValue(1, sheet.MainView.Columns[0], "B"));
            Assert.Equal(new[] { TrackerTypeEnum.None, TrackerTypeEnum.Save, TrackerTypeEnum.None },
                _host.Run(() => sheet.Data.Rows.Cast<DataRow>().Select(r => sheet.ChangeTracker.GetTrackerType(r)).ToArray()));

            _host.Run(() => sheet.SaveAs(file));
            // Saving empties ChangesSinceSave and moves the edited row from Save to Session.
            Assert.Empty(_host.Run(() => sheet.ChangeTracker.ChangesSinceSave));
            Assert.Equal(TrackerTypeEnum.Session, _host.Run(() => sheet.ChangeTracker.GetTrackerType(sheet.Data.Rows[1])));

            // The ribbon item turns the marks on the row indicator off; the tracker goes on recording.
            ClickSheetItem(sheet, "trackChangesBarCheckItem");
            Assert.False(_host.Run(() => sheet.TrackChanges));
        }

        [Fact]
        public void ViewTogglesAndSelectionModesChangeTheGrid()
        {
            IWorksheet sheet = Sheet("a", "b");
            GridView view = _host.Run(() => (GridView)sheet.MainView);
            // The starting width is kept so the row-number toggle can be shown to widen the
            // indicator.
            int indicator = _host.Run(() => view.IndicatorWidth);
            // Four view items are turned on; clicking the auto-filter item a second time shows
            // that it toggles back off.
            ClickSheetItem(sheet, "rowNumbersBarCheckItem");
            ClickSheetItem(sheet, "autoFilterRowBarCheckItem");
            ClickSheetItem(sheet, "groupByRowBarCheckItem");
            ClickSheetItem(sheet, "summaryRowBarCheckItem");
            Assert.True(_host.Run(() => view.IndicatorWidth) > indicator);
            Assert.True(_host.Run(() => view.OptionsView.ShowAutoFilterRow && view.OptionsView.ShowGroupPanel && view.OptionsView.ShowFooter));
            ClickSheetItem(sheet, "autoFilterRowBarCheckItem");
            Assert.False(_host.Run(() => view.OptionsView.ShowAutoFilterRow));

            SelectCells(sheet, 0);
            // The fixed-column item acts on the column of the selected cell, here column 0.
            ClickSheetItem(sheet, "fixedToLeftBarCheckItem");
            Assert.Equal(DevExpress.XtraGrid.Columns.FixedStyle.Left, _host.Run(() => view.Columns[0].Fixed));

            // Zoom: the track bar's position picks the grid's font size (position 8 is 16 pt).
            _host.Run(() => Handle(sheet, "zoomTrackBarEditor_EditValueChanging", new DevExpress.XtraEditors.Controls.ChangingEventArgs(5, 8)));
            Assert.Equal(16f, _host.Run(() => view.Appearance.Row.Font.Size));

            // Each of the three selection items sets its own mode, checked one after another on
            // the same sheet.
            ClickSheetItem(sheet, "selectColumnBarButtonItem");
            Assert.Equal(SelectionModeEnum.Column, _host.Run(() => sheet.SelectionMode));
            ClickSheetItem(sheet, "columnSelectBarButtonItem");
            Assert.Equal(SelectionModeEnum.Columnselect, _host.Run(() => sheet.SelectionMode));
            ClickSheetItem(sheet, "multiSelectBarButtonItem");
            Assert.Equal(SelectionModeEnum.Multiselect, _host.Run(() => sheet.SelectionMode));
        }

        [Fact]
        public void PivotViewShowsTheSheetAndExportsItAsCsv()
        {
            string file = Path.Combine(Directory.CreateDirectory(_dir).FullName, "pivot.csv");
            IWorksheet sheet = Sheet("x", "y");
            // The pivot item switches ViewMode; the export then needs a file answer queued first,
            // and if no file appears the assert message lists any unanswered dialogs.
            ClickSheetItem(sheet, "pivotBarCheckItem");
            Assert.Equal(ViewModeEnum.PivotGrid, _host.Run(() => sheet.ViewMode));
            _host.AnswerFile(file);
            ClickSheetItem(sheet, "exportPivotAsCsvBarButtonItem");
            Assert.True(File.Exists(file), string.Join("; ", _host.Unanswered));
            // The worksheet item switches the same sheet back to the grid view.
            ClickSheetItem(sheet, "worksheetBarCheckItem");
            Assert.Equal(ViewModeEnum.Worksheet, _host.Run(() => sheet.ViewMode));
        }

        [Fact]
        public void PrintPreviewDrawsTheSheetOnPages()
        {
            Sheet("a", "b");
            int pages = 0;
            // The preview form is answered by counting the page controls in its single
            // FlowLayoutPanel and closing it; PendingAnswers of zero shows the handler ran.
            _host.Answer<PrintPreviewFormEx>(f => { pages = f.Controls.OfType<FlowLayoutPanel>().Single().Controls.Count; f.Close(); });
            _host.Click("printPreviewBarButtonItem");
            Assert.Equal(0, _host.PendingAnswers);
            Assert.True(pages > 0);
        }

        [Fact]
        public void ReportManagerOpensTheDesignerOverTheSheetsRows()
        {
            Sheet("a", "b", "c");
            int rows = -1;
            // The designer's panel holds the sheet's rows in a private grid, so its row count of 3
            // matches the three-row sheet.
            _host.Answer<DevExpress.XtraReports.UserDesigner.XRDesignRibbonFormEx>(f => { rows = ProgramHost.Field<DataGridView>(f.DesignPanel, "_grid").RowCount; f.Close(); });
            _host.Click("reportManagerBarButtonItem");
            Assert.Equal(0, _host.PendingAnswers);
            Assert.Equal(3, rows);
        }

        [Fact]
        public void SpellCheckOfTheSelectionChangesAMisspeltWord()
        {
            IWorksheet sheet = Sheet("good speling", "fine");
            SelectCells(sheet, 0, 1);
            string done = null;
            // The spell-check dialog is answered as a plain Form: the correction is typed into its
            // only TextBox and its Change button pressed, then the completion message is answered.
            _host.Answer<Form>(f =>
            {
                f.Controls.OfType<TextBox>().Single().Text = "spelling";
                f.Controls.OfType<Button>().Single(b => b.Text == "Change").PerformClick();
            });
            _host.AnswerMessage(DialogResult.OK, t => done = t);
            _host.Click("BasicOperations.Proofing.SpellCheck");
            // Only the misspelt word in row 0 changes; "fine" is left as it was.
            Assert.Equal(new[] { "good spelling", "fine" }, Values(sheet));
            Assert.Equal("The spell check completed.", done);
        }

        [Fact]
        public void ValidationErrorsAreListedInThePanelAndCleared()
        {
            IWorksheet sheet = Sheet("1", "x", "y");
            var panel = _host.Run(() => (ValidationErrorsPanel)_host.GetField("validationErrorsPanel"));
            _host.Run(() =>
            {
                // Errors are set on rows 1 and 2 only, so the panel lists two entries.
                sheet.SetValidationError(sheet.Data.Rows[1], sheet.Data.Columns[0], "not a number");
                sheet.SetValidationError(sheet.Data.Rows[2], sheet.Data.Columns[0], "not a number");
            });
            Func<int> listed = () => _host.Run(() => ProgramHost.Field<GridView>(panel, "gridView").DataRowCount);
            Assert.Equal(2, listed());
            // Clear removes one listed error and Clear All the rest.
            _host.Run(() => ProgramHost.Field<BarItem>(panel, "clearBarButtonItem").PerformClick());
            Assert.Equal(1, listed());
            _host.Run(() => ProgramHost.Field<BarItem>(panel, "clearAllBarButtonItem").PerformClick());
            Assert.Equal(0, listed());
            // HasErrors on the DataTable confirms the errors were removed from the rows
            // themselves, not only from the panel's list.
            Assert.False(_host.Run(() => sheet.Data.HasErrors));
        }
    }
}
