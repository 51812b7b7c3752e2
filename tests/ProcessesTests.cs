/*
 * Drives the running program through its ribbon as a user would. Each test builds a sheet from a
 * DataTable, selects cells, queues an answer for every dialog or message box the process will
 * open, clicks the process's button by its plug-in unique name, and reads the table back. Answers
 * must be queued before the press, because the window opens during the click. Every touch of a
 * control or the table goes through the shared host's Run, and Pump follows each step so queued
 * work can finish before the next one. Each test ends with Done, which fails on an unused answer
 * or an unanswered window.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using SyneLia.DataTools.BasicOperations.DateManipulation;
using SyneLia.DataTools.BasicOperations.Padding;
using SyneLia.DataTools.BasicOperations.QuickWizards;
using SyneLia.DataTools.BasicOperations.Trimming;
using SyneLia.DataTools.Editing.DataEntry;
using SyneLia.DataTools.Engine.Plugins;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>String, date, editing, selection, view and bookmark processes, each run by its button on a sheet's ribbon.</summary>
    [Collection(ProgramCollection.Name)]
    public class ProcessesTests
    {
        /// <summary>
        /// Shared by the whole collection, so its state carries over from test to test.
        /// </summary>
        private readonly ProgramHost _host;

        public ProcessesTests(ProgramHost host)
        {
            _host = host;
            // Closes the sheets earlier tests left open, so that the active sheet, and the ribbon
            // the buttons are found on, belong to the sheet this test makes.
            _host.CloseAllSheets();
        }

        #region Helpers
        /// <summary>A sheet over a table of string columns; each row is given as its column values.</summary>
        private IWorksheet Sheet(string[] columns, params string[][] rows)
        {
            var table = new DataTable("T");
            // Every column is typed string, so the tests compare cell values as text.
            foreach (string c in columns) table.Columns.Add(c, typeof(string));
            // Each string array goes to Rows.Add as that row's values, so it must have no more
            // entries than there are columns.
            foreach (string[] r in rows) table.Rows.Add(r);
            return Sheet(table);
        }

        private IWorksheet Sheet(DataTable table)
        {
            IWorksheet ws = _host.NewSheet(table);
            // Lets the new sheet settle before the test selects cells or looks for its buttons.
            _host.Pump(50);
            return ws;
        }

        /// <summary>Selects the cells given as {row, column} in cell-selection mode; the first is focused, as a click leaves it.</summary>
        private void Select(IWorksheet ws, params int[][] cells)
        {
            _host.Run(() =>
            {
                // The mode is set and the old selection cleared each time, so cells from an
                // earlier Select never add to these.
                ws.SelectionMode = SelectionModeEnum.CellSelect;
                ws.MainView.ClearSelection();
                foreach (int[] c in cells) ws.MainView.SelectCell(c[0], ws.MainView.Columns[c[1]]);
                // With no cells given, the focus is left where it was.
                if (cells.Length > 0) ws.MainView.FocusedRowHandle = cells[0][0];
            });
            _host.Pump(50);
        }

        /// <summary>The ribbon button of the process with this unique name on the active sheet.</summary>
        private BarItem Button(string uniqueName)
        {
            // Matches on the Tag, not the caption: the first bar item whose Tag is a
            // PluginReference carrying a BasePluginAttribute with this UniqueName. Items with
            // other tags fail the pattern and are skipped.
            BarItem item = _host.Run(() => _host.AllBarItems().FirstOrDefault(i => (i.Tag as PluginReference)?.Attribute is BasePluginAttribute a && a.UniqueName == uniqueName));
            // A missing button fails here, naming it, rather than with a null reference at the
            // click.
            Assert.True(item != null, "No button for " + uniqueName);
            return item;
        }

        /// <summary>Clicks the button as the user would, then lets the queued work run.</summary>
        private void Press(string uniqueName)
        {
            BarItem item = Button(uniqueName);
            // PerformClick goes through the button's normal click handler, so the process opens
            // the same dialogs a real click would.
            _host.Run(() => item.PerformClick());
            _host.Pump(50);
        }

        /// <summary>
        /// Reads the column by ordinal; Convert.ToString turns DBNull into an empty string, so a
        /// blank cell reads back as "".
        /// </summary>
        private string[] Column(IWorksheet ws, int column) { return _host.Run(() => ws.Data.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray()); }

        /// <summary>
        /// Pairs of {row handle, column ordinal}, sorted by row and then by column, so the
        /// assertions do not depend on the order the grid reports them in.
        /// </summary>
        private int[][] SelectedCells(IWorksheet ws) { return _host.Run(() => ws.SelectedCells.Select(c => new[] { c.RowHandle, c.Column.Ordinal }).OrderBy(c => c[0]).ThenBy(c => c[1]).ToArray()); }

        /// <summary>
        /// Clicks the form's okSimpleButton, reached through ProgramHost.Field by the field's name.
        /// </summary>
        private static void Ok(Form form) { ProgramHost.Field<SimpleButton>(form, "okSimpleButton").PerformClick(); }

        private void AnswerInteger(int value) { _host.Answer<IntegerInputDialog>(f => { ProgramHost.Field<SpinEdit>(f, "valueSpinEdit").Value = value; Ok(f); }); }

        private void AnswerString(string value) { _host.Answer<StringInputDialog>(f => { ProgramHost.Field<TextEdit>(f, "valueTextEdit").Text = value; Ok(f); }); }

        private void Done()
        {
            // Every queued answer was used, and no window opened that nothing answered.
            Assert.Equal(0, _host.PendingAnswers);
            Assert.Empty(_host.Unanswered);
        }
        #endregion

        [Fact]
        public void CaseChangesTheSelectedCellsAndRefusesANumberColumn()
        {
            var table = new DataTable("T");
            table.Columns.Add("A", typeof(string));
            table.Columns.Add("N", typeof(decimal));
            // The decimal column N is there so the second half can mix a number cell into the
            // selection.
            table.Rows.Add("hello World", 1m);
            table.Rows.Add("keep me", 2m);
            IWorksheet ws = Sheet(table);
            Select(ws, new[] { 0, 0 });
            Press("BasicOperations.Case.Uppercase");
            Assert.Equal(new[] { "HELLO WORLD", "keep me" }, Column(ws, 0));
            // Invert swaps the case of each letter: "HELLO WORLD" becomes "hello world". Row 1 is
            // outside the selection and stays "keep me".
            Press("BasicOperations.Case.Invert");
            Assert.Equal(new[] { "hello world", "keep me" }, Column(ws, 0));

            string message = null;
            // The refusal shows a message box, so its answer is queued before the press and its
            // text captured.
            _host.AnswerMessage(DialogResult.OK, t => message = t);
            Select(ws, new[] { 0, 0 }, new[] { 0, 1 });
            Press("BasicOperations.Case.Uppercase");
            // Once a number cell is in the selection the whole run is refused, and the text cell
            // selected with it stays as it was.
            Assert.Contains("not of the appropriate type", message);
            Assert.Equal(new[] { "hello world", "keep me" }, Column(ws, 0));
            Done();
        }

        [Fact]
        public void SpacesAreTrimmedAndSqueezedInTheSelectionOnly()
        {
            IWorksheet ws = Sheet(new[] { "A" }, new[] { "  a   b  " }, new[] { "  c  " });
            Select(ws, new[] { 0, 0 });
            // Squeezing and then trimming: "  a   b  " becomes " a b " and then "a b". Row 1 is
            // not selected and keeps its spaces.
            Press("BasicOperations.Trimming.RemoveMultipleSpaces");
            Press("BasicOperations.Trimming.TrimBoth");
            Assert.Equal(new[] { "a b", "  c  " }, Column(ws, 0));

            // An empty selection: the trim then touches no cell at all, rather than falling back
            // to the whole sheet.
            Select(ws);
            Press("BasicOperations.Trimming.TrimBoth");
            Assert.Equal(new[] { "a b", "  c  " }, Column(ws, 0));
            Done();
        }

        [Fact]
        public void CharacterClassesAreRemovedAndABlankCellStaysBlank()
        {
            var table = new DataTable("T");
            table.Columns.Add("A", typeof(string));
            table.Rows.Add("a1, b2!\r\nc3");
            // DBNull, to show that a blank cell passes through all three removals.
            table.Rows.Add(DBNull.Value);
            IWorksheet ws = Sheet(table);
            Select(ws, new[] { 0, 0 }, new[] { 1, 0 });
            Press("BasicOperations.Trimming.RemoveNumbers");
            Press("BasicOperations.Trimming.RemovePunctuation");
            Press("BasicOperations.Trimming.RemoveCarriageReturnsLineBreaks");
            // Traced: "a1, b2!\r\nc3" loses its digits to "a, b!\r\nc", its punctuation to "a
            // b\r\nc", then the carriage return and line feed to "a bc".
            Assert.Equal(new[] { "a bc", "" }, Column(ws, 0));
            Done();
        }

        [Fact]
        public void ChosenCharactersAreTrimmedFromBothEndsAndCancelChangesNothing()
        {
            IWorksheet ws = Sheet(new[] { "A" }, new[] { "*-a*b-*" });
            Select(ws, new[] { 0, 0 });
            _host.Answer<CharacterSelectorDialog>(f =>
            {
                var list = (CheckedListBox)f.Controls.Find("checkedListBoxControl", true).Single();
                // A char converts implicitly to its code, so these calls check the items at index
                // 42 and 45 of the list.
                list.SetItemChecked('*', true);
                list.SetItemChecked('-', true);
                Ok(f);
            });
            Press("BasicOperations.Trimming.TrimCharsBoth");
            // Only the ends lose '*' and '-': "*-a*b-*" becomes "a*b", and the inner '*' stays.
            Assert.Equal(new[] { "a*b" }, Column(ws, 0));

            // Setting DialogResult closes the dialog without OK, so the trim does not run.
            _host.Answer<CharacterSelectorDialog>(f => f.DialogResult = DialogResult.Cancel);
            Press("BasicOperations.Trimming.TrimCharsStart");
            Assert.Equal(new[] { "a*b" }, Column(ws, 0));
            Done();
        }

        [Fact]
        public void SubstringTakesFromTheStartUpToTheLastCharacterAndSkipsShorterCells()
        {
            IWorksheet ws = Sheet(new[] { "A" }, new[] { "abcdef" }, new[] { "abc" }, new[] { "ab" });
            Select(ws, new[] { 0, 0 }, new[] { 1, 0 }, new[] { 2, 0 });
            _host.Answer<SubstringDialog>(f =>
            {
                ProgramHost.Field<SpinEdit>(f, "startPositionSpinEdit").Value = 3;
                ProgramHost.Field<SpinEdit>(f, "charactersToTakeSpinEdit").Value = 2;
                Ok(f);
            });
            Press("BasicOperations.Trimming.Substring");
            // Positions count from 1. "abcdef" from position 3 for 2 gives "cd"; "abc" has only
            // "c" from position 3 and gives that; "ab" is shorter than the start, so the cell is
            // skipped and keeps its value.
            Assert.Equal(new[] { "cd", "c", "ab" }, Column(ws, 0));

            Select(ws, new[] { 0, 0 });
            AnswerInteger(1);
            // With 1 as the prompt's answer, "cd" becomes "c".
            Press("BasicOperations.Trimming.TruncateRight");
            Assert.Equal("c", Column(ws, 0)[0]);
            Done();
        }

        [Fact]
        public void PaddingInsertsAtAPositionFromOneAndEnquotesOnce()
        {
            IWorksheet ws = Sheet(new[] { "A" }, new[] { "abc" }, new[] { "\"q\"" });
            Select(ws, new[] { 0, 0 });
            AnswerString("XY");
            // InsertChars asks for the text and then the position, and the answers are queued in
            // that order. "XY" at position 2 goes after the first character: "abc" becomes
            // "aXYbc".
            AnswerInteger(2);
            Press("BasicOperations.Padding.InsertChars");
            Assert.Equal("aXYbc", Column(ws, 0)[0]);

            // Position 0 is below the prompt's minimum: the box holds 1 and the text goes in front.
            AnswerString("-");
            // 0 is typed into the box, which holds 1 instead.
            AnswerInteger(0);
            Press("BasicOperations.Padding.InsertChars");
            Assert.Equal("-aXYbc", Column(ws, 0)[0]);

            Select(ws, new[] { 0, 0 }, new[] { 1, 0 });
            _host.Answer<EnquoteOptionsDialog>(f =>
            {
                ProgramHost.Field<ComboBoxEdit>(f, "leftComboBoxEdit").Text = "\"";
                ProgramHost.Field<ComboBoxEdit>(f, "rightComboBoxEdit").Text = "\"";
                // The second cell is quoted already; this setting keeps it from gaining a second
                // pair of quotes.
                ProgramHost.Field<CheckEdit>(f, "dontDoubleQuoteCheckEdit").Checked = true;
                Ok(f);
            });
            Press("BasicOperations.Padding.Enquote");
            Assert.Equal(new[] { "\"-aXYbc\"", "\"q\"" }, Column(ws, 0));
            Done();
        }

        [Fact]
        public void HtmlIsEncodedDecodedAndDetagged()
        {
            IWorksheet ws = Sheet(new[] { "A" }, new[] { "<b class=\"x\">bold</b> &amp; more" });
            Select(ws, new[] { 0, 0 });
            Press("BasicOperations.HtmlXml.HtmlEncode");
            // Encoding turns <, >, " and & into entities, so the "&amp;" already in the text
            // becomes "&amp;amp;".
            Assert.Equal("&lt;b class=&quot;x&quot;&gt;bold&lt;/b&gt; &amp;amp; more", Column(ws, 0)[0]);
            Press("BasicOperations.HtmlXml.HtmlDecode");
            // Decoding gives back the original markup, and detagging then strips the tags but
            // keeps their text.
            Press("BasicOperations.HtmlXml.HtmlDetag");
            Assert.DoesNotContain("<", Column(ws, 0)[0]);
            Assert.Contains("bold", Column(ws, 0)[0]);
            Done();
        }

        [Fact]
        public void FillRepeatsTheSelectionDownAndRightPastHiddenColumnsAndGotoRowFocuses()
        {
            IWorksheet ws = Sheet(new[] { "A", "B", "C", "D" }, new[] { "1", "x", "c", "" }, new[] { "2", "", "", "" }, new[] { "", "", "", "" }, new[] { "", "", "", "" });
            Select(ws, new[] { 0, 0 }, new[] { 1, 0 });
            Press("DataTools.Editing.Fill.Downwards");
            // A's rows 0 and 1 ("1", "2") repeat down through the empty rows 2 and 3.
            Assert.Equal(new[] { "1", "2", "1", "2" }, Column(ws, 0));

            // With B hidden, C is the second visible column: filling right from it reaches D.
            _host.Run(() => ws.MainView.Columns["B"].Visible = false);
            Select(ws, new[] { 0, 2 });
            Press("DataTools.Editing.Fill.Right");
            // Row 0 after filling right from C: hidden B keeps "x" and D receives "c".
            Assert.Equal(new[] { "1", "x", "c", "c" }, _host.Run(() => ws.Data.Rows[0].ItemArray.Select(Convert.ToString).ToArray()));

            _host.Run(() => ws.MainView.ClearSelection());
            // With the selection cleared, Fill Downwards changes nothing.
            Press("DataTools.Editing.Fill.Downwards");
            Assert.Equal(new[] { "1", "2", "1", "2" }, Column(ws, 0));

            AnswerInteger(3);
            Press("DataTools.Editing.GotoRow");
            // Row numbers in the prompt count from 1, and handles count from 0, so row 3 is handle
            // 2.
            Assert.Equal(2, _host.Run(() => ws.MainView.FocusedRowHandle));
            Done();
        }

        [Fact]
        public void SelectionFindsSameAndBlankCellsInvertsAndCopiesRows()
        {
            IWorksheet ws = Sheet(new[] { "A", "B" }, new[] { "x", "y" }, new[] { "z", "x" }, new[] { "x", "w" });
            Select(ws, new[] { 0, 0 });
            Press("DataTools.Selection.SelectSameCells");
            // Every cell equal to the focused "x" is selected, in any column: (0,0), (1,1) and
            // (2,0).
            Assert.Equal(new[] { new[] { 0, 0 }, new[] { 1, 1 }, new[] { 2, 0 } }, SelectedCells(ws));

            Press("DataTools.Selection.InvertSelection");
            // Six cells minus the three selected leaves three.
            Assert.Equal(3, SelectedCells(ws).Length);

            Press("DataTools.Selection.SelectBlankCells");
            // No cell is blank, and the selection is replaced, not added to, so it ends up empty.
            Assert.Empty(SelectedCells(ws));

            Select(ws, new[] { 1, 0 });
            Press("DataTools.Selection.CopySelectedRows");
            // The copy opens as a new sheet and becomes the active one, holding only row 1.
            IWorksheet copy = _host.Run(() => _host.MainForm.ActiveWorksheet);
            Assert.NotSame(ws, copy);
            Assert.Equal(new[] { "z" }, Column(copy, 0));
            Done();
        }

        [Fact]
        public void ViewFitsFixesCollapsesExpandsAndUngroupsColumns()
        {
            IWorksheet ws = Sheet(new[] { "A", "B", "C" }, new[] { "a fairly long text in a cell", "b", "c" }, new[] { "x", "d", "c" }, new[] { "y", "b", "c" });
            _host.Run(() => ws.MainView.Columns["A"].Width = 20);
            _host.Run(() => ProgramHost.Field<BarItem>(ws, "bestFitBarButtonItem").PerformClick());
            // Best fit must widen A beyond the 20 set just before, since its first value is long.
            Assert.True(_host.Run(() => ws.MainView.Columns["A"].Width) > 20);

            // B's header dropped on the group-by box groups by B: a group row above each run ("b" twice, "d"), then Collapse All leaves only the group rows
            // and Expand All shows the data rows again; the data rows keep their handles throughout.
            _host.Run(() => ProgramHost.Field<BarItem>(ws, "groupByRowBarCheckItem").PerformClick());
            var box = _host.Run(() => ws.MainView.GridControl.Controls.OfType<FlowLayoutPanel>().Single());
            // OnDragDrop is protected, so it is invoked by reflection on the group-by box, with
            // the B column as the dragged data, as dropping the header there would do.
            _host.Run(() => typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new DragEventArgs(new DataObject(ws.MainView.Columns["B"]), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move) }));
            var grid = _host.Run(() => ws.MainView.GridControl.Controls.OfType<DataGridView>().Single());
            // Joins the text of the grid's first column row by row. A group row shows empty text,
            // so in the expected string the leading space and the double space mark the group rows
            // for "b" and "d".
            Func<string> shown = () => _host.Run(() => string.Join(" ", Enumerable.Range(0, grid.RowCount).Select(i => (string)grid[0, i].FormattedValue)));
            Assert.Equal(" a fairly long text in a cell y  x", shown());
            Press("DataTools.View.GroupsAndLayout.CollapseAll");
            Assert.Equal(2, _host.Run(() => grid.RowCount));
            // Collapsed, only the two group rows show, yet handle 1 is still the "y" row and all
            // three data rows remain.
            Assert.Equal(new object[] { "y", 3 }, _host.Run(() => new object[] { ws.MainView.GetDataRow(1)["A"], ws.MainView.DataRowCount }));
            Press("DataTools.View.GroupsAndLayout.ExpandAll");
            Assert.Equal(" a fairly long text in a cell y  x", shown());

            Press("DataTools.View.GroupsAndLayout.FixFirstAndLast");
            // The first column is fixed left and the last right; the middle one stays unfixed.
            Assert.Equal(new[] { "Left", "None", "Right" }, _host.Run(() => ws.MainView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.Fixed.ToString()).ToArray()));
            Press("DataTools.View.GroupsAndLayout.ScrollAll");
            Press("DataTools.View.GroupsAndLayout.UngroupAll");
            // After both buttons, no column is fixed and none is grouped (GroupIndex -1).
            Assert.All(_host.Run(() => ws.MainView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().ToList()), c => { Assert.Equal("None", c.Fixed.ToString()); Assert.Equal(-1, c.GroupIndex); });
            Done();
        }

        [Fact]
        public void BookmarksBecomeAColumnAndSplitTheSheetButNotBeforeThereAreAny()
        {
            IWorksheet ws = Sheet(new[] { "A" }, new[] { "r0" }, new[] { "r1" }, new[] { "r2" });
            // A longer pump, so the ribbon's enabled states are current before they are read.
            _host.Pump(100);
            // Without bookmarks both buttons are off; they come on with the first bookmark.
            BarItem split = Button("DataTools.Bookmarks.SplitByBookmark"), make = Button("DataTools.Bookmarks.MakeBookmarkColumn");
            Assert.False(_host.Run(() => split.Enabled || make.Enabled));

            // Bookmarks numbered 1 and 2 go on rows 0 and 2; UpdateContexts runs after adding
            // them, and the states are read after another pump.
            _host.Run(() => { ws.Bookmarks.Add(ws.Data.Rows[0], 1); ws.Bookmarks.Add(ws.Data.Rows[2], 2); ws.UpdateContexts(); });
            _host.Pump(100);
            Assert.True(_host.Run(() => split.Enabled && make.Enabled));
            Press("DataTools.Bookmarks.MakeBookmarkColumn");
            // The new column lands at ordinal 1, with each bookmarked row's number and an empty
            // value for row 1.
            Assert.Equal(new[] { "1", "", "2" }, Column(ws, 1));

            Press("DataTools.Bookmarks.SplitByBookmark");
            // Every other open sheet's first-column values, sorted by their first value, so the
            // check does not depend on the order the sheets were made in.
            string[][] sheets = _host.Run(() => _host.MainForm.MdiChildren.OfType<IWorksheet>().Where(s => s != ws).Select(s => s.Data.Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray()).OrderBy(r => r[0]).ToArray());
            // Row r1 has no bookmark, yet it still ends up on a sheet of its own.
            Assert.Equal(new[] { new[] { "r0" }, new[] { "r1" }, new[] { "r2" } }, sheets);
            Done();
        }

        [Fact]
        public void QuickCleanseCleansEveryTextCellAndLeavesNumbers()
        {
            var table = new DataTable("T");
            table.Columns.Add("A", typeof(string));
            table.Columns.Add("N", typeof(decimal));
            table.Rows.Add("  \"<i>a</i>   b\"\r\n ", 1.5m);
            IWorksheet ws = Sheet(table);
            // The method group Ok serves as the answer: the dialog is accepted unchanged.
            _host.Answer<QuickCleanseDialog>(Ok);
            Press("QuickWizards.QuickCleanse");
            // Traced: tags, quotes, the line break and surrounding spaces go, and the run of
            // spaces shrinks to one, leaving "a b".
            Assert.Equal(new[] { "a b" }, Column(ws, 0));
            Assert.Equal(1.5m, _host.Run(() => ws.Data.Rows[0][1]));
            Done();
        }

        [Fact]
        public void CompareDatesWritesTheOrderIntoANewColumnAndFlagsABadDate()
        {
            // Four rows: D1 later than D2, equal, earlier, and a text that is not a date.
            IWorksheet ws = Sheet(new[] { "D1", "D2" }, new[] { "2020-01-02", "2020-01-01" }, new[] { "2020-01-02", "2020-01-02" }, new[] { "2020-01-02", "2021-05-05" }, new[] { "not a date", "2020-01-01" });
            string refused = null;
            // Both combos on column 0 is refused first; the second OK, with D2 on column 1, goes
            // through. The message answer queued next serves the refusal.
            _host.Answer<CompareDatesDialog>(f => ProgramHost.Later(f, () =>
            {
                ProgramHost.Field<ComboBoxEdit>(f, "dateColumn1ComboBoxEdit").SelectedIndex = 0;
                ProgramHost.Field<ComboBoxEdit>(f, "dateColumn2ComboBoxEdit").SelectedIndex = 0;
                Ok(f);
                ProgramHost.Field<ComboBoxEdit>(f, "dateColumn2ComboBoxEdit").SelectedIndex = 1;
                Ok(f);
            }));
            _host.AnswerMessage(DialogResult.OK, t => refused = t);
            Press("OtherOperations.DateCalculations.CompareDates");
            Assert.Equal("You must specify a different column for Date Column 1, Date Column 2 and Result Column", refused);
            // Two date columns plus one result: the refused attempt added no column.
            Assert.Equal(3, _host.Run(() => ws.Data.Columns.Count));
            // The results read -1 where D1 is later, 0 where equal and 1 where earlier, and the
            // bad row gets no result.
            Assert.Equal(new[] { "-1", "0", "1", "" }, _host.Run(() => ws.Data.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["CompareDatesResult"])).ToArray()));
            // The error sits on the row's D1 cell, where the bad value is.
            Assert.Equal("Invalid date", _host.Run(() => ws.Data.Rows[3].GetColumnError("D1")));
            Done();
        }

        [Fact]
        public void DataEntryFormAddsAndDeletesRecordsAndKeepsItsLayout()
        {
            IWorksheet ws = Sheet(new[] { "A", "B" }, new[] { "a0", "b0" }, new[] { "a1", "b1" });
            _host.AnswerMessage(DialogResult.No);
            // Message answers are used in order: the first delete is answered No and the second
            // Yes.
            _host.AnswerMessage(DialogResult.Yes);
            // The clicks are posted, so the message boxes they open are answered outside this answer.
            _host.Answer<DataEntryForm>(f => f.BeginInvoke((MethodInvoker)(() =>
            {
                // Moves to the last record, a1, so the deletes act on it.
                ProgramHost.Field<BarItem>(f, "lastBarButtonItem").PerformClick();
                ProgramHost.Field<BarItem>(f, "deleteBarButtonItem").PerformClick();   // answered No: kept
                ProgramHost.Field<BarItem>(f, "deleteBarButtonItem").PerformClick();   // answered Yes: a1 goes
                ProgramHost.Field<BarItem>(f, "newBarButtonItem").PerformClick();
                var a = (TextEdit)f.Controls.Find("A", true).Single();
                a.Text = "new";
                a.DataBindings["Text"].WriteValue();   // as leaving the box does
                // EndEdit commits the new record to the table before the form closes.
                ProgramHost.Field<BindingSource>(f, "bindingSource").EndEdit();
                ProgramHost.Field<BarItem>(f, "closeBarButtonItem").PerformClick();
            })));
            Press("DataTools.Editing.DataEntryForm");
            // A longer pump, because the form's clicks are posted and run after the press returns.
            _host.Pump(200);
            Assert.Equal(new[] { "a0", "new" }, Column(ws, 0));
            // The form stores its layout in the table's ExtendedProperties under this key when it
            // closes.
            Assert.Contains("Item", _host.Run(() => (string)ws.Data.ExtendedProperties[DataEntryForm.DATA_ENTRY_FORM_LAYOUT_KEY]));
            Done();
        }
    }
}
