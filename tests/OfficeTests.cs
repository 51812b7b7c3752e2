/*
 * Drives the program's office, read-aloud, process, file-system, event-log, spreadsheet and WMI
 * jobs through the shared ProgramHost. Each test prepares input on disk or in a sheet. It then
 * queues answers for the file prompts, dialogs and message boxes the job will raise, clicks the
 * job's menu id, and inspects the written file or the sheet the job opened. Every test instance
 * gets its own temporary folder, which the constructor creates and Dispose deletes. Because the
 * host is shared by the whole collection, the constructor also closes open sheets and clears
 * Unanswered first. Answers are always queued before the click that raises them.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NPOI.SS.UserModel;
using SyneLia.DataTools.GoogleDocs.Spreadsheet;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.MiscOperations.Speech;
using SyneLia.DataTools.Network.EventLog;
using SyneLia.DataTools.Network.FileSystem;
using Stubs.GoogleSheets;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>Office, read aloud, network and spreadsheet jobs, each from its menu item through ProgramHost.</summary>
    [Collection(ProgramCollection.Name)]
    public class OfficeTests : IDisposable
    {
        private readonly ProgramHost _host;
        /// <summary>
        /// The GUID in the folder name keeps each test instance's folder apart from the others in
        /// the shared temp directory.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "office-tests-" + Guid.NewGuid().ToString("N"));

        public OfficeTests(ProgramHost host)
        {
            _host = host;
            // Sheets left open by an earlier test would change the MdiChildren counts that Import
            // compares.
            _host.CloseAllSheets();
            _host.Unanswered.Clear();
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            // The recursive delete also removes what tests write inside the folder, such as
            // sub/b.txt, the espeak-ng script and event-log files.
            Directory.Delete(_dir, true);
        }

        private static DataTable People()
        {
            // There are two data rows under the column names, so exported files are expected to
            // hold three rows: the header, Ann and Bob.
            var table = new DataTable("People");
            table.Columns.Add("Name");
            table.Columns.Add("City");
            table.Rows.Add("Ann", "Leeds");
            table.Rows.Add("Bob", "York");
            return table;
        }

        /// <summary>Clicks the importer's item and returns the data of the sheet it opened (null when none opened).</summary>
        private DataTable Import(string id)
        {
            // Counting MDI children before and after the click tells whether the job opened a new
            // sheet.
            int before = _host.Run(() => _host.MainForm.MdiChildren.Length);
            _host.Click(id);
            // When no child was added, for example because the dialog was cancelled, null is
            // returned rather than the data of a sheet that was already open.
            return _host.Run(() => _host.MainForm.MdiChildren.Length > before ? ((IWorksheet)_host.MainForm.ActiveMdiChild).Data : null);
        }

        [Theory]
        [InlineData("people.xlsx", "XSSFWorkbook")]
        [InlineData("people.XLS", "HSSFWorkbook")]
        public void ExcelExportWritesTheFormatItsExtensionNames(string fileName, string workbookType)
        {
            // Only the extension differs between the cases. The upper-case ".XLS" shows that
            // matching ignores case and still yields the binary HSSF format, while ".xlsx" yields
            // XSSF.
            string file = Path.Combine(_dir, fileName);
            _host.NewSheet(People());
            _host.AnswerFile(file);
            _host.Click("DataTools.MicrosoftOffice.Excel.Exporter");

            using (var stream = File.OpenRead(file))
            {
                // WorkbookFactory detects the format from the stream's content, so the type name
                // reflects what was actually written, not the file name.
                IWorkbook book = WorkbookFactory.Create(stream);
                Assert.Equal(workbookType, book.GetType().Name);
                ISheet sheet = book.GetSheetAt(0);
                // Rows 0 to 2 are flattened as pairs of cells 0 and 1, which checks the order of
                // both rows and columns.
                Assert.Equal(new[] { "Name", "City", "Ann", "Leeds", "Bob", "York" },
                    Enumerable.Range(0, 3).SelectMany(r => new[] { sheet.GetRow(r).GetCell(0).StringCellValue, sheet.GetRow(r).GetCell(1).StringCellValue }));
            }
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void WordExportWritesTheTableAsRtf()
        {
            string file = Path.Combine(_dir, "people.rtf");
            _host.NewSheet(People());
            _host.AnswerFile(file);
            _host.Click("MicrosoftOffice.Word.Export");

            string rtf = File.ReadAllText(file);
            Assert.StartsWith(@"{\rtf", rtf);
            // Splitting on "\row" yields one more piece than there are occurrences, so subtracting
            // one counts the rows. A count of 3 means the header plus two data rows.
            Assert.Equal(3, rtf.Split(new[] { @"\row" }, StringSplitOptions.None).Length - 1);
            foreach (string header in new[] { "Name", "City" })
                Assert.Contains(@"\b " + header + @"\b0\cell", rtf);
            foreach (string text in new[] { "Ann", "Leeds", "Bob", "York" })
                Assert.Contains(" " + text + @"\cell", rtf);
        }

        [Fact]
        public void ReadAloudSpeaksEachSelectedCellAndSelectsIt()
        {
            // espeak-ng of the test's own, first on the path, writes down what it is given.
            string spoken = Path.Combine(_dir, "spoken.txt");
            // For each call, the script appends its standard input and then a newline to
            // spoken.txt, so every spoken text becomes one line.
            File.WriteAllText(Path.Combine(_dir, "espeak-ng"), "#!/bin/sh\ncat >> '" + spoken + "'\necho >> '" + spoken + "'\n");
            // The script must be executable to be found on PATH. WaitForExit ensures the mode is
            // set before the job runs.
            Process.Start("chmod", "+x " + Path.Combine(_dir, "espeak-ng")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending the folder, colon-separated as on Unix, makes this script take precedence
            // over any installed espeak-ng.
            Environment.SetEnvironmentVariable("PATH", _dir + ":" + path);
            try
            {
                IWorksheet sheet = _host.NewSheet(People());
                _host.Run(() =>
                {
                    // Three cells across two rows are selected: Ann and Leeds on row 0, and York
                    // on row 1. Bob is left out to show that only selected cells are read.
                    sheet.SelectionMode = SelectionModeEnum.CELLS;
                    sheet.MainView.ClearSelection();
                    sheet.MainView.SelectCell(0, sheet.MainView.Columns["Name"]);
                    sheet.MainView.SelectCell(0, sheet.MainView.Columns["City"]);
                    sheet.MainView.SelectCell(1, sheet.MainView.Columns["City"]);
                });
                // The dialog closes itself when the last cell has been read.
                _host.Answer<ReaderDialog>(dialog => { });
                _host.Click("DataTools.MiscOperations.Speech.ReadAloud");

                // Three calls write "Ann\nLeeds\nYork\n". Splitting on '\n' leaves a trailing
                // empty piece, hence the final "". The order shows that cells are read row by row,
                // left to right.
                Assert.Equal(new[] { "Ann", "Leeds", "York", "" }, File.ReadAllText(spoken).Split('\n'));
                Interfaces.HostApplication.ICell[] selected = _host.Run(() => sheet.SelectedCells);
                // After reading, the selection has moved to the last cell read, so only York
                // remains selected.
                Assert.Equal("York", Assert.Single(selected).ContentAsString);
            }
            finally
            {
                // Restoring PATH in finally keeps the fake espeak-ng from reaching other tests
                // when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void RunningProcessesListsThisProcess()
        {
            DataTable processes = Import("DataTools.Network.ProcessesImporter");

            Process self = Process.GetCurrentProcess();
            // Ids are compared as strings, so the importer must store Id as text. Single also
            // fails if the process is listed twice.
            DataRow row = processes.Rows.Cast<DataRow>().Single(r => (string)r["Id"] == self.Id.ToString());
            Assert.Equal(self.ProcessName, row["ProcessName"]);
            Assert.Equal(self.MainModule.FileName, row["FileName"]);
            // Pinning the column count catches any column that is added to or dropped from the
            // process table.
            Assert.Equal(32, processes.Columns.Count);
        }

        [Fact]
        public void FileSystemListsTheMatchingFilesOfTheFolderAndItsSubfolders()
        {
            Directory.CreateDirectory(Path.Combine(_dir, "sub"));
            File.WriteAllText(Path.Combine(_dir, "a.txt"), "12345");
            // The file is 1536 bytes, which is 1.5 KiB, a fractional size that tests both the KiB
            // value and the rounding of the shell size.
            File.WriteAllText(Path.Combine(_dir, "sub", "b.txt"), new string('x', 1536));
            // c.csv does not match "*.txt" and checks the mask, while b.txt in sub checks that
            // subfolders are searched.
            File.WriteAllText(Path.Combine(_dir, "c.csv"), "");
            _host.Answer<FileSystemImporterDialog>(dialog =>
            {
                ProgramHost.Field<ButtonEdit>(dialog, "folderButtonEdit").Text = _dir;
                ProgramHost.Field<CheckEdit>(dialog, "includeSubdirectoriesCheckEdit").Checked = true;
                ProgramHost.Field<TextEdit>(dialog, "searchMaskTextEdit").Text = "*.txt";
                ProgramHost.Field<CheckEdit>(dialog, "extendedPropertiesCheckEdit").Checked = true;
                // This Yes answer is queued before OK is clicked, so it is ready for the question
                // the job asks after the click.
                _host.AnswerMessage(DialogResult.Yes);
                // The OK click is deferred through Later instead of being made directly inside the
                // handler.
                ProgramHost.Later(dialog, () => ProgramHost.Field<SimpleButton>(dialog, "okSimpleButton").PerformClick());
            });
            DataTable files = Import("Network.FileSystem.Import");

            Assert.Equal(new[] { "a.txt", "b.txt" }, files.Rows.Cast<DataRow>().Select(r => (string)r["Filename"]).OrderBy(n => n));
            DataRow b = files.Rows.Cast<DataRow>().Single(r => (string)r["Filename"] == "b.txt");
            // SizeBytes and SizeKiB are decimals: 1536 / 1024 gives 1.5.
            Assert.Equal(1536m, b["SizeBytes"]);
            Assert.Equal(1.5m, b["SizeKiB"]);
            Assert.Equal("b.txt", b["EXT_Name"]);
            // The extended size is a whole number of KB, so 1.5 KiB shows as "2 KB".
            Assert.Equal("2 KB", b["EXT_Size"]);
            Assert.Equal("TXT File", b["EXT_Item type"]);
            // A property the file lacks comes back as an empty string, not DBNull.
            Assert.Equal("", b["EXT_Author"]);
        }

        [Fact]
        public void EventLogImportsTheEntriesOfTheChosenLog()
        {
            // Mono keeps file-backed logs in the folder this variable names.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + _dir);
            try
            {
                EventLog.CreateEventSource("OfficeTests", "Application");
                // The "\r\n" in the message is expected back as two spaces, so each line-break
                // character is replaced separately.
                EventLog.WriteEntry("OfficeTests", "Disk\r\nfull", EventLogEntryType.Warning, 7);
                _host.Answer<EventLogImporterDialog>(dialog =>
                {
                    var logs = ProgramHost.Field<ListBoxControl>(dialog, "eventLogListBoxControl");
                    logs.SelectedItem = "Application";
                    ProgramHost.Field<SimpleButton>(dialog, "okSimpleButton").PerformClick();
                });
                DataTable entries = Import("Network.EventLog.Import");

                DataRow entry = Assert.Single(entries.Rows.Cast<DataRow>());
                Assert.Equal("OfficeTests", entry["Source"]);
                Assert.Equal("Disk  full", entry["Message"]);
                Assert.Equal("Warning", entry["EntryType"]);
                // InstanceId is stored as a decimal.
                Assert.Equal(7m, entry["InstanceId"]);

                // A message holding "{0}" and a brace that is no placeholder is kept as it stands.
                EventLog.WriteEntry("OfficeTests", "Template {0} uses {Name}", EventLogEntryType.Error, 8);
                _host.Answer<EventLogImporterDialog>(dialog =>
                {
                    ProgramHost.Field<ListBoxControl>(dialog, "eventLogListBoxControl").SelectedItem = "Application";
                    ProgramHost.Field<SimpleButton>(dialog, "okSimpleButton").PerformClick();
                });
                entries = Import("Network.EventLog.Import");
                // Rows[1] is read because the first entry is still in the log, so the second
                // import returns both entries, oldest first.
                Assert.Equal("Template {0} uses {Name}", entries.Rows[1]["Message"]);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
            }
        }

        [Fact]
        public void SpreadsheetImporterSignsInAndImportsTheCheckedWorksheets()
        {
            var spreadsheet = new DataSet("Budget");
            spreadsheet.Tables.Add(People());
            // "Empty" has no columns or rows. It is listed but left unchecked, so it is not
            // imported.
            spreadsheet.Tables.Add("Empty");
            // Registers the data set with the stub service under this user name and password, so
            // sign-in succeeds only with this pair.
            SpreadsheetService.Add("ann@example.org", "secret", spreadsheet);
            _host.Answer<GoogleSpreadsheetImporterDialog>(dialog =>
            {
                ProgramHost.Field<GoogleDocs.GoogleLoginUserControl>(dialog, "loginUserControl").Controls.Cast<Control>().Single(c => c.Name == "userNameTextEdit").Text = "ann@example.org";
                ProgramHost.Field<GoogleDocs.GoogleLoginUserControl>(dialog, "loginUserControl").Controls.Cast<Control>().Single(c => c.Name == "passwordTextEdit").Text = "secret";
                ProgramHost.Field<SimpleButton>(dialog, "signInSimpleButton").PerformClick();
                var worksheets = ProgramHost.Field<CheckedListBoxControl>(dialog, "worksheetsCheckedListBoxControl");
                // Items are named "<spreadsheet> - <worksheet>", in the order of the data set's
                // tables.
                Assert.Equal(new[] { "Budget - People", "Budget - Empty" }, worksheets.Items.Select(i => i.ToString()));
                worksheets.SetItemChecked(0, true);
                ProgramHost.Field<SimpleButton>(dialog, "okSimpleButton").PerformClick();
            });
            DataTable imported = Import("DataTools.GoogleDocs.SpreadsheetImporter");

            // The imported table takes the name of the checked item.
            Assert.Equal("Budget - People", imported.TableName);
            Assert.Equal(new object[] { "Bob", "York" }, imported.Rows[1].ItemArray);
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void OfficeJobsThatNeedAWindowsComponentStopWithTheirMessage()
        {
            string xls = Path.Combine(_dir, "book.xls");
            File.WriteAllText(xls, "");
            _host.AnswerFile(xls);
            // Importing an .xls file ends the job with an InvalidOperationException whose inner
            // exception is a NotSupportedException.
            var error = Assert.Throws<InvalidOperationException>(() => _host.Click("MicrosoftOffice.Excel.Import"));
            Assert.IsType<NotSupportedException>(error.InnerException);

            string question = null;
            File.WriteAllText(Path.ChangeExtension(xls, ".xlsx"), "");
            _host.AnswerFile(Path.ChangeExtension(xls, ".xlsx"));
            // The .xlsx path asks a question instead. Answering No captures its text, and the job
            // ends without opening a sheet.
            _host.AnswerMessage(DialogResult.No, text => question = text);
            Assert.Null(Import("MicrosoftOffice.Excel.Import"));
            Assert.StartsWith("The Windows drivers required to import Excel 2007", question);

            // Both printer-based exports need an open sheet, and each fails with a message naming
            // its missing driver.
            _host.NewSheet(People());
            error = Assert.Throws<InvalidOperationException>(() => _host.Click("DataTools.MicrosoftOffice.OneNote.Exporter"));
            Assert.Equal("OneNote printer driver not installed.", error.Message);
            error = Assert.Throws<InvalidOperationException>(() => _host.Click("DataTools.MicrosoftOffice.Mdi.Exporter"));
            Assert.Equal("Microsoft Office Document Image Writer printer driver not installed.", error.Message);

            // A table without columns makes the Access export refuse to run.
            _host.NewSheet(new DataTable());
            error = Assert.Throws<InvalidOperationException>(() => _host.Click("MicrosoftOffice.Access.Export"));
            Assert.Equal("You must create some columns in the worksheet before exporting.", error.Message);
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void ImporterDialogsKeepTheUserUntilTheInputIsValid()
        {
            var messages = new System.Collections.Generic.List<string>();
            _host.Answer<FileSystemImporterDialog>(dialog =>
            {
                ProgramHost.Field<ButtonEdit>(dialog, "folderButtonEdit").Text = Path.Combine(_dir, "missing");
                // The OK click with a missing folder raises the message that messages.Add records.
                // Setting Cancel afterwards closes the dialog, which invalid input would otherwise
                // keep open.
                ProgramHost.Later(dialog, () => { ProgramHost.Field<SimpleButton>(dialog, "okSimpleButton").PerformClick(); dialog.DialogResult = DialogResult.Cancel; });
            });
            _host.AnswerMessage(DialogResult.OK, messages.Add);
            Assert.Null(Import("Network.FileSystem.Import"));

            _host.Answer<EventLogImporterDialog>(dialog =>
                ProgramHost.Later(dialog, () => { ProgramHost.Field<SimpleButton>(dialog, "okSimpleButton").PerformClick(); dialog.DialogResult = DialogResult.Cancel; }));
            _host.AnswerMessage(DialogResult.OK, messages.Add);
            Assert.Null(Import("Network.EventLog.Import"));

            // The registered password is "right" while the dialog types "wrong", so sign-in must
            // fail.
            SpreadsheetService.Add("bob@example.org", "right", new DataSet("Plans") { Tables = { People() } });
            int listed = -1;
            _host.Answer<GoogleSpreadsheetImporterDialog>(dialog =>
            {
                var login = ProgramHost.Field<GoogleDocs.GoogleLoginUserControl>(dialog, "loginUserControl");
                login.Controls.Cast<Control>().Single(c => c.Name == "userNameTextEdit").Text = "bob@example.org";
                login.Controls.Cast<Control>().Single(c => c.Name == "passwordTextEdit").Text = "wrong";
                ProgramHost.Later(dialog, () =>
                {
                    ProgramHost.Field<SimpleButton>(dialog, "signInSimpleButton").PerformClick();
                    listed = ProgramHost.Field<CheckedListBoxControl>(dialog, "worksheetsCheckedListBoxControl").Items.Count;
                    ProgramHost.Field<SimpleButton>(dialog, "okSimpleButton").PerformClick();
                    dialog.DialogResult = DialogResult.Cancel;
                });
            });
            // Two OK answers are needed: one for the failed sign-in, and one for clicking OK with
            // nothing checked.
            _host.AnswerMessage(DialogResult.OK, messages.Add);
            _host.AnswerMessage(DialogResult.OK, messages.Add);
            Assert.Null(Import("DataTools.GoogleDocs.SpreadsheetImporter"));

            // Zero shows that a failed sign-in lists no worksheets.
            Assert.Equal(0, listed);
            // The expected order follows the order in which the three dialogs ran, and then the
            // two messages within the spreadsheet dialog.
            Assert.Equal(new[] { "The folder you specified does not exist.", "You must select an event log to import.",
                "The user name or password is incorrect.", "Sign in and check at least one worksheet to import." }, messages);
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void WmiBrowserSaysWmiIsNotAvailable()
        {
            string message = null;
            Form browser = null;
            _host.Answer<Network.Wmi.WmiBrowserDialog>(dialog => browser = dialog);
            // The first answer captures the dialog, so the message handler can cancel it once the
            // not-available message has been read. Cancelling means no sheet opens.
            _host.AnswerMessage(DialogResult.OK, text => { message = text; ProgramHost.Later(browser, () => browser.DialogResult = DialogResult.Cancel); });
            Assert.Null(Import("Network.WMI.Import"));
            Assert.Equal("Windows Management Instrumentation (WMI) is not available on this system.", message);
        }
    }
}
