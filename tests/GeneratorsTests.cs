/*
 * Runs each test-data generator end to end: every test opens a blank four-column sheet, clicks a
 * generator's ribbon command by its unique name, answers the dialog that appears and checks the
 * values written to the sheet. Generate queues a handler for the next BaseDialog before the click.
 * The handler picks column A as destination, applies the test's fill steps and presses OK, then
 * column A is read back on the host's thread. Expected values come from the generators' own
 * settings classes, reached by reflection through Call and List. Tests that add custom lists or
 * patterns, or edit built-in ones, undo that in finally blocks.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Generators;
using SyneLia.DataTools.Generators.AddressesAndPhones;
using SyneLia.DataTools.Generators.Custom;
using SyneLia.DataTools.Generators.Generic;
using SyneLia.DataTools.Generators.GenericLists;
using SyneLia.DataTools.Generators.Internet;
using SyneLia.DataTools.Generators.Inventory;
using SyneLia.DataTools.Generators.Miscellaneous;
using SyneLia.DataTools.Generators.Names;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Ui.Options;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>
    /// The "Test Data" processes (Generators), each family run from its ribbon buttons on a
    /// sheet of empty columns, its dialog filled through its own controls and closed with OK.
    /// </summary>
    [Collection(ProgramCollection.Name)]
    public class GeneratorsTests : IDisposable
    {
        /// <summary>
        /// Shared by the whole test collection, so the constructor and Dispose both close every
        /// sheet to keep one test's sheets out of the next.
        /// </summary>
        private readonly ProgramHost _host;
        /// <summary>
        /// The sheet Values reads from; every check of generated output goes through its Data
        /// table.
        /// </summary>
        private IWorksheet _sheet;

        public GeneratorsTests(ProgramHost host)
        {
            _host = host;
            // Unanswered is cleared so a dialog left over from an earlier test cannot fail the
            // asserts of this one.
            _host.CloseAllSheets();
            _host.Unanswered.Clear();
            // Columns A to D with six empty rows, so each generator run is checked over six
            // values; PeoplesNames uses all four columns.
            var t = new DataTable("Data");
            foreach (string c in new[] { "A", "B", "C", "D" }) t.Columns.Add(c);
            for (int i = 0; i < 6; i++) t.Rows.Add(t.NewRow());
            _sheet = _host.NewSheet(t);
            _host.Pump(100);
        }

        public void Dispose() { _host.CloseAllSheets(); }

        private static void Pick(ComboBoxEdit combo, string column)
        {
            // The combo's items are IColumn objects and are matched by their data column's name;
            // First throws when no column has that name.
            combo.SelectedItem = combo.Properties.Items.OfType<IColumn>().First(i => i.DataColumn.ColumnName == column);
        }

        /// <summary>
        /// Clicks the process's button; its dialog gets column A as destination, then the fill
        /// steps, then OK. Returns column A's values.
        /// </summary>
        private string[] Generate(string uniqueName, Action<Form> fill = null)
        {
            // Taken before the handler is queued; afterwards the count must not be above this,
            // which shows the dialog appeared and used the handler.
            int pending = _host.PendingAnswers;
            _host.Answer<BaseDialog>(d =>
            {
                // Find with true searches nested controls too. Some dialogs have no such combo,
                // and PeoplesNames uses its own four, so a missing one is skipped.
                ComboBoxEdit destination = d.Controls.Find("destinationFieldComboBoxEdit", true).OfType<ComboBoxEdit>().FirstOrDefault();
                if (destination != null) Pick(destination, "A");
                // The fill steps run after the destination is set, so a step may still change it,
                // as the PeoplesNames test does.
                fill?.Invoke(d);
                ProgramHost.Find<SimpleButton>(d, "okSimpleButton").PerformClick();
                // When OK is refused, for example by a limits check, the dialog is set to Cancel
                // so the modal dialog still closes and the click can return.
                if (d.DialogResult != DialogResult.OK) d.DialogResult = DialogResult.Cancel;
            });
            _host.Click(uniqueName);
            // Anything shown that no handler took is joined into the failure text.
            Assert.True(_host.Unanswered.Count == 0, string.Join("; ", _host.Unanswered));
            // If the count grew, the queued handler was never used, meaning the command showed no
            // dialog.
            Assert.True(_host.PendingAnswers <= pending, uniqueName + " showed no dialog");
            return Values("A");
        }

        /// <summary>
        /// Runs on the host's thread and turns every cell into text, one string per row in row
        /// order.
        /// </summary>
        private string[] Values(string column) { return _host.Run(() => _sheet.Data.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray()); }

        /// <summary>A static member of one of the generators' (internal) settings classes: property or method.</summary>
        private static object Call(string type, string member, params object[] args)
        {
            // Searches every type of the generators' assembly by simple name, public or not, and
            // takes the first match; an unknown name throws.
            Type t = typeof(BaseGeneratorDialog).Assembly.GetTypes().First(x => x.Name == type);
            const BindingFlags all = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            PropertyInfo p = t.GetProperty(member, all);
            // A static property wins over a method of the same name, and its arguments are then
            // ignored. Otherwise the first static method with that name and argument count runs;
            // Call("CustomListSettings", "Delete", "Fruit") takes a one-parameter Delete.
            return p != null ? p.GetValue(null) : t.GetMethods(all).First(m => m.Name == member && m.GetParameters().Length == args.Length).Invoke(null, args);
        }

        /// <summary>A built-in list of the settings class given.</summary>
        private static StringCollection List(string settings, string name)
        {
            // Default is read as a static property, and the named list is then a public instance
            // property of that object.
            object s = Call(settings, "Default");
            return (StringCollection)s.GetType().GetProperty(name).GetValue(s);
        }

        private static void AllMatch(string[] values, string pattern)
        {
            // Assert.Matches only searches, so callers anchor their patterns with ^ and $ to test
            // whole values.
            Assert.All(values, v => Assert.Matches(pattern, v));
        }

        private static void AllIn(string[] values, StringCollection list)
        {
            // A leading "*" marks a rare entry.
            var set = list.Cast<string>().Select(s => s.TrimStart('*').ToLowerInvariant()).ToList();
            // Both sides are lower-cased, so the value "Red" matches the list entry "*red".
            Assert.All(values, v => Assert.Contains(v.ToLowerInvariant(), set));
        }

        [Fact]
        public void AddressesAndPhoneNumbers()
        {
            // Each street must end in a space and a street type from the list. "Mill Lane" passes
            // when the list holds "Lane" or "*Lane".
            Assert.All(Generate("DataTools.Generators.AddressPhone.Street"), v => Assert.Contains(List("AddressAndPhoneSettings", "StreetTypes").Cast<string>(), t => v.EndsWith(" " + t.TrimStart('*'), StringComparison.OrdinalIgnoreCase)));
            AllIn(Generate("DataTools.Generators.AddressPhone.Area"), List("AddressAndPhoneSettings", "Areas"));
            AllIn(Generate("DataTools.Generators.AddressPhone.Town"), List("AddressAndPhoneSettings", "Towns"));
            AllIn(Generate("DataTools.Generators.AddressPhone.County"), List("AddressAndPhoneSettings", "Counties"));
            AllIn(Generate("DataTools.Generators.AddressPhone.Country"), List("AddressAndPhoneSettings", "Countries"));
            // UK shape: one or two letters, a digit, an optional digit or letter, a space, then a
            // digit and two letters.
            AllMatch(Generate("DataTools.Generators.AddressPhone.PostalCode.UK"), @"^[A-Z]{1,2}[0-9][0-9A-Z]? [0-9][A-Z]{2}$");
            // Five digits, optionally followed by a hyphen and four more.
            AllMatch(Generate("DataTools.Generators.AddressPhone.PostalCode.US"), @"^[0-9]{5}(-[0-9]{4})?$");
            // Phone numbers may hold only digits, spaces, brackets, plus and minus, and at least
            // one digit.
            AllMatch(Generate("DataTools.Generators.AddressPhone.PhoneNumbers"), @"^[0-9 ()+-]*[0-9][0-9 ()+-]*$");
        }

        [Fact]
        public void CustomListsAndCustomPatterns()
        {
            // The list is added through the settings class before the click, so the dialog's list
            // combo already offers it. "kiwi, gold" checks that a value holding a comma is kept
            // whole.
            Call("CustomListSettings", "Add", "Fruit", new StringCollection { "apple", "pear", "kiwi, gold" });
            try
            {
                string[] fruit = Generate("DataTools.Generators.Custom.List", d =>
                {
                    ProgramHost.Find<ComboBoxEdit>(d, "listComboBoxEdit").SelectedItem = "Fruit";
                    // Upper case is on, so results are compared with the capitalised forms of the
                    // entries.
                    ProgramHost.Find<CheckEdit>(d, "upperCaseCheckEdit").Checked = true;
                });
                // A value from a list entry split at its comma would match none of the three
                // forms.
                Assert.All(fruit, v => Assert.Contains(v, new[] { "APPLE", "PEAR", "KIWI, GOLD" }));
            }
            finally { Call("CustomListSettings", "Delete", "Fruit"); }

            // A pattern made with New in the dialog, holding a comma, then chosen and run.
            _host.Answer<GenericPatternEditorDialog>(e =>
            {
                // Queued before Generate so it is ready when the generator dialog's New button
                // opens the pattern editor.
                ProgramHost.Find<TextEdit>(e, "nameTextEdit").Text = "Code";
                ProgramHost.Find<MemoEdit>(e, "memoEdit").Text = "[A-Z]{2},[0-9]{3}";
                ProgramHost.Find<SimpleButton>(e, "okSimpleButton").PerformClick();
            });
            try
            {
                string[] codes = Generate("DataTools.Generators.Custom.Pattern", d =>
                {
                    // New is pressed inside the generator's dialog; the editor handler queued
                    // above answers it, and the saved pattern must be in the combo for the next
                    // step.
                    ProgramHost.Find<SimpleButton>(d, "newSimpleButton").PerformClick();
                    ProgramHost.Find<ComboBoxEdit>(d, "patternComboBoxEdit").SelectedItem = "Code";
                });
                // Two capitals, a literal comma, three digits: the comma in the pattern is kept as
                // text.
                AllMatch(codes, @"^[A-Z]{2},[0-9]{3}$");
            }
            finally { Call("CustomPatternSettings", "Delete", "Code"); }
        }

        [Fact]
        public void DatesTimesDaysAndMonths()
        {
            // 3 Feb 2001 to 4 Mar 2001; each generated date, parsed in the current culture, must
            // lie in this range inclusive.
            DateTime from = new DateTime(2001, 2, 3), to = new DateTime(2001, 3, 4);
            string[] dates = Generate("DataTools.Generators.DatesAndTimes.Date", d =>
            {
                ProgramHost.Find<DateEdit>(d, "lowerLimitDateEdit").DateTime = from;
                ProgramHost.Find<DateEdit>(d, "upperLimitDateEdit").DateTime = to;
            });
            Assert.All(dates, v => Assert.InRange(DateTime.Parse(v, CultureInfo.CurrentCulture), from, to));

            // No lower limit on its own: every time of day up to the upper one.
            string[] times = Generate("DataTools.Generators.DatesAndTimes.Times", d => ProgramHost.Find<CheckEdit>(d, "lowerNoLimitCheckEdit").Checked = true);
            // Only checks that each value parses as a date or time in the current culture.
            Assert.All(times, v => Assert.True(DateTime.TryParse(v, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime _), v));

            string[] days = CultureInfo.CurrentCulture.DateTimeFormat.DayNames, months = CultureInfo.CurrentCulture.DateTimeFormat.MonthNames;
            // Day names are compared without regard to case against the current culture's names.
            Assert.All(Generate("DataTools.Generators.DatesAndTimes.DaysOfWeek"), v => Assert.Contains(v, days, StringComparer.OrdinalIgnoreCase));
            // MonthNames has thirteen entries with an empty last one for twelve-month calendars.
            // It is dropped so a blank value cannot pass.
            Assert.All(Generate("DataTools.Generators.DatesAndTimes.Months"), v => Assert.Contains(v, months.Where(m => m != ""), StringComparer.OrdinalIgnoreCase));
        }

        [Fact]
        public void Financials()
        {
            // Four groups of four digits separated by single spaces.
            AllMatch(Generate("DataTools.Generators.Financials.CC.CCNumber"), @"^[0-9]{4}( [0-9]{4}){3}$");
            // Exactly three digits from 1 to 9, so a zero anywhere fails.
            AllMatch(Generate("DataTools.Generators.Financials.CC.CCCVV"), @"^[1-9]{3}$");
            // Expiry as MM/YY with the month 01 to 12.
            AllMatch(Generate("DataTools.Generators.Financials.CC.ValidDates"), @"^(0[1-9]|1[0-2])/[0-9]{2}$");
            // Seven or eight digits.
            AllMatch(Generate("DataTools.Generators.Financials.BankAccount"), @"^[0-9]{7,8}$");
            AllMatch(Generate("DataTools.Generators.Financials.SortCode"), @"^[0-9]{2}-[0-9]{2}-[0-9]{2}$");
        }

        [Fact]
        public void Internet()
        {
            // A local part, one @, a domain with no spaces and a final dot with lowercase letters.
            AllMatch(Generate("DataTools.Generators.Misc.EmailAddresses"), @"^[^@\s]+@[^@\s]+\.[a-z.]+$");
            AllMatch(Generate("DataTools.Generators.Misc.WebSiteAddresses"), @"^http://www\.[^\s]+\.[a-z.]+$");
            Assert.All(Generate("DataTools.Generators.Identity.IPAddress"), v =>
            {
                // Exactly four parts; int.Parse throws on a part that is not a number, which fails
                // the test.
                string[] parts = v.Split('.');
                Assert.Equal(4, parts.Length);
                Assert.All(parts, p => Assert.InRange(int.Parse(p), 0, 255));
            });
        }

        [Fact]
        public void Inventory()
        {
            // The checks expect each 9 in the pattern to give a digit and each Z a capital letter.
            // Thirteen 9s give 13 digits, and "ZZZ-9999" gives three capitals, a hyphen and four
            // digits.
            AllMatch(Generate("DataTools.Generators.Inventory.BarCodes", d => ProgramHost.Find<TextEdit>(d, "patternTextEdit").Text = "9999999999999"), @"^[0-9]{13}$");
            AllMatch(Generate("DataTools.Generators.Inventory.Sku", d => ProgramHost.Find<TextEdit>(d, "patternTextEdit").Text = "ZZZ-9999"), @"^[A-Z]{3}-[0-9]{4}$");
            // Product names must come from the built-in list.
            AllIn(Generate("DataTools.Generators.Inventory.ProductName"), List("InventorySettings", "ProductNames"));
        }

        [Fact]
        public void Miscellaneous()
        {
            AllIn(Generate("DataTools.Generators.Misc.Boolean"), List("MiscellaneousSettings", "Boolean"));
            AllIn(Generate("DataTools.Generators.Misc.Colours"), List("MiscellaneousSettings", "Colours"));
            Assert.All(Generate("DataTools.Generators.Misc.ConstantString", d =>
            {
                // In simple mode the quoted text is taken as a constant, so every row must read
                // exactly N/A without the quotes.
                ProgramHost.Find<CheckEdit>(d, "simpleModeCheckEdit").Checked = true;
                ProgramHost.Find<TextEdit>(d, "patternTextEdit").Text = "\"N/A\"";
            }), v => Assert.Equal("N/A", v));
            AllMatch(Generate("DataTools.Generators.Misc.RandomStrings", d =>
            {
                // In advanced mode the text is a regular expression; each value must be four to
                // six lowercase letters.
                ProgramHost.Find<CheckEdit>(d, "advancedModeCheckEdit").Checked = true;
                ProgramHost.Find<TextEdit>(d, "patternTextEdit").Text = "[a-z]{4,6}";
            }), @"^[a-z]{4,6}$");
            // Passwords need at least four characters and no whitespace.
            AllMatch(Generate("DataTools.Generators.Misc.Passwords"), @"^\S{4,}$");
            // Stars are stripped, and every space-separated word of every value must be a list
            // entry.
            var words = List("MiscellaneousSettings", "RandomWords").Cast<string>().Select(w => w.TrimStart('*')).ToList();
            Assert.All(Generate("DataTools.Generators.Misc.RandomWords"), v => Assert.All(v.Split(' '), w => Assert.Contains(w, words, StringComparer.OrdinalIgnoreCase)));
        }

        [Fact]
        public void Names()
        {
            // A company name need only start with a list entry; more text may follow it.
            Assert.All(Generate("DataTools.Generators.Names.CompanyNames"), v => Assert.Contains(List("NameSettings", "CompanyNames").Cast<string>(), n => v.StartsWith(n.TrimStart('*'), StringComparison.OrdinalIgnoreCase)));
            AllIn(Generate("DataTools.Generators.Names.Departments"), List("NameSettings", "Departments"));
            AllIn(Generate("DataTools.Generators.Names.JobTitles"), List("NameSettings", "JobTitles"));

            // People's names over four columns: title, first, middle and last names.
            Generate("DataTools.Generators.Names.PeoplesNames", d =>
            {
                // Each name part is given its own column; for this dialog the generic destination
                // combo is absent, so Generate picked nothing.
                Pick(ProgramHost.Find<ComboBoxEdit>(d, "titleDestinationFieldComboBoxEdit"), "A");
                Pick(ProgramHost.Find<ComboBoxEdit>(d, "firstNameDestinationFieldComboBoxEdit"), "B");
                Pick(ProgramHost.Find<ComboBoxEdit>(d, "middleNamesDestinationFieldComboBoxEdit"), "C");
                Pick(ProgramHost.Find<ComboBoxEdit>(d, "lastNameDestinationFieldComboBoxEdit"), "D");
            });
            // Titles may come from either the male or the female list.
            AllIn(Values("A"), Join(List("NameSettings", "MaleTitles"), List("NameSettings", "FemaleTitles")));
            // First names come whole or as initials, as the dialog's format says.
            var first = Join(List("NameSettings", "MaleFirstNames"), List("NameSettings", "FemaleFirstNames")).Cast<string>().Select(n => n.TrimStart('*')).ToList();
            // "J" passes when some first name starts with J; longer values must equal a whole
            // name.
            Assert.All(Values("B"), v => Assert.Contains(first, n => n.Equals(v, StringComparison.OrdinalIgnoreCase) || (v.Length == 1 && n.StartsWith(v, StringComparison.OrdinalIgnoreCase))));
            // Last names must come from the built-in list.
            AllIn(Values("D"), List("NameSettings", "LastNames"));
        }

        private static StringCollection Join(StringCollection a, StringCollection b)
        {
            // Keeps a's entries before b's and keeps duplicates.
            var all = new StringCollection();
            foreach (string s in a) all.Add(s);
            foreach (string s in b) all.Add(s);
            return all;
        }

        [Fact]
        public void NumbersAndGuids()
        {
            // Limits the wrong way round are refused; the dialog stays open to be put right.
            string error = null;
            // Queued before Generate, so the message shown on the first, refused OK is answered
            // and its text kept in error.
            _host.AnswerMessage(DialogResult.OK, m => error = m);
            string[] ints = Generate("DataTools.Generators.Numbers.Integers", d =>
            {
                // Both no-limit boxes are cleared so the spin values are the limits in force.
                ProgramHost.Find<CheckEdit>(d, "lowerNoLimitCheckEdit").Checked = false;
                ProgramHost.Find<CheckEdit>(d, "upperNoLimitCheckEdit").Checked = false;
                ProgramHost.Find<SpinEdit>(d, "lowerLimitSpinEdit").Value = 20;
                ProgramHost.Find<SpinEdit>(d, "upperLimitSpinEdit").Value = 10;
                // Lower 20 above upper 10 is refused: the dialog must not have closed with OK. The
                // limits are then swapped and Generate's own OK press runs the generator.
                ProgramHost.Find<SimpleButton>(d, "okSimpleButton").PerformClick();
                Assert.NotEqual(DialogResult.OK, d.DialogResult);
                ProgramHost.Find<SpinEdit>(d, "lowerLimitSpinEdit").Value = 10;
                ProgramHost.Find<SpinEdit>(d, "upperLimitSpinEdit").Value = 20;
                // Random mode, so every one of the six values must lie from 10 to 20 inclusive.
                ProgramHost.Find<CheckEdit>(d, "randomCheckEdit").Checked = true;
            });
            Assert.Equal("The lower limit must not exceed the upper limit.", error);
            Assert.All(ints, v => Assert.InRange(int.Parse(v), 10, 20));

            string[] decimals = Generate("DataTools.Generators.Numbers.Decimals", d =>
            {
                ProgramHost.Find<CheckEdit>(d, "lowerNoLimitCheckEdit").Checked = false;
                ProgramHost.Find<CheckEdit>(d, "upperNoLimitCheckEdit").Checked = false;
                ProgramHost.Find<SpinEdit>(d, "lowerLimitSpinEdit").Value = 1.5m;
                ProgramHost.Find<SpinEdit>(d, "upperLimitSpinEdit").Value = 2.5m;
                ProgramHost.Find<CheckEdit>(d, "randomCheckEdit").Checked = true;
            });
            // Parsed in the current culture, each value must lie from 1.5 to 2.5 inclusive.
            Assert.All(decimals, v => Assert.InRange(decimal.Parse(v), 1.5m, 2.5m));

            string[] guids = Generate("DataTools.Generators.Numbers.Guids");
            Assert.All(guids, v => Assert.True(Guid.TryParse(v, out Guid _), v));
            // All six GUIDs must parse and differ from one another.
            Assert.Equal(guids.Length, guids.Distinct().Count());
        }

        [Fact]
        public void RegexPatterns()
        {
            AllMatch(Generate("DataTools.Generators.GenericLists.Generic", d =>
            {
                ProgramHost.Find<CheckEdit>(d, "advancedModeCheckEdit").Checked = true;
                // Advanced mode: three letters A to F, a hyphen, x or yz, two digits, for example
                // "CAB-yz07".
                ProgramHost.Find<TextEdit>(d, "patternTextEdit").Text = "[A-F]{3}-(x|yz)[0-9]{2}";
            }), @"^[A-F]{3}-(x|yz)[0-9]{2}$");
        }

        /// <summary>Opens Options, shows the "Generators - Lists" page and runs the steps on it.</summary>
        private void OnListsPage(Action<Control> steps)
        {
            _host.Answer<OptionsDialog>(d =>
            {
                // The dialog holds exactly one ListBox of page names; Single throws otherwise. The
                // page is chosen by its text, and IndexOf gives -1 when the page is missing.
                var pages = d.Controls.OfType<ListBox>().Single();
                pages.SelectedIndex = pages.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Generators - Lists");
                // The page passed to the steps is the parent of customListBoxControl, searched
                // through nested controls.
                steps(d.Controls.Find("customListBoxControl", true).Single().Parent);
                // Closing with OK is what the later reads of the settings rely on.
                d.DialogResult = DialogResult.OK;
            });
            // Options is opened from a button on the main form.
            _host.ClickButton("optionsSimpleButton");
            Assert.Empty(_host.Unanswered);
            // Every editor handler queued for the steps must have been used.
            Assert.Equal(0, _host.PendingAnswers);
        }

        private static void Select(Control page, Func<object, bool> item)
        {
            // FindForm lets the list box be found from the page across the whole dialog.
            var box = ProgramHost.Find<ListBoxControl>(page.FindForm(), "customListBoxControl");
            // FindIndex gives -1 when nothing matches, which leaves no item selected.
            box.SelectedIndex = box.Items.Cast<object>().ToList().FindIndex(i => item(i));
        }

        private void AnswerEditor(string name, string lines)
        {
            _host.Answer<GenericListEditorDialog>(e =>
            {
                // A null name leaves the editor's name as shown, as when an existing list is
                // edited.
                if (name != null) ProgramHost.Find<TextEdit>(e, "nameTextEdit").Text = name;
                // Lines are CRLF-separated; each line becomes one entry.
                ProgramHost.Find<MemoEdit>(e, "memoEdit").Text = lines;
                ProgramHost.Find<SimpleButton>(e, "okSimpleButton").PerformClick();
            });
        }

        [Fact]
        public void ListsOptionsPage()
        {
            var departments = new StringCollection();
            // Copied item by item before any edit so the finally block can write the original
            // entries back.
            foreach (string d in List("NameSettings", "Departments")) departments.Add(d);
            try
            {
                // A built-in list edited, then a custom list made, edited and deleted.
                AnswerEditor(null, "Sales\r\nAudit");
                // Handlers are used in the order the editors open: Edit of Departments, then New
                // for Pets, then Edit of Pets.
                AnswerEditor("Pets", "cat\r\ndog");
                AnswerEditor(null, "cat\r\nowl");
                OnListsPage(page =>
                {
                    // Departments is found by the item's text; Pets is matched only when the item
                    // is the string itself.
                    Select(page, i => i.ToString() == "Departments");
                    ProgramHost.Find<SimpleButton>(page.FindForm(), "editSimpleButton").PerformClick();
                    ProgramHost.Find<SimpleButton>(page.FindForm(), "newSimpleButton").PerformClick();
                    Select(page, i => i as string == "Pets");
                    ProgramHost.Find<SimpleButton>(page.FindForm(), "editSimpleButton").PerformClick();
                });
                // The built-in list now holds exactly the two edited lines, and the generator
                // draws only from them.
                Assert.Equal(new[] { "Sales", "Audit" }, List("NameSettings", "Departments").Cast<string>());
                AllIn(Generate("DataTools.Generators.Names.Departments"), List("NameSettings", "Departments"));
                // The second edit replaced dog with owl.
                Assert.Equal(new[] { "cat", "owl" }, ((StringCollection)Call("CustomListSettings", "Item", "Pets")).Cast<string>());

                OnListsPage(page =>
                {
                    Select(page, i => i as string == "Pets");
                    ProgramHost.Find<SimpleButton>(page.FindForm(), "deleteSimpleButton").PerformClick();
                });
                // After Delete, Pets is gone from the custom list names.
                Assert.DoesNotContain("Pets", ((StringCollection)Call("CustomListSettings", "Names")).Cast<string>());
            }
            finally
            {
                // The saved copy is written back and the settings saved, so the built-in list ends
                // as it began.
                object names = Call("NameSettings", "Default");
                names.GetType().GetProperty("Departments").SetValue(names, departments);
                ((System.Configuration.ApplicationSettingsBase)names).Save();
                // Pets is deleted here only when a failed step left it behind.
                if (((StringCollection)Call("CustomListSettings", "Names")).Contains("Pets")) Call("CustomListSettings", "Delete", "Pets");
            }
        }
    }
}
