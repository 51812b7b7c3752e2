/*
 * Drives the program's query, subset, recognition, regex and relation jobs the way a user would,
 * through the shared ProgramHost. Most tests build a string-typed DataTable with Table and open it
 * as a sheet. They then queue answers for the windows the job will open, using Script, Error,
 * Message or the host directly, and click the plug-in's ribbon button. Last, they check the
 * resulting rows. Answers must be queued before the click, because the host hands them to modal
 * windows in the order those windows open. Click fails if a window went unanswered, a script
 * failed, or a queued answer was never used. The last test calls RelationEngine directly, with no
 * window at all.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Engine.Plugins;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Queries.Duplicates;
using SyneLia.DataTools.Queries.Functions;
using SyneLia.DataTools.Queries.Queries;
using SyneLia.DataTools.Queries.Subsets;
using SyneLia.DataTools.Recognition.Categorizer;
using SyneLia.DataTools.Recognition.Dates;
using SyneLia.DataTools.Recognition.Numbers;
using SyneLia.DataTools.Recognition.PeoplesNames;
using SyneLia.DataTools.Recognition.UKSpecific;
using SyneLia.DataTools.Regex.Validation;
using SyneLia.DataTools.Relations;
using SyneLia.DataTools.Ui.Misc;
using SyneLia.DataTools.Ui.Bases;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>Queries, recognition, regex and relations, each job from its ribbon button.</summary>
    [Collection(ProgramCollection.Name)]
    public class QueriesTests
    {
        /// <summary>
        /// The one ProgramHost shared by the whole collection, so state left by an earlier test
        /// (sheets, clipboard, Unanswered) is still there unless the constructor clears it.
        /// </summary>
        private readonly ProgramHost _host;
        /// <summary>
        /// Texts of the error windows and message boxes answered through Error, Message or
        /// AnswerMessage; tests check the latest with _messages.Last(). xUnit makes a new instance
        /// for each test, so this starts empty every time.
        /// </summary>
        private readonly List<string> _messages = new List<string>();
        /// <summary>
        /// Script bodies run on the UI thread inside the dialog's loop, where a failed Assert
        /// cannot fail the test itself, so their exceptions and dialogs left open are gathered here
        /// for Click to assert on.
        /// </summary>
        private readonly List<string> _failures = new List<string>();

        public QueriesTests(ProgramHost host)
        {
            _host = host;
            // Starts each test from an empty main window, with no sheets left over from the
            // previous test on the shared host.
            _host.CloseAllSheets();
            // Drops windows closed unanswered by earlier tests, which would otherwise make this
            // test's first Click fail.
            _host.Unanswered.Clear();
        }

        #region Helpers
        /// <summary>
        /// Splits the header and each row on commas, so a value cannot contain a comma. Example:
        /// Table("A,B", "ab,c") gives one row, A = "ab" and B = "c". A trailing comma, as in " A1
        /// ,", gives an empty string rather than a missing value. A row with more values than
        /// columns makes Rows.Add throw.
        /// </summary>
        private static DataTable Table(string columns, params string[] rows)
        {
            var table = new DataTable("Sheet");
            foreach (string c in columns.Split(',')) table.Columns.Add(c);
            foreach (string r in rows) table.Rows.Add(r.Split(',').Select(v => (object)v).ToArray());
            return table;
        }

        /// <summary>
        /// Shorthand for the sheet's own DataTable, which is where the jobs write their results.
        /// </summary>
        private static string Rows(IWorksheet sheet)
        {
            return Rows(sheet.Data);
        }

        /// <summary>
        /// Joins each row's values with commas and the rows with spaces. DBNull and empty values
        /// both print as nothing. Example: rows (c, null, 4) and (a, 1, null) print as "c,,4 a,1,".
        /// </summary>
        private static string Rows(DataTable table)
        {
            return string.Join(" ", table.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        /// <summary>
        /// Works the next dialog of type T as the user would. The script runs once the dialog is up
        /// (posted to its message loop), so that windows it opens in turn are answered too; a failure
        /// in it closes the dialog and fails the click.
        /// </summary>
        private void Script<T>(Action<T> script) where T : Form
        {
            // The Answer callback itself runs from a message posted by the host's timer. Posting
            // the script again to the dialog means it runs inside the dialog's own modal loop. The
            // timer therefore keeps ticking and answers any window the script opens, such as a
            // file dialog or an input box.
            _host.Answer<T>(d => d.BeginInvoke((MethodInvoker)(() =>
            {
                try { script(d); }
                catch (Exception ex) { _failures.Add(ex.ToString()); }
                // A button click in the script that set DialogResult has already ended the
                // dialog's loop, so nothing is left to do.
                if (d.DialogResult != DialogResult.None) return;
                // Cancelling ends the modal loop; otherwise the click would block until the host's
                // 60-second timeout.
                _failures.Add(typeof(T).Name + " left open");
                d.DialogResult = DialogResult.Cancel;
            })));
        }

        /// <summary>Presses the button; the message of the ApplicationException it throws (a refused entry), or null.</summary>
        private static string Press(SimpleButton button)
        {
            // The dialogs tested here refuse a bad entry by throwing ApplicationException out of
            // the OK handler. PerformClick runs that handler synchronously, so the message can be
            // caught here. Any other exception escapes to Script's catch and is recorded in
            // _failures.
            try { button.PerformClick(); return null; }
            catch (ApplicationException ex) { return ex.Message; }
        }

        /// <summary>Chooses the combo entry showing the text.</summary>
        private static void Choose(ComboBoxEdit combo, string text)
        {
            // First throws when no entry has that text; inside a Script that becomes a recorded
            // failure rather than a silent wrong choice.
            combo.SelectedItem = combo.Properties.Items.Cast<object>().First(i => i.ToString() == text);
        }

        /// <summary>Answers the next error window, keeping its message in _messages.</summary>
        private void Error()
        {
            // Answered with OK so the job can go on after showing the error.
            _host.Answer<ExceptionInfoDialog>(d => { _messages.Add(d.ExceptionToShow.Message); d.DialogResult = DialogResult.OK; });
        }

        /// <summary>Answers the next message box with the button, keeping its text in _messages.</summary>
        private void Message(DialogResult button = DialogResult.OK)
        {
            // OK acknowledges a report; tests pass Yes where the box asks for confirmation before
            // a job changes or moves rows.
            _host.AnswerMessage(button, text => _messages.Add(text));
        }

        /// <summary>Clicks the active sheet's ribbon button of the plug-in, then checks every window opened was answered.</summary>
        private void Click(string uniqueName)
        {
            // Lets the Idle handler bring the ribbon's enabled state up to date for the sheet just
            // opened or activated, before the button is looked up.
            _host.Pump(50);
            // Matches only on the plug-in's UniqueName in the item's Tag, not on caption or
            // designer name as ProgramHost.FindItem also does, so a caption shared by two items
            // cannot pick the wrong one.
            var item = _host.Run(() => _host.AllBarItems().FirstOrDefault(i => i.Tag is PluginReference r && ((BasePluginAttribute)r.Attribute).UniqueName == uniqueName));
            // The failure text lists the active child, the child count, the active worksheet, the
            // number of loaded plug-ins and every item's caption and tag, to show why no button
            // was found.
            Assert.True(item != null, "No ribbon button for " + uniqueName + " in " + _host.Run(() => (_host.MainForm.ActiveMdiChild?.ToString() ?? "-") + _host.MainForm.MdiChildren.Length + "/" + _host.MainForm.ActiveWorksheet + "/" + PluginManager.PluginList.Count() + ":" + string.Join("; ", _host.AllBarItems().Select(i => i.Caption + "=" + i.Tag))));
            // Run returns only when the click handler has finished, which includes every modal
            // window it opened having been answered and closed.
            _host.Run(() => item.PerformClick());
            _host.Pump(50);
            // Both lists must be empty: a window closed with Cancel or a failed script means the
            // job did not run as scripted.
            Assert.True(_host.Unanswered.Count + _failures.Count == 0, string.Join("\n", _host.Unanswered.Concat(_failures)));
            // An answer left over means an expected window never opened, and it would otherwise
            // answer a window in a later test.
            Assert.Equal(0, _host.PendingAnswers);
        }
        #endregion

        [Fact]
        public void DuplicatesCompareWholeValuesCaseSensitively()
        {
            // Rows by handle: 0 = ab,c, 1 = a,bc, 2 = x,y, 3 = X,y, 4 = x,y. Column B holds c, bc,
            // y, y, y.
            IWorksheet sheet = _host.NewSheet(Table("A,B", "ab,c", "a,bc", "x,y", "X,y", "x,y"));

            // No columns chosen: nothing is searched or deleted.
            _host.Answer<DuplicateRowColumnSelectorDialog>(d => d.DialogResult = DialogResult.Cancel);
            Click("DataTools.Queries.DeleteDuplicates");
            // Cancelling the column selector deletes nothing, so all five rows are still there.
            Assert.Equal(5, sheet.Data.Rows.Count);

            // By column B, Select Duplicates selects the rows whose B repeats, and only those.
            foreach (var select in new[] { "IncludeOriginals", "ExcludeOriginals" })
            {
                Script<DuplicateRowColumnSelectorDialog>(d =>
                {
                    ProgramHost.Field<ColumnSelectorControl>(d, "columnSelectorControl").SelectedColumns = new[] { sheet.Data.Columns["B"] };
                    d.DialogResult = DialogResult.OK;
                });
                Message();
                Click("DataTools.Queries.SelectDuplicates." + select);
                // Column B repeats "y" on handles 2, 3 and 4. Including originals selects all
                // three; excluding them leaves out the first occurrence, handle 2, which gives 3
                // and 4.
                Assert.Equal(select == "IncludeOriginals" ? new[] { 2, 3, 4 } : new[] { 3, 4 }, _host.Run(() => sheet.MainView.GetSelectedRows().OrderBy(h => h).ToArray()));
            }

            // Only the second "x,y" is a duplicate: "ab"+"c" is not "a"+"bc", and "X" is not "x".
            Message(DialogResult.Yes);
            Message();
            Click("DataTools.Queries.OneClickDeDupe");
            // Whole-row comparison leaves ab,c, a,bc and X,y alone, so only handle 4 (the repeat
            // of x,y) is removed, which is the one row the report counts.
            Assert.Equal("ab,c a,bc x,y X,y", Rows(sheet));
            Assert.Equal("Automatically deleted 1 row from the worksheet.", _messages.Last());

            // By column B alone "X,y" repeats "x,y" and moves to a new sheet.
            Script<DuplicateRowColumnSelectorDialog>(d =>
            {
                ProgramHost.Field<ColumnSelectorControl>(d, "columnSelectorControl").SelectedColumns = new[] { sheet.Data.Columns["B"] };
                d.DialogResult = DialogResult.OK;
            });
            // Yes confirms the move, and OK answers the report that follows it.
            Message(DialogResult.Yes);
            Message();
            Click("DataTools.Queries.MoveDuplicatesToNewSheet");
            // After the de-dupe, B holds c, bc, y, y. The second "y" row, X,y, leaves this sheet,
            // and the new sheet holding it becomes the active one.
            Assert.Equal("ab,c a,bc x,y", Rows(sheet));
            Assert.Equal("X,y", Rows(_host.MainForm.ActiveWorksheet));
        }
    
        [Fact]
        public void VLookupFillsMappedColumnsByTrimmedKeyIgnoringCase()
        {
            // One sheet open: there is nothing to look up in.
            IWorksheet alone = _host.NewSheet(Table("Key,Price", " A1 ,", "b2,", "c3,x"));
            Error();
            Click("DataTools.Queries.Functions.VLookup");
            Assert.Equal("VLookup needs at least two open worksheets: this one and the one to look values up in.", _messages.Last());

            IWorksheet source = _host.NewSheet(Table("Code,Price", "a1,10", "B2,20"));
            // The new sheet became active when it was opened. Making the first sheet active again
            // sets it as the one being filled, with the new sheet as the lookup source.
            _host.Run(() => alone.MakeActive());
            Script<VLookupDialog>(d =>
            {
                Choose(ProgramHost.Field<ComboBoxEdit>(d, "keyFieldComboBoxEdit"), "Key");
                ProgramHost.Field<ComboBoxEdit>(d, "sourceWorksheetComboBoxEdit").SelectedItem = source;
                var sourceKey = ProgramHost.Field<ComboBoxEdit>(d, "sourceKeyFieldComboBoxEdit");
                // Raises the source-key combo's drop-down handling by reflection, as opening the
                // list would, so whatever the dialog does at that point has run before "Code" is
                // chosen from it.
                typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sourceKey, new object[] { EventArgs.Empty });
                Choose(sourceKey, "Code");
                Choose(ProgramHost.Field<ComboBoxEdit>(d, "sourceFieldComboBoxEdit"), "Price");
                // The key column cannot be filled from the lookup.
                Choose(ProgramHost.Field<ComboBoxEdit>(d, "destinationFieldComboBoxEdit"), "Key");
                ProgramHost.Field<SimpleButton>(d, "addMapSimpleButton").PerformClick();
                Choose(ProgramHost.Field<ComboBoxEdit>(d, "destinationFieldComboBoxEdit"), "Price");
                ProgramHost.Field<SimpleButton>(d, "addMapSimpleButton").PerformClick();
                // OK runs with a map that includes the refused Key pairing; the Message queued
                // next answers the box that reports it.
                ProgramHost.Field<SimpleButton>(d, "okSimpleButton").PerformClick();
            });
            Message();
            Click("DataTools.Queries.Functions.VLookup");
            Assert.Equal("The key field cannot be used as a destination in the field map.", _messages.Last());
            // The Price mapping was still applied: " A1 " matches "a1" after trimming and ignoring
            // case, giving 10; "b2" matches "B2", giving 20; "c3" has no match and keeps its "x".
            Assert.Equal(" A1 ,10 b2,20 c3,x", Rows(alone));
        }

        [Fact]
        public void SubsetsTopRowsRandomSampleAndUniqueValues()
        {
            // Four rows; Top and Bottom N and the sample each put their rows in a new sheet, which
            // becomes the active one.
            IWorksheet sheet = _host.NewSheet(Table("A", "x", "y", "x", "z"));

            // A cancelled count makes no sheet.
            _host.Answer<IntegerInputDialog>(d => d.DialogResult = DialogResult.Cancel);
            Click("DataTools.Subsets.TopNRows");
            // A cancelled count leaves the original sheet active, which shows that no new sheet
            // was opened.
            Assert.Same(sheet, _host.MainForm.ActiveWorksheet);

            // More rows asked for than the sheet has: all of them.
            Script<IntegerInputDialog>(d => { ProgramHost.Field<SpinEdit>(d, "valueSpinEdit").Value = 9; ProgramHost.Field<SimpleButton>(d, "okSimpleButton").PerformClick(); });
            // Nine rows asked of four gives all four, in their original order.
            Click("DataTools.Subsets.TopNRows");
            Assert.Equal("x y x z", Rows(_host.MainForm.ActiveWorksheet));

            // Each job leaves its result sheet active, so the source sheet is made active again
            // before the next job.
            _host.Run(() => sheet.MakeActive());
            Script<IntegerInputDialog>(d => { ProgramHost.Field<SpinEdit>(d, "valueSpinEdit").Value = 2; ProgramHost.Field<SimpleButton>(d, "okSimpleButton").PerformClick(); });
            // The last two rows of x, y, x, z are x and z.
            Click("DataTools.Subsets.BottomNRows");
            Assert.Equal("x z", Rows(_host.MainForm.ActiveWorksheet));

            // Random Sample: 75% of the 4 rows.
            _host.Run(() => sheet.MakeActive());
            Script<RandomSubsetDialog>(d => { ProgramHost.Field<TrackBarControl>(d, "percentageTrackBarControl").Value = 75; ProgramHost.Field<SimpleButton>(d, "okSimpleButton").PerformClick(); });
            Click("DataTools.Subsets.Random");
            // 75% of 4 rows is exactly 3. Which rows are chosen is random, so only the count is
            // checked.
            Assert.Equal(3, _host.MainForm.ActiveWorksheet.Data.Rows.Count);
            Assert.NotSame(sheet, _host.MainForm.ActiveWorksheet);
        }

        [Fact]
        public void FilterQueriesAndMoveIncludedRowsKeepTheExcludedRows()
        {
            IWorksheet sheet = _host.NewSheet(Table("A,B", "x,1", "y,2", "x,3"));

            // No grid filter yet: the button is off.
            _host.Pump(50);
            // Run reads Enabled on the UI thread after the Pump has let the Idle handler refresh
            // the items.
            Assert.False(_host.Run(() => _host.FindItem("DataTools.Subsets.MoveIncludedRows").Enabled));

            // A filter file the filter box cannot take is reported; then a filter typed in.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "queries-test.adtgf");
            System.IO.File.WriteAllText(file, "[A] = 'x'");
            Script<FilterDialog>(d =>
            {
                // Queued from inside the script, so it is already waiting when Load opens the file
                // dialog.
                _host.AnswerFile(file);
                ProgramHost.Field<SimpleButton>(d, "loadSimpleButton").PerformClick();
                // On failure the message shows the loaded filter, any windows closed unanswered
                // and the count of unused answers.
                Assert.True("[A] = 'x'" == d.FilterString.Trim(), d.FilterString + "/" + string.Join(";", _host.Unanswered) + _host.PendingAnswers);
                d.DialogResult = DialogResult.OK;
            });
            // The filter [A] = 'x' keeps rows 1 and 3, which go to a new sheet.
            Click("DataTools.Queries.SelectIntoNewWorksheet");
            Assert.Equal("x,1 x,3", Rows(_host.MainForm.ActiveWorksheet));
            System.IO.File.Delete(file);

            _host.Run(() => sheet.MakeActive());
            // Sets the grid's own filter on the UI thread, which is what enables Move Included
            // Rows. Rows 1 and 3 pass [B] <> '2'.
            _host.Run(() => { sheet.MainView.ActiveFilterString = "[B] <> '2'"; sheet.MainView.ActiveFilterEnabled = true; });
            Message(DialogResult.Yes);
            Click("DataTools.Subsets.MoveIncludedRows");
            Assert.Equal("x,1 x,3", Rows(_host.MainForm.ActiveWorksheet));
            // The included rows moved to the new sheet, and only the excluded row y,2 remains in
            // the source.
            Assert.Equal("y,2", Rows(sheet));
        }

        [Fact]
        public void FormatDatesFromOneCultureToAnother()
        {
            // 31/12/2020 is day-first, so it only parses when read as en-GB.
            IWorksheet sheet = _host.NewSheet(Table("When", "31/12/2020", "not a date"));
            Script<RecognizeDatesDialog>(d =>
            {
                // Before a column is chosen, OK is refused with this message and the dialog stays
                // open.
                Assert.Equal("You must select a source column.", Press(ProgramHost.Field<SimpleButton>(d, "okSimpleButton")));
                Choose(ProgramHost.Field<ComboBoxEdit>(d, "sourceColumnComboBoxEdit"), "When");
                ProgramHost.Field<ComboBoxEdit>(d, "sourceCultureComboBoxEdit").SelectedItem = ProgramHost.Field<ComboBoxEdit>(d, "sourceCultureComboBoxEdit").Properties.Items.Cast<CultureHelper>().First(c => c.Culture.Name == "en-GB");
                ProgramHost.Field<ComboBoxEdit>(d, "destinationCultureComboBoxEdit").SelectedItem = ProgramHost.Field<ComboBoxEdit>(d, "destinationCultureComboBoxEdit").Properties.Items.Cast<CultureHelper>().First(c => c.Culture.Name == "en-US");
                ProgramHost.Field<ComboBoxEdit>(d, "outputFormatComboBoxEdit").Text = "yyyy-MM-dd";
                ProgramHost.Field<SimpleButton>(d, "okSimpleButton").PerformClick();
            });
            Click("DataTools.Recognition.Dates");
            // The formatted values go to a new second column; column 0 keeps its original text.
            DataColumn made = sheet.Data.Columns[1];
            Assert.Equal("2020-12-31", sheet.Data.Rows[0][made]);
            Assert.Equal("", sheet.Data.Rows[1][made]);
            // An unparsable value gives an empty output, and the error is set on the source cell,
            // column 0.
            Assert.Equal("Invalid date/time", sheet.Data.Rows[1].GetColumnError(0));
        }

        [Fact]
        public void FormatNumbersWithPrefixAndZero()
        {
            IWorksheet sheet = _host.NewSheet(Table("N", "1234.567", "0", "abc"));
            Script<RecognizeNumbersDialog>(d =>
            {
                // Clearing the source column makes OK refuse, so the refusal can be checked.
                ProgramHost.Field<ComboBoxEdit>(d, "sourceColumnComboBoxEdit").SelectedItem = null;
                Assert.Equal("You must select a source column.", Press(ProgramHost.Field<SimpleButton>(d, "okSimpleButton")));
                Choose(ProgramHost.Field<ComboBoxEdit>(d, "sourceColumnComboBoxEdit"), "N");
                ProgramHost.Field<TextEdit>(d, "prefixTextEdit").Text = "£";
                ProgramHost.Field<SimpleButton>(d, "okSimpleButton").PerformClick();
            });
            Click("DataTools.Recognition.RecognizeNumbers");
            // 1234.567 is rounded to two decimals with a thousands separator and given the prefix;
            // 0 becomes "£0"; "abc" gives an empty output.
            Assert.Equal("£1,234.57 £0 ", string.Join(" ", sheet.Data.Rows.Cast<DataRow>().Select(r => r[1])));
            Assert.Equal("Invalid number", sheet.Data.Rows[2].GetColumnError(0));
        }

        [Fact]
        public void FormatUKSortCodes()
        {
            // Six plain digits, an already formatted code, and only five digits.
            IWorksheet sheet = _host.NewSheet(Table("Sort", "010203", "12-34-56", "12345"));
            Script<RecognizeUKBankSortCodesDialog>(d =>
            {
                ProgramHost.Field<ComboBoxEdit>(d, "sourceColumnComboBoxEdit").SelectedItem = null;
                Assert.Equal("You must select a source column.", Press(ProgramHost.Field<SimpleButton>(d, "okSimpleButton")));
                Choose(ProgramHost.Field<ComboBoxEdit>(d, "sourceColumnComboBoxEdit"), "Sort");
                ProgramHost.Field<SimpleButton>(d, "okSimpleButton").PerformClick();
            });
            Click("DataTools.Recognition.UK.BankSortCodes");
            // Only one column is printed, so the codes are rewritten in place: 010203 becomes
            // 01-02-03, and the five-digit value is kept unchanged but marked.
            Assert.Equal("01-02-03 12-34-56 12345", Rows(sheet));
            Assert.Equal("Invalid bank sort code", sheet.Data.Rows[2].GetColumnError(0));
        }

        [Fact]
        public void SplitFullNamesIntoNewColumns()
        {
            IWorksheet sheet = _host.NewSheet(Table("Name", "Mr Bob David Smith"));
            // Selects every row of the sheet before the click, on the UI thread.
            _host.Run(() => sheet.SelectRows(sheet.Data.Rows.Cast<DataRow>().ToArray()));
            Script<SplitFullNameDialog>(d =>
            {
                foreach (string c in new[] { "title", "firstName", "middleNames", "lastName" })
                    Choose(ProgramHost.Field<ComboBoxEdit>(d, c + "ColumnComboBoxEdit"), "<Ignore>");
                Assert.Equal("You must specify at least one output column.", Press(ProgramHost.Field<SimpleButton>(d, "okSimpleButton")));
                // Only first and last names get new columns; title and middle names stay ignored.
                Choose(ProgramHost.Field<ComboBoxEdit>(d, "firstNameColumnComboBoxEdit"), "Create New Column...");
                Choose(ProgramHost.Field<ComboBoxEdit>(d, "lastNameColumnComboBoxEdit"), "Create New Column...");
                ProgramHost.Field<SimpleButton>(d, "okSimpleButton").PerformClick();
            });
            Click("DataTools.Recognition.PeoplesNames.Split");
            // The two new columns receive "Bob" and "Smith", and the source column keeps the full
            // name.
            Assert.Equal("Mr Bob David Smith,Bob,Smith", Rows(sheet));
        }

        [Fact]
        public void ReformatFullNames()
        {
            IWorksheet sheet = _host.NewSheet(Table("Name", "Mr Bob David Smith"));
            _host.Run(() => sheet.SelectRows(sheet.Data.Rows.Cast<DataRow>().ToArray()));
            Script<ReformatFullNameDialog>(d =>
            {
                Choose(ProgramHost.Field<ComboBoxEdit>(d, "sourceColumnComboBoxEdit"), "Name");
                Choose(ProgramHost.Field<ComboBoxEdit>(d, "destinationColumnComboBoxEdit"), "<Ignore>");
                Assert.Equal("You must specify an output column.", Press(ProgramHost.Field<SimpleButton>(d, "okSimpleButton")));
                // A new output column is added only once the format is chosen too.
                Choose(ProgramHost.Field<ComboBoxEdit>(d, "destinationColumnComboBoxEdit"), "Create New Column...");
                Assert.Equal("You must specify a format type.", Press(ProgramHost.Field<SimpleButton>(d, "okSimpleButton")));
                Assert.Single(sheet.Data.Columns);
                // Choosing the source column itself as output writes the reformatted name over the
                // original.
                Choose(ProgramHost.Field<ComboBoxEdit>(d, "destinationColumnComboBoxEdit"), "Name");
                Choose(ProgramHost.Field<ComboBoxEdit>(d, "formatComboBoxEdit"), "Mr Smith, Bob D");
                ProgramHost.Field<SimpleButton>(d, "okSimpleButton").PerformClick();
            });
            Click("DataTools.Recognition.PeoplesNames.Reformat");
            Assert.Equal("Mr Smith, Bob D", Rows(sheet));
        }

        [Fact]
        public void CategorizeTranslatesValuesIntoCategories()
        {
            // A leading space, an upper-case value, a blank and a value in no category, so each of
            // Trim, IgnoreCase, BlankMode and ErrorMode decides one row.
            IWorksheet sheet = _host.NewSheet(Table("Answer", " yes", "NO", "", "maybe"));
            _host.Run(() => sheet.MainView.SelectAll());
            Script<CategorizerDialog>(d =>
            {
                foreach (var (name, values) in new[] { ("Positive", "yes\r\ny"), ("Negative", "no\r\nn") })
                {
                    // Queued before Add is pressed, since Add opens this input box modally for the
                    // category's name.
                    _host.Answer<StringInputDialog>(i => { ProgramHost.Field<TextEdit>(i, "valueTextEdit").Text = name; ProgramHost.Field<SimpleButton>(i, "okSimpleButton").PerformClick(); });
                    ProgramHost.Field<SimpleButton>(d, "addSimpleButton").PerformClick();
                    // The category just added is last in d.Categories; selecting it targets the
                    // memo's values at that category.
                    ProgramHost.Field<ListBoxControl>(d, "translateToListBoxControl").SelectedIndex = d.Categories.Length - 1;
                    var memo = ProgramHost.Field<MemoEdit>(d, "translateFromMemoEdit");
                    memo.Text = values;
                    // Raises Leave on the memo by reflection, so the handling that runs when focus
                    // leaves it runs for text set from code.
                    typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(memo, new object[] { EventArgs.Empty });
                }
                d.IgnoreCase = d.Trim = true;
                d.BlankMode = Category.BlankHandlingModeEnum.ReplaceWithCategory;
                // With blanks set to be replaced by a category but none chosen, OK is refused.
                Assert.Equal("You must specify a category to replace blanks with.", Press(ProgramHost.Field<SimpleButton>(d, "okSimpleButton")));
                d.BlankMode = Category.BlankHandlingModeEnum.LeaveBlank;
                d.ErrorMode = Category.ErrorModeEnum.ReplaceWithError;
                ProgramHost.Field<SimpleButton>(d, "okSimpleButton").PerformClick();
            });
            Click("DataTools.Recognition.Categorizer");
            // " yes" trims to "yes", giving Positive; "NO" matches "no" ignoring case, giving
            // Negative; the blank stays blank; "maybe" matches nothing and becomes ERROR.
            Assert.Equal("Positive Negative  ERROR", Rows(sheet));
        }

        [Fact]
        public void RegexValidationMarksCellsThatDoNotMatch()
        {
            IWorksheet sheet = _host.NewSheet(Table("Code", "123", "12a"));
            _host.Run(() => sheet.MainView.SelectAll());
            Script<RegexValidationDialog>(d =>
            {
                var pattern = ProgramHost.Field<MemoEdit>(d, "patternMemoEdit");
                ProgramHost.Field<MemoEdit>(d, "testPadMemoEdit").Text = "456";
                // The unclosed parenthesis makes the pattern invalid, which shows the error label
                // and makes OK refuse.
                pattern.Text = "^(\\d{3}$";
                Assert.True(ProgramHost.Field<LabelControl>(d, "errorLabelControl").Visible);
                Assert.Equal("The regular expression you specified has some errors.", Press(ProgramHost.Field<SimpleButton>(d, "okSimpleButton")));
                pattern.Text = "^\\d{3}$";
                // With a valid pattern the test-pad text "456" matches, so the match label shows
                // and the no-match label is hidden.
                Assert.True(ProgramHost.Field<LabelControl>(d, "matchLabelControl").Visible);
                Assert.False(ProgramHost.Field<LabelControl>(d, "noMatchLabelControl").Visible);
                ProgramHost.Field<ComboBoxEdit>(d, "notMatchedOptionsComboBoxEdit").SelectedIndex = 4;
                // The text that cells failing the pattern receive under the option picked just
                // above.
                ProgramHost.Field<TextEdit>(d, "notMatchedOptionsTextEdit").Text = "bad";
                ProgramHost.Field<SimpleButton>(d, "okSimpleButton").PerformClick();
            });
            Click("DataTools.Regex.Validation");
            // "123" matches ^\d{3}$ and is kept; "12a" does not and is replaced with "bad".
            Assert.Equal("123 bad", Rows(sheet));
        }

        [Theory]
        [InlineData("DataTools.Relations.AunionB", "a,1, b,2,3 c,,4")]
        [InlineData("DataTools.Relations.AintersectB", "b,2,3")]
        [InlineData("DataTools.Relations.AnotB", "a,1")]
        [InlineData("DataTools.Relations.BnotA", "c,4")]
        [InlineData("DataTools.Relations.AxorB", "c,,4 a,1,")]
        public void RelationsOfTwoSheetsByKeyIgnoringCase(string relation, string expected)
        {
            // Sheet a has K,V = a,1 and b,2; sheet b has K,W = B,3 and c,4. Keys b and B match
            // when case is ignored, so b,2 and B,3 pair up.
            IWorksheet a = _host.NewSheet(Table("K,V", "a,1", "b,2"));
            // Names sheet a's table "A", which the result tables can refer to.
            a.Data.TableName = "A";
            IWorksheet b = _host.NewSheet(Table("K,W", "B,3", "c,4"));
            // From sheet A's ribbon: "B not A" takes it as the sheet to leave out.
            _host.Run(() => a.MakeActive());
            Script<RelationWizard>(w =>
            {
                var wizard = ProgramHost.Field<DevExpress.XtraWizard.WizardControl>(w, "wizardControl");
                wizard.Next();
                // The same sheet for A and B is refused.
                var sheetA = ProgramHost.Field<ComboBoxEdit>(w, "worksheetAComboBoxEdit");
                var sheetB = ProgramHost.Field<ComboBoxEdit>(w, "worksheetBComboBoxEdit");
                // Choosing one sheet for both sides is refused with a message box, answered by the
                // answer queued next.
                sheetA.SelectedItem = sheetB.SelectedItem = a;
                _host.AnswerMessage(DialogResult.OK, text => _messages.Add(text));
                wizard.Next();
                Assert.Equal("You must select different worksheets.", _messages.Last());
                (relation == "DataTools.Relations.BnotA" ? sheetA : sheetB).SelectedItem = b;
                wizard.Next();
                // Rows are matched on key column K of each sheet.
                ProgramHost.Field<CheckEdit>(w, "keyFieldMatchCheckEdit").Checked = true;
                Choose(ProgramHost.Field<ComboBoxEdit>(w, "worksheetAKeyFieldComboBoxEdit"), "K");
                Choose(ProgramHost.Field<ComboBoxEdit>(w, "worksheetBKeyFieldComboBoxEdit"), "K");
                wizard.Next();
                wizard.Next();
            });
            // Union gives a,1 with no W, the joined row b,2,3, and c with no V. Intersection gives
            // only b,2,3. A-not-B gives a,1, and B-not-A gives c,4. Xor gives the two unmatched
            // rows, c,,4 and a,1,.
            Click(relation);
            IWorksheet result = _host.MainForm.ActiveWorksheet;
            // Every relation opens a new sheet for its result and leaves both inputs as they were.
            Assert.NotSame(a, result);
            Assert.NotSame(b, result);
            Assert.Equal(expected, Rows(result));
        }

        [Fact]
        public void XorByDifferentKeysKeepsEveryUnmatchedARowAndPrefixesAColumnNamedLikeBsKey()
        {
            DataTable a = Table("Id,Code", "1,x", "1,y"), b = Table("Code,Qty", "z,5");
            // Calls the engine directly, with no window. A's key is Id and B's key is Code, while
            // A has its own Code column.
            DataTable xor = new RelationEngine(a, b).CalculateAXorB(a.Columns["Id"], b.Columns["Code"], true);
            // There are four columns. B's row fills the second and the fourth: z,5. Both A rows
            // have Id 1 but are each kept, with A's Code value in the third column and the second
            // left empty.
            Assert.Equal(",z,,5 1,,x, 1,,y,", Rows(xor));
        }
    }
}
