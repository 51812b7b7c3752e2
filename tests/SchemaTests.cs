/*
 * Drives the schema processes of the running program through their ribbon buttons and checks what
 * each one leaves in the sheet's table, its grid view or the other open sheets. Each test builds
 * the same three-row sheet and queues answers for every dialog or message box a click will raise.
 * The answers are queued with Answer, AnswerString or AnswerMessage before the Click that opens
 * the dialog. The test then clicks and reads the data back. Every read or write of program state
 * is wrapped in _host.Run. Each test ends by asserting that the host's Unanswered list is empty,
 * so a prompt with no queued answer fails it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Engine.Plugins;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Schema.Columns;
using SyneLia.DataTools.Schema.SplitCombine;
using SyneLia.DataTools.Schema.Table;
using SyneLia.DataTools.Ui.Bases;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>
    /// The schema processes (Schema), each group run from its ribbon buttons on a sheet of a
    /// few rows, meeting once a mistake its code checks.
    /// </summary>
    [Collection(ProgramCollection.Name)]
    public class SchemaTests
    {
        /// <summary>
        /// Shared by every test class in the same xUnit collection, so open sheets and queued
        /// answers can carry over from one test to the next.
        /// </summary>
        private readonly ProgramHost _host;

        public SchemaTests(ProgramHost host)
        {
            _host = host;
            // Closes the sheets an earlier test left open, so Others and ActiveMdiChild see only
            // what this test creates.
            _host.CloseAllSheets();
        }

        private IWorksheet Sheet()
        {
            // The second row has an empty City and the third a null Amount; later checks depend on
            // these blanks, such as a blank cell staying null through type changes and a partly
            // blank column surviving RemoveBlankColumns.
            var t = new DataTable("People");
            t.Columns.Add("Name");
            t.Columns.Add("City");
            t.Columns.Add("Amount", typeof(decimal));
            t.Rows.Add("Ann", "Leeds", 1.5m);
            t.Rows.Add("Bob", "", 2m);
            t.Rows.Add("Cy", "York", DBNull.Value);
            IWorksheet sheet = _host.NewSheet(t);
            // Lets the program process the new sheet before the caller focuses a cell or clicks.
            _host.Pump(100);
            return sheet;
        }

        /// <summary>Puts the cursor on one cell, as a click on it would.</summary>
        private void Focus(IWorksheet sheet, string column, int row = 0)
        {
            _host.Run(() =>
            {
                var view = sheet.MainView;
                // Clears the earlier selection so the process sees only this cell; a caller that
                // wants two columns selected adds the second with SelectCell afterwards.
                view.ClearSelection();
                view.FocusedRowHandle = row;
                view.FocusedColumn = view.Columns[column];
                view.SelectCell(row, view.Columns[column]);
            });
        }

        /// <summary>Clicks the ribbon button of the process with this unique name.</summary>
        private void Click(string uniqueName)
        {
            // Buttons whose Tag is not a PluginReference, or whose attribute is not a
            // BasePluginAttribute, drop out through the null-conditional and the type pattern.
            // FirstOrDefault gives null when no button has this UniqueName.
            BarItem item = _host.Run(() => _host.AllBarItems().FirstOrDefault(i => (i.Tag as PluginReference)?.Attribute is BasePluginAttribute a && a.UniqueName == uniqueName));
            // Fails with the process name rather than a null reference when the button is missing.
            Assert.True(item != null, "No button for " + uniqueName);
            // A disabled button would ignore PerformClick and the test would fail later for an
            // unclear reason, so the Enabled state is checked first.
            Assert.True(_host.Run(() => item.Enabled), uniqueName + " is not enabled");
            _host.Run(() => item.PerformClick());
            // Lets the dialogs raised by the click run against their queued answers before the
            // caller reads the sheet.
            _host.Pump(50);
        }

        /// <summary>
        /// Column names in table order, which is the order the assertions compare against.
        /// </summary>
        private string[] Names(IWorksheet sheet) { return _host.Run(() => sheet.Data.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray()); }

        /// <summary>
        /// One column's values from the first row to the last; null cells come back as
        /// DBNull.Value, as several assertions expect.
        /// </summary>
        private object[] Column(IWorksheet sheet, string column) { return _host.Run(() => sheet.Data.Rows.Cast<DataRow>().Select(r => r[column]).ToArray()); }

        private static void Ok(Form form) { ProgramHost.Find<SimpleButton>(form, "okSimpleButton").PerformClick(); }

        /// <summary>Answers the next string prompt: types each text and presses OK until one is taken; the error shown for the first goes to the callback.</summary>
        private void AnswerString(Action<string> error, params string[] texts)
        {
            // One Answer handles one prompt. Each text is typed and OK pressed. The loop stops at
            // the first text the dialog accepts, seen as DialogResult.OK. For example, with
            // "To[wn" then "Name", the first text is refused and its error label text goes to the
            // callback. The second text is accepted and the dialog closes.
            _host.Answer<StringInputDialog>(d =>
            {
                foreach (string text in texts)
                {
                    ProgramHost.Find<TextEdit>(d, "valueTextEdit").Text = text;
                    Ok(d);
                    if (d.DialogResult == DialogResult.OK) return;
                    error?.Invoke(ProgramHost.Find<LabelControl>(d, "errorLabelControl").Text);
                    // Set to null after the first refusal, so only the first error is reported
                    // even when more texts are refused.
                    error = null;
                }
            });
        }

        [Fact]
        public void AddColumns()
        {
            IWorksheet sheet = Sheet();
            string invalid = null, duplicate = null;
            // All three attempts happen inside one dialog: each refused OK leaves it open with the
            // error label set, and the third text is accepted.
            _host.Answer<AddColumnDialog>(d =>
            {
                var names = ProgramHost.Find<MemoEdit>(d, "namesMemoEdit");
                names.Text = "Bad[Name]";
                Ok(d);
                invalid = ProgramHost.Find<LabelControl>(d, "errorLabelControl").Text;
                // Expected to clash with the existing "City", so the duplicate check ignores case.
                names.Text = "Zip\r\ncity";
                Ok(d);
                duplicate = ProgramHost.Find<LabelControl>(d, "errorLabelControl").Text;
                // The blank line between the two names adds no column; only Zip and Phone appear
                // in the expected names.
                names.Text = "Zip\r\n\r\nPhone";
                Ok(d);
            });
            Click("DataTools.Schema.Columns.Add");
            Assert.Equal("One or more column names contain invalid characters.", invalid);
            Assert.Equal("The column \"city\" already exists.", duplicate);

            _host.Answer<AddColumnDialog>(d => { ProgramHost.Find<MemoEdit>(d, "namesMemoEdit").Text = "Qty"; Ok(d); });
            Click("DataTools.Schema.Columns.AddDecimalColumn");
            // QuickAdd raises no dialog and appends a column with a generated name, Column1 here.
            Click("DataTools.Schema.Columns.QuickAdd");
            Assert.Equal(new[] { "Name", "City", "Amount", "Zip", "Phone", "Qty", "Column1" }, Names(sheet));
            Assert.Equal(typeof(decimal), _host.Run(() => sheet.Data.Columns["Qty"].DataType));
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void ColumnMaintenance()
        {
            IWorksheet sheet = Sheet();
            string invalid = null, duplicate = null;
            Focus(sheet, "City");
            // The first rename prompt refuses "To[wn" and then accepts "Name". The process then
            // shows the duplicate-name message answered on the next line. It asks again with a
            // second prompt, answered with "Town".
            AnswerString(e => invalid = e, "To[wn", "Name");
            _host.AnswerMessage(DialogResult.OK, m => duplicate = m);
            AnswerString(null, "Town");
            Click("DataTools.Schema.Columns.Rename");
            Assert.Equal("One or more column names contain invalid characters.", invalid);
            Assert.Equal("The column \"Name\" already exists.", duplicate);
            Assert.Equal(new[] { "Name", "Town", "Amount" }, Names(sheet));

            Focus(sheet, "Town");
            // The copy takes the focused column's name with 1 appended and the same cell values,
            // empty string included.
            Click("DataTools.Schema.Columns.Duplicate");
            Assert.Equal(new object[] { "Leeds", "", "York" }, Column(sheet, "Town1"));
            Focus(sheet, "Town1");
            _host.AnswerMessage(DialogResult.Yes);
            // After the confirmation, Clear empties the focused Town1 column. RemoveBlankColumns
            // then removes it, while Town, which has one empty cell, stays.
            Click("DataTools.Schema.Columns.Clear");
            Click("DataTools.Schema.Columns.RemoveBlankColumns");
            Focus(sheet, "Amount");
            _host.AnswerMessage(DialogResult.Yes);
            Click("DataTools.Schema.Columns.Delete");
            Assert.Equal(new[] { "Name", "Town" }, Names(sheet));

            _host.Run(() => sheet.Data.Rows[2]["Name"] = "");
            // The third row's Name was just emptied. BunchUp fills it from the Town cell to its
            // right, as the expected third value shows.
            Click("DataTools.Schema.Columns.BunchUp");
            Assert.Equal(new object[] { "Ann", "Bob", "York" }, Column(sheet, "Name"));

            _host.AnswerMessage(DialogResult.Yes);
            Click("DataTools.Schema.Columns.MakeColumnNamesIntoRow");
            // The column names become the first data row, so the first column's new name is read
            // through Names rather than written here.
            Assert.Equal(new object[] { "Name", "Ann", "Bob", "York" }, Column(sheet, Names(sheet)[0]));
            _host.AnswerMessage(DialogResult.Yes);
            // Turns that top row back into column names, restoring the earlier pair.
            Click("DataTools.Schema.Columns.MakeTopRowColumnNames");
            Assert.Equal(new[] { "Name", "Town" }, Names(sheet));

            Focus(sheet, "Town");
            // The expression is entered in the string prompt and its result overwrites the focused
            // Town column, so each Name gets a trailing "!".
            AnswerString(null, "Name + '!'");
            _host.AnswerMessage(DialogResult.Yes);
            Click("DataTools.Schema.Columns.Expressions");
            Assert.Equal(new object[] { "Ann!", "Bob!", "York!" }, Column(sheet, "Town"));

            // Two columns renamed: a name already given to the first is asked again for the second.
            _host.Run(() => sheet.MainView.SelectCell(0, sheet.MainView.Columns["Name"]));
            AnswerString(null, "Place");
            // The second column is offered "Place" again, which the first already took; the
            // message is answered OK and a third prompt follows.
            AnswerString(null, "Place");
            _host.AnswerMessage(DialogResult.OK, m => duplicate = m);
            AnswerString(null, "Area");
            Click("DataTools.Schema.Columns.Rename");
            Assert.Equal("The column \"Place\" already exists.", duplicate);
            Assert.Equal(new[] { "Place", "Area" }, Names(sheet));
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void ChangeType()
        {
            IWorksheet sheet = Sheet();
            Focus(sheet, "Amount");
            // A decimal column is not converted to a date: the type stays decimal, and no prompt
            // is raised because none is queued and Unanswered stays empty.
            Click("DataTools.Schema.Columns.ChangeColumnTypeToDateTime");
            Assert.Equal(typeof(decimal), _host.Run(() => sheet.Data.Columns["Amount"].DataType));
            Click("DataTools.Schema.Columns.ChangeColumnTypeToString");
            // Converting to string gives the invariant text of each decimal, and the null cell
            // becomes an empty string.
            Assert.Equal(new object[] { "1.5", "2", "" }, Column(sheet, "Amount"));
            Focus(sheet, "Amount");
            Click("DataTools.Schema.Columns.ChangeColumnTypeToNumber");
            Focus(sheet, "Amount");
            Click("DataTools.Schema.Columns.ChangeColumnTypeToBoolean");
            // Non-zero numbers become true, and the cell that was empty text ends up null rather
            // than false.
            Assert.Equal(new object[] { true, true, DBNull.Value }, Column(sheet, "Amount"));
            // Back to a number: a blank cell stays blank.
            Focus(sheet, "Amount");
            Click("DataTools.Schema.Columns.ChangeColumnTypeToNumber");
            // true converts back to 1, not to the original amount.
            Assert.Equal(new object[] { 1m, 1m, DBNull.Value }, Column(sheet, "Amount"));

            _host.Run(() => sheet.Data.Rows[0]["City"] = "2020-01-02");
            Focus(sheet, "City");
            // Only the first cell parses as a date; the empty cell and the plain text become null.
            Click("DataTools.Schema.Columns.ChangeColumnTypeToDateTime");
            Assert.Equal(new object[] { new DateTime(2020, 1, 2), DBNull.Value, DBNull.Value }, Column(sheet, "City"));
            // The converted columns keep their places in the grid view, City second and Amount
            // third.
            Assert.Equal(1, _host.Run(() => sheet.MainView.Columns["City"].VisibleIndex));
            Assert.Equal(2, _host.Run(() => sheet.MainView.Columns["Amount"].VisibleIndex));
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void Rows()
        {
            IWorksheet sheet = Sheet();
            Focus(sheet, "Name", 0);
            // Adds one row, giving four.
            Click("DataTools.Schema.Rows.Add");
            _host.Answer<IntegerInputDialog>(d => { ProgramHost.Find<SpinEdit>(d, "valueSpinEdit").Value = 2; Ok(d); });
            // Creates two more rows, giving six, as the IntegerInputDialog answer asks.
            Click("DataTools.Schema.Rows.Create");
            Assert.Equal(6, _host.Run(() => sheet.Data.Rows.Count));
            // Removes only the three added rows, which are wholly blank; the original rows survive
            // although each has a blank cell.
            Click("DataTools.Schema.Rows.RemoveBlank");
            Assert.Equal(3, _host.Run(() => sheet.Data.Rows.Count));

            Focus(sheet, "Name", 0);
            Click("DataTools.Schema.Rows.Duplicate");
            // The copy of the focused row is appended at the end, not inserted after it.
            Assert.Equal(new object[] { "Ann", "Bob", "Cy", "Ann" }, Column(sheet, "Name"));
            Focus(sheet, "Name", 2);
            string prompt = null;
            _host.AnswerMessage(DialogResult.No, m => prompt = m);
            // Answering No keeps the row, so the count is still four after the prompt.
            Click("DataTools.Schema.Rows.Delete");
            Assert.Equal("Are you sure you want to delete this row?", prompt);
            Assert.Equal(4, _host.Run(() => sheet.Data.Rows.Count));
            _host.AnswerMessage(DialogResult.Yes);
            Click("DataTools.Schema.Rows.Delete");
            Focus(sheet, "Name", 0);
            _host.AnswerMessage(DialogResult.Yes);
            // Clearing the first row leaves an empty string in the text column and null in the
            // decimal column, as the two assertions show.
            Click("DataTools.Schema.Rows.Clear");
            Assert.Equal(new object[] { "", "Bob", "Ann" }, Column(sheet, "Name"));
            Assert.Equal(new object[] { DBNull.Value, 2m, 1.5m }, Column(sheet, "Amount"));
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void SplitAndCombine()
        {
            IWorksheet sheet = Sheet();
            _host.Run(() => sheet.Data.Rows[0]["City"] = "a;b");
            Focus(sheet, "Amount");
            string noColumn = null;
            // The first OK in the dialog is pressed with no source column, which raises this
            // message; City is then chosen and ";" typed, and the second OK runs the split.
            _host.AnswerMessage(DialogResult.OK, m => noColumn = m);
            _host.Answer<TextToColumnsDialog>(d => ProgramHost.Later(d, () =>
            {
                Ok(d);
                var source = ProgramHost.Find<ComboBoxEdit>(d, "sourceColumnComboBoxEdit");
                // Items are IColumn objects, matched by their ToString text.
                source.SelectedItem = source.Properties.Items.Cast<IColumn>().Single(c => c.ToString() == "City");
                ProgramHost.Find<MemoEdit>(d, "delimitersMemoEdit").Text = ";";
                Ok(d);
            }));
            Click("DataTools.Schema.SplitCombine.TextToColumns");
            Assert.Equal("You must specify a source column.", noColumn);
            // Each part goes to its own new column, CitySplit then CitySplit1. The empty cell
            // gives null in both, and a value with no delimiter fills only the first column.
            Assert.Equal(new object[] { "a", DBNull.Value, "York" }, Column(sheet, "CitySplit"));
            Assert.Equal(new object[] { "b", DBNull.Value, DBNull.Value }, Column(sheet, "CitySplit1"));

            Focus(sheet, "Name");
            _host.Answer<SplitColumnDialog>(d => { ProgramHost.Find<SpinEdit>(d, "absolutePositionSpinEdit").Value = 1; Ok(d); });
            Click("DataTools.Schema.SplitCombine.Absolute");
            // Position 1 keeps the first character in the source column and moves the rest to a
            // new SplitCol column.
            Assert.Equal(new object[] { "A", "B", "C" }, Column(sheet, "Name"));
            Assert.Equal(new object[] { "nn", "ob", "y" }, Column(sheet, "SplitCol"));
            Focus(sheet, "CitySplit");
            // Splits at the first "o" and, with the delete option, drops that character. A value
            // without "o" stays whole and its new cell is null. The new column is SplitCol1
            // because SplitCol exists.
            _host.Answer<SplitColumnDialog>(d => { ProgramHost.Find<TextEdit>(d, "firstOccurrenceTextEdit").Text = "o"; ProgramHost.Find<CheckEdit>(d, "deleteFromResultsCheckEdit").Checked = true; Ok(d); });
            Click("DataTools.Schema.SplitCombine.CharPosition");
            Assert.Equal(new object[] { "a", DBNull.Value, "Y" }, Column(sheet, "CitySplit"));
            Assert.Equal(new object[] { DBNull.Value, DBNull.Value, "rk" }, Column(sheet, "SplitCol1"));

            _host.Answer<CombineColumnsDialog>(d =>
            {
                ProgramHost.Find<ColumnSelectorControl>(d, "columnSelectorControl").SelectedColumns = new[] { sheet.Data.Columns["Name"], sheet.Data.Columns["SplitCol"] };
                ProgramHost.Find<TextEdit>(d, "delimeterStringTextEdit").Text = "-";
                Ok(d);
            });
            Click("DataTools.Schema.SplitCombine.Combine");
            // Values of the selected columns are joined in selection order with the typed
            // delimiter.
            Assert.Equal(new object[] { "A-nn", "B-ob", "C-y" }, Column(sheet, "Combined"));
            _host.Answer<MergeColumnsDialog>(d =>
            {
                ProgramHost.Find<ColumnSelectorControl>(d, "columnSelectorControl").SelectedColumns = new[] { sheet.Data.Columns["City"], sheet.Data.Columns["Combined"] };
                Ok(d);
            });
            Click("DataTools.Schema.SplitCombine.Merge");
            // Merging takes the first non-empty value across the selected columns: the second
            // row's City is empty, so its Combined value is used.
            Assert.Equal(new object[] { "a;b", "B-ob", "York" }, Column(sheet, "Merged"));
            Assert.Empty(_host.Unanswered);
        }

        /// <summary>The rows of the sheets open besides the one given.</summary>
        private List<string> Others(IWorksheet sheet)
        {
            // Each other sheet becomes one string: cells joined by ";" with nulls as empty text,
            // and rows joined by " / ".
            return _host.Run(() => Application.OpenForms.OfType<IWorksheet>().Where(w => w != sheet)
                .Select(w => string.Join(" / ", w.Data.Rows.Cast<DataRow>().Select(r => string.Join(";", r.ItemArray)))).ToList());
        }

        private void CloseOthers(IWorksheet sheet)
        {
            _host.Run(() =>
            {
                // The list is copied with ToList because closing forms changes
                // Application.OpenForms during the loop. Each sheet is marked unmodified before
                // Close.
                foreach (Form f in Application.OpenForms.OfType<IWorksheet>().Where(w => w != sheet).Cast<Form>().ToList()) { ((IWorksheet)f).Modified = false; f.Close(); }
                ((Form)sheet).Activate();
            });
            _host.Pump(50);
        }

        [Fact]
        public void Tables()
        {
            IWorksheet sheet = Sheet();
            Click("DataTools.Schema.Table.DuplicateStructure");
            // The structure copy has no rows, so its string is empty.
            Assert.Equal(new[] { "" }, Others(sheet));
            CloseOthers(sheet);
            Click("DataTools.Schema.Table.DuplicateData");
            Assert.Equal(new[] { "Ann;Leeds;1.5 / Bob;;2 / Cy;York;" }, Others(sheet));
            _host.Answer<WorksheetSelectorDialog>(d =>
            {
                var selector = ProgramHost.Find<WorksheetSelectorControl>(d, "worksheetSelectorControl");
                selector.SelectedWorksheets = Application.OpenForms.OfType<IWorksheet>().ToArray();
                Ok(d);
            });
            // Both open sheets are selected, so the merged sheet holds the rows twice; Contains is
            // used because the earlier copy is still among the other sheets.
            Click("DataTools.Schema.Table.Merge");
            Assert.Contains("Ann;Leeds;1.5 / Bob;;2 / Cy;York; / Ann;Leeds;1.5 / Bob;;2 / Cy;York;", Others(sheet));
            CloseOthers(sheet);

            _host.Answer<IntegerInputDialog>(d => { ProgramHost.Find<SpinEdit>(d, "valueSpinEdit").Value = 2; Ok(d); });
            Click("DataTools.Schema.Table.SplitIntoNewFixed");
            // Two rows per sheet turns three rows into sheets of two and one; the strings are
            // sorted because the order of open forms is not fixed.
            Assert.Equal(new[] { "Ann;Leeds;1.5 / Bob;;2", "Cy;York;" }, Others(sheet).OrderBy(s => s));
            CloseOthers(sheet);
            _host.Answer<IntegerInputDialog>(d => { ProgramHost.Find<SpinEdit>(d, "valueSpinEdit").Value = 3; Ok(d); });
            Click("DataTools.Schema.Table.SplitIntoNWorksheets");
            Assert.Equal(3, Others(sheet).Count);
            CloseOthers(sheet);

            _host.Run(() => sheet.Data.Rows[1]["City"] = "york");
            Focus(sheet, "Amount");
            string noColumn = null;
            _host.AnswerMessage(DialogResult.OK, m => noColumn = m);
            _host.Answer<SplitIntoNewTableByValueDialog>(d => ProgramHost.Later(d, () =>
            {
                var column = ProgramHost.Find<ComboBoxEdit>(d, "columnComboBoxEdit");
                // The combo is emptied so the first OK raises the "at least one column" message,
                // then City is chosen and OK pressed again.
                column.SelectedItem = null;
                Ok(d);
                column.SelectedItem = column.Properties.Items.Cast<IColumn>().Single(c => c.ToString() == "City");
                Ok(d);
            }));
            Click("DataTools.Schema.Table.SplitIntoNewByValue");
            Assert.Equal("You must select at least one column to split by.", noColumn);
            // The second row's City was changed to lower case, yet it lands with the third row, so
            // values are grouped without regard to case.
            Assert.Equal(new[] { "Ann;Leeds;1.5", "Bob;york;2 / Cy;York;" }, Others(sheet).OrderBy(s => s));
            // Each new sheet's title is its group value in upper case.
            Assert.Equal(new[] { "LEEDS", "YORK" }, _host.Run(() => Application.OpenForms.OfType<IWorksheet>().Where(w => w != sheet).Select(w => ((Form)w).Text).OrderBy(t => t).ToArray()));
            CloseOthers(sheet);

            // Handed on to the bookmarks' own process (Bookmarks), which finds none here.
            string noBookmarks = null;
            _host.AnswerMessage(DialogResult.OK, m => noBookmarks = m);
            Click("DataTools.Schema.Table.SplitByBookmark");
            Assert.Equal("No bookmarks set.", noBookmarks);

            _host.AnswerMessage(DialogResult.Yes);
            // After the confirmation every row is removed; only the row count is checked.
            Click("DataTools.Schema.Table.Clear");
            Assert.Equal(0, _host.Run(() => sheet.Data.Rows.Count));
            Assert.Empty(_host.Unanswered);
        }
    }
}
