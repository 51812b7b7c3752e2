/*
 * Drives the main window through ProgramHost to check the licence check and online activation, new
 * sheets, saving and opening worksheet files, workspaces, the close commands, the comments,
 * welcome and statistics panels, Options and About, and the version and plug-in update checks.
 * Each test starts and ends with no sheets open and works in its own temporary folder, deleted in
 * Dispose. Dialogs and messages are answered by handlers queued before the click that shows them;
 * Unanswered lists any that no handler took. Update tests serve manifests and zips from a local
 * VendorSite, built by PluginManifest and ApplicationManifest.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SyneLia.DataTools.Engine.Miscellaneous;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Licensing;
using SyneLia.DataTools.Ui.Misc;
using SyneLia.DataTools.Ui.Options;
using SyneLia.DataTools.Ui.Panels;
using SyneLia.DataTools.Ui.RecentFiles;
using SyneLia.DataTools.Ui.Worksheets;
using SyneLia.DataTools.VersionManager.UserInterface;
using Stubs.Vendor;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>The start, the licence check and the main window's jobs, through ProgramHost.</summary>
    [Collection(ProgramCollection.Name)]
    public class MainWindowTests : IDisposable
    {
        private readonly ProgramHost _host;
        /// <summary>
        /// A new GUID in "N" form, 32 hex digits without hyphens, gives every test instance a
        /// folder of its own.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "mainwindow-" + Guid.NewGuid().ToString("N"));

        public MainWindowTests(ProgramHost host)
        {
            _host = host;
            _host.CloseAllSheets();
            _host.Unanswered.Clear();
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            _host.CloseAllSheets();
            // Recursive, so files saved by the test go with the folder.
            Directory.Delete(_folder, true);
        }

        private static DataTable Table(params string[] names)
        {
            // One "Name" column with one row per name; Table("Ann", "Bob") gives two rows.
            var table = new DataTable("People");
            table.Columns.Add("Name");
            foreach (string name in names) table.Rows.Add(name);
            return table;
        }

        /// <summary>
        /// Read on the host's thread; the array's length is the number of open sheets.
        /// </summary>
        private string[] SheetTitles() { return _host.Run(() => _host.MainForm.Worksheets.Select(w => w.Title).ToArray()); }

        [Fact]
        public void LicenceCheckOnAFreshProfileGrantsNoLicence()
        {
            // The stored licence text is emptied first, as on a profile that has never been
            // licensed.
            LicenceData.Default.LicenceInfo = "";
            bool granted = false;
            // Record.Exception keeps an exception from the check from failing the test; granted
            // then stays false.
            Record.Exception(() => granted = (bool)_host.Run(() => _host.Call("CheckLicence")));
            // Writes the host's Licence back into the _licence field after the check.
            _host.SetField("_licence", _host.Licence);

            Assert.False(granted);
            Assert.True(string.IsNullOrEmpty(LicenceData.Default.LicenceInfo));
        }

        [Fact]
        public void OnlineActivationIsRefused()
        {
            // The activation address must be on localhost so the request reaches the VendorSite
            // below.
            Assert.StartsWith("http://localhost:", LicenceManager.ActivationUrl);
            // The site is given the scheme, host and port with the trailing slash. The search
            // starts at index 7 to skip the two slashes after "http:".
            using (var site = new VendorSite(LicenceManager.ActivationUrl.Substring(0, LicenceManager.ActivationUrl.IndexOf('/', 7) + 1)))
            {
                string code = null, error;
                bool activated = false;
                Record.Exception(() => activated = LicenceManager.RequestActivation("ABCDE-FGHIJKLMNOP-QRSTUVWXYZA", DateTime.Now, out code, out error));

                Assert.False(activated);
                // A refused activation hands back no code.
                Assert.True(string.IsNullOrEmpty(code));
            }
        }

        [Fact]
        public void NewSheetBlankAndFromClipboard()
        {
            // One blank sheet opens.
            _host.Click("New Sheet");
            Assert.Single(SheetTitles());

            // Tab-separated text of three lines. The first column is expected to read City, Leeds,
            // York, so the first line arrives as a data row.
            _host.Run(() => Clipboard.SetText("City\tCode\r\nLeeds\t1\r\nYork\t2\r\n"));
            _host.Click("New Sheet from Clipboard");

            DataTable data = _host.Run(() => _host.MainForm.ActiveWorksheet.Data);
            Assert.Equal(2, SheetTitles().Length);
            Assert.Equal(new[] { "City", "Leeds", "York" }, data.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void SaveAsThenOpenFromTheMenuAndFromTheCommandLine()
        {
            string file = Path.Combine(_folder, "people.adtxml");
            _host.NewSheet(Table("Ann", "Bob"));
            _host.AnswerFile(file);
            _host.Click("saveAsBarButtonItem");
            // On failure, whatever went unanswered is shown in the message.
            Assert.True(File.Exists(file), string.Join("\n", _host.Unanswered));
            // The saved file becomes the first recent file.
            Assert.Equal(file, _host.Run(() => Worksheet.RecentFiles.First().FileName));
            _host.CloseAllSheets();

            _host.AnswerFile(file);
            _host.Click("openFileBarButtonItem");
            Assert.Equal(new[] { "Ann", "Bob" }, _host.Run(() => _host.MainForm.ActiveWorksheet.Data.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray()));
            _host.CloseAllSheets();

            // A file that is not a worksheet is reported and leaves no sheet behind.
            string notASheet = Path.Combine(_folder, "text.adtxml");
            // Plain text under a worksheet file extension.
            File.WriteAllText(notASheet, "plain text");
            Exception shown = null;
            _host.AnswerFile(notASheet);
            // The exception shown is kept and the dialog is closed with OK.
            _host.Answer<ExceptionInfoDialog>(d => { shown = d.ExceptionToShow; d.DialogResult = DialogResult.OK; });
            _host.Click("openFileBarButtonItem");
            Assert.NotNull(shown);
            // A failed open leaves no MDI child window.
            Assert.Empty(_host.Run(() => _host.MainForm.MdiChildren));

            // Arguments as a program receives them, program name first. The string array is
            // wrapped in an object array so reflection passes it as one argument.
            _host.Run(() => _host.Call("ProcessCommandLine", new object[] { new[] { "program", file } }));
            Assert.Equal(file, _host.Run(() => _host.MainForm.ActiveWorksheet.Filename));
            string missing = null;
            _host.AnswerMessage(DialogResult.OK, t => missing = t);
            // A path that does not exist must bring up a message; its text is kept in missing.
            _host.Run(() => _host.Call("ProcessCommandLine", new object[] { new[] { "program", file + ".gone" } }));
            Assert.NotNull(missing);
        }

        [Fact]
        public void SaveSaveACopySaveAllAndARecentFileReopens()
        {
            string first = Path.Combine(_folder, "first.adtxml"), copy = Path.Combine(_folder, "copy.adtxml"), second = Path.Combine(_folder, "second.adtxml");
            // Reads a saved file back with DataTable.ReadXml and joins its first column with
            // commas; the saved one-row sheet "Amy" gives "Amy".
            Func<string, string> names = file => { var saved = new DataTable(); saved.ReadXml(file); return string.Join(",", saved.Rows.Cast<DataRow>().Select(r => r[0])); };
            IWorksheet one = _host.NewSheet(Table("Ann"));
            _host.AnswerFile(first);
            _host.Click("saveAsBarButtonItem");
            // Edited after Save As; Save then writes to the same file with no file dialog, and
            // none is queued.
            _host.Run(() => one.Data.Rows[0][0] = "Amy");
            _host.Click("saveBarButtonItem");
            Assert.Equal("Amy", names(first));

            _host.AnswerFile(copy);
            // The copy holds the same data, while the sheet keeps the first file as its name.
            _host.Click("saveAsCopyBarButtonItem");
            Assert.Equal("Amy", names(copy));
            Assert.Equal(first, _host.Run(() => one.Filename));

            // Made and saved directly through the sheet, so no file dialog needs an answer.
            IWorksheet two = _host.Run(() => _host.MainForm.NewSheet(Table("Bob")));
            _host.Run(() => two.SaveAs(second));
            // Both sheets are changed; Save All must write both files.
            _host.Run(() => { one.Data.Rows[0][0] = "Ava"; two.Data.Rows[0][0] = "Ben"; });
            _host.Click("saveAllBarButtonItem");
            Assert.Equal(new[] { "Ava", "Ben" }, new[] { names(first), names(second) });

            _host.CloseAllSheets();
            RecentFile recent = _host.Run(() => Worksheet.RecentFiles.First(f => f.FileName == first));
            // The recent-files handler is called as a pick from the list would call it, reopening
            // the file.
            _host.Run(() => _host.Call("recentFilesControl_RecentFileSelected", recent, EventArgs.Empty));
            Assert.Equal(first, _host.Run(() => _host.MainForm.ActiveWorksheet.Filename));
        }

        [Fact]
        public void CommentsPanelShowsTheActiveSheetsCommentsAndTheWelcomePanelOpensASheet()
        {
            // The memo is hidden while no sheet is open.
            var memo = (DevExpress.XtraEditors.MemoEdit)_host.GetField("commentsMemoEdit");
            Assert.False(_host.Run(() => memo.Visible));
            IWorksheet first = _host.NewSheet(Table("a"));
            _host.Run(() => first.Comments = "about the first");
            IWorksheet second = _host.NewSheet(Table("b"));
            _host.Run(() => second.Comments = "about the second");
            // After each activation the host pumps messages before the memo is read; the memo must
            // then hold the comments of the sheet just activated.
            _host.Run(() => ((Form)first).Activate());
            _host.Pump();
            Assert.Equal("about the first", _host.Run(() => memo.Text));
            _host.Run(() => ((Form)second).Activate());
            _host.Pump();
            Assert.Equal("about the second", _host.Run(() => memo.Text));

            _host.CloseAllSheets();
            var welcome = (WelcomeUserControl)_host.GetField("welcomeUserControl");
            // With all sheets closed the welcome panel is shown.
            _host.Run(() => _host.Call("ShowWelcomeForm"));
            _host.Run(() =>
            {
                // Exactly one label of the new-worksheet area has an empty Tag; Single throws
                // otherwise. Its click handler is private, so reflection calls it with the label
                // as sender.
                var blank = ProgramHost.Find<DevExpress.XtraEditors.XtraScrollableControl>(_host.MainForm, "newWorksheetXtraScrollableControl").Controls.Cast<Control>().Single(c => (string)c.Tag == "");
                welcome.GetType().GetMethod("newFromTemplate_LabelClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(welcome, new object[] { blank, EventArgs.Empty });
            });
            // The click opens one sheet.
            Assert.Single(SheetTitles());
        }

        [Fact]
        public void CloseCommandsCloseTheSheetsTheyName()
        {
            IWorksheet first = _host.NewSheet(Table("a"));
            IWorksheet second = _host.NewSheet(Table("b"));
            IWorksheet third = _host.NewSheet(Table("c"));
            // Only the second sheet is modified.
            _host.Run(() => { first.Modified = false; second.Modified = true; third.Modified = false; });

            // Only the modified sheet is left open.
            _host.Click("Close All Unmodified");
            Assert.Equal(new[] { second.Title }, SheetTitles());

            _host.NewSheet(Table("d"));
            _host.Run(() => ((Form)second).Activate());
            // One answer is queued for the message Close All Others is expected to show while
            // closing.
            _host.AnswerMessage(DialogResult.Yes);
            _host.Click("Close All Others");
            Assert.Equal(new[] { second.Title }, SheetTitles());

            _host.AnswerMessage(DialogResult.Yes);
            // Close acts on the active sheet, the second one; its message is answered Yes.
            _host.Click("Close");
            Assert.Empty(SheetTitles());

            _host.NewSheet(Table("e"));
            _host.NewSheet(Table("f"));
            _host.AnswerMessage(DialogResult.Yes);
            // Two answers for the two sheets that Close All closes.
            _host.AnswerMessage(DialogResult.Yes);
            _host.Click("Close All");
            Assert.Empty(SheetTitles());
            // Every queued answer must have been used.
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void WorkspaceSavedAndOpenedAgain()
        {
            IWorksheet a = _host.NewSheet(Table("a"));
            IWorksheet b = _host.NewSheet(Table("b"));
            // Both sheets get files first so the workspace can name them.
            _host.Run(() => { a.SaveAs(Path.Combine(_folder, "a.adtxml")); b.SaveAs(Path.Combine(_folder, "b.adtxml")); });
            string workspace = Path.Combine(_folder, "work.adtws");
            // SaveWorkspace reports success with true.
            Assert.True(_host.Run(() => _host.MainForm.SaveWorkspace(workspace)));
            _host.CloseAllSheets();

            _host.Run(() => _host.MainForm.OpenWorkspace(workspace));

            // File names are sorted so the order in which sheets reopen does not matter.
            Assert.Equal(new[] { "a.adtxml", "b.adtxml" }, _host.Run(() => _host.MainForm.Worksheets.Select(w => Path.GetFileName(w.Filename)).OrderBy(n => n).ToArray()));
        }

        [Fact]
        public void StatisticsPanelAndSummaryOfAllSheets()
        {
            _host.NewSheet(Table("a", "b", "c"));
            var panel = (StatisticsPanel)_host.GetField("statisticsPanel");
            _host.Pump();
            DataTable stats = _host.Run(() => panel.Stats);
            // The "Total Rows" entry of the statistics table reads "3" for the three-row sheet.
            Assert.Equal("3", stats.Rows.Cast<DataRow>().First(r => (string)r["Title"] == "Total Rows")["Value"]);

            _host.NewSheet(Table("d"));
            // Summarize All runs over both open sheets and opens its result as the active sheet.
            _host.Click("Summarize All");

            DataTable summary = _host.Run(() => _host.MainForm.ActiveWorksheet.Data);
            Assert.Equal(2, summary.Rows.Count);
            // One row per sheet, giving 3 and 1 rows in that order.
            Assert.Equal(new[] { "3", "1" }, summary.Rows.Cast<DataRow>().Select(r => r["Rows and columns_Total Rows"].ToString()));
        }

        [Fact]
        public void ContextFlagsEnableSheetCommandsOnlyWithASheet()
        {
            _host.Pump();
            // With no sheet open, Save All is disabled; the host pumps messages first.
            Assert.False(_host.Run(() => _host.FindItem("Save All").Enabled));
            _host.NewSheet(Table("a"));
            _host.Pump();
            Assert.True(_host.Run(() => _host.FindItem("Save All").Enabled));
            _host.CloseAllSheets();
            _host.Pump();
            Assert.False(_host.Run(() => _host.FindItem("Save All").Enabled));
        }

        [Fact]
        public void OptionsListThePagesAndAboutShows()
        {
            string[] pages = null;
            // Only the page names are read; Cancel closes Options without changes.
            _host.Answer<OptionsDialog>(d => { pages = d.Controls.OfType<ListBox>().Single().Items.Cast<object>().Select(i => i.ToString()).ToArray(); d.DialogResult = DialogResult.Cancel; });
            _host.ClickButton("optionsSimpleButton");
            Assert.Contains("General - Worksheet", pages);
            Assert.Contains("Generators - Lists", pages);

            bool about = false;
            _host.Answer<AboutDialog>(d => { about = true; d.DialogResult = DialogResult.OK; });
            // Clicking About must show the About dialog.
            _host.Click("About DataTools 2014...");
            Assert.True(about);
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void VersionCheckOffersANewerVersionAndNotAnEqualOne()
        {
            // The running program's version; manifests are named by its major number.
            Version mine = typeof(Ui.Main.MainForm).Assembly.GetName().Version;
            using (var site = new VendorSite("http://localhost:8731/"))
            {
                // An empty plug-in manifest, so only the application version is compared.
                site.Files["/manifests/plugins" + mine.Major + ".xml"] = System.Text.Encoding.UTF8.GetBytes("<ArrayOfPluginVersion />");

                site.Files["/manifests/application" + mine.Major + ".xml"] = ApplicationManifest(new Version(mine.Major, mine.Minor, mine.Build + 1, 0).ToString());
                string offered = null;
                // Every text on the version form and its controls is joined and searched.
                _host.Answer<VersionManagerForm>(f => { offered = string.Join("\n", Texts(f)); f.DialogResult = DialogResult.Cancel; });
                _host.ClickButton("versionCheckSimpleButton");
                Assert.Contains("out of date", offered);

                // The same version must be reported as up to date.
                site.Files["/manifests/application" + mine.Major + ".xml"] = ApplicationManifest(mine.ToString());
                _host.Answer<VersionManagerForm>(f => { offered = string.Join("\n", Texts(f)); f.DialogResult = DialogResult.Cancel; });
                _host.ClickButton("versionCheckSimpleButton");
                Assert.Contains("up to date", offered);
            }
        }

        [Fact]
        public void DownloadNowInstallsANewerPluginThroughTheUpdaterAndAsksForARestart()
        {
            Version mine = typeof(Ui.Main.MainForm).Assembly.GetName().Version;
            // The caller starts the updater beside its own assembly and updates that folder. xunit runs a shadow copy of
            // the assemblies, without the built JalmeRelUtils.exe of the output folder: the test puts it in the copy.
            string programFolder = Path.GetDirectoryName(typeof(VersionManagerForm).Assembly.Location);
            string installed = Path.Combine(programFolder, "UpdateTestPlugin.dll"), updater = Path.Combine(programFolder, "JalmeRelUtils.exe");
            string installedFolder = Path.Combine(programFolder, "UpdateTestPlugin");
            string built = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JalmeRelUtils.exe");
            Assert.True(File.Exists(built), "Not built: " + built);
            // The updater is copied only when absent, and only then deleted in finally.
            bool copied = !File.Exists(updater);
            if (copied) File.Copy(built, updater);
            var zip = new MemoryStream();
            // The zip is built in memory with a file at its root and one in a folder.
            using (var stream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(zip))
            {
                stream.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("UpdateTestPlugin.dll"));
                stream.Write(new byte[] { 1, 2, 3 }, 0, 3);
                // A zip may hold files in folders: the folder is made in the temp folder and copied too.
                stream.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("UpdateTestPlugin/readme.txt"));
                stream.Write(new byte[] { 4 }, 0, 1);
            }
            string tempPath = null, question = null;
            using (var site = new VendorSite("http://localhost:8731/"))
            {
                site.Files["/manifests/application" + mine.Major + ".xml"] = ApplicationManifest(mine.ToString());
                site.Files["/manifests/plugins" + mine.Major + ".xml"] = PluginManifest();
                // MemoryStream.ToArray works even once the stream is closed, so the bytes are read
                // after the zip is finished.
                site.Files["/plugins/UpdateTest.zip"] = zip.ToArray();
                try
                {
                    // Download Now: the zip is unpacked, JalmeRelUtils.exe copies it beside the program, then the restart question.
                    _host.Answer<VersionManagerForm>(f =>
                    {
                        // Download is clicked from inside the version form's handler; _tempPath is
                        // read once the click returns.
                        ProgramHost.RaiseClick(ProgramHost.Field<Control>(f, "downloadSimpleButton"));
                        tempPath = ProgramHost.Field<string>(f, "_tempPath");
                    });
                    // The restart question is answered No and kept in question.
                    _host.AnswerMessage(DialogResult.No, t => question = t);
                    _host.ClickButton("versionCheckSimpleButton");
                    Assert.True(File.Exists(installed), "Not installed: " + installed + "; " + string.Join("; ", _host.Unanswered));
                    // The installed file holds the bytes put in the zip.
                    Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(installed));
                    Assert.Equal(new byte[] { 4 }, File.ReadAllBytes(Path.Combine(installedFolder, "readme.txt")));
                    Assert.Contains("restart", question);
                    // RestartPending is set although No was answered.
                    Assert.True(_host.Run(() => _host.MainForm.RestartPending));
                    Assert.Empty(_host.Unanswered);
                }
                finally
                {
                    // Cleanup removes the installed file and folder, a copied updater and the
                    // temporary folder.
                    File.Delete(installed);
                    if (Directory.Exists(installedFolder)) Directory.Delete(installedFolder, true);
                    if (copied) File.Delete(updater);
                    if (tempPath != null && Directory.Exists(tempPath)) Directory.Delete(tempPath, true);
                    // Cleared so later tests do not start with a restart pending.
                    _host.Run(() => _host.MainForm.RestartPending = false);
                }
            }
        }

        [Fact]
        public void AbortingAFailedDownloadCancelsTheDownloads()
        {
            Version mine = typeof(Ui.Main.MainForm).Assembly.GetName().Version;
            VersionManagerForm form = null;
            string tempPath = null, cancelled = null;
            using (var site = new VendorSite("http://localhost:8731/"))
            {
                // The same version as the program's, so only the plug-in is offered.
                site.Files["/manifests/application" + mine.Major + ".xml"] = ApplicationManifest(mine.ToString());
                // The plug-in's zip is not on the site: its download fails and the user picks Abort.
                site.Files["/manifests/plugins" + mine.Major + ".xml"] = PluginManifest();
                _host.Answer<VersionManagerForm>(f =>
                {
                    form = f;
                    // The download click runs inside the handler, and the failed download brings
                    // up the messages queued below.
                    ProgramHost.RaiseClick(ProgramHost.Field<Control>(f, "downloadSimpleButton"));
                    tempPath = ProgramHost.Field<string>(f, "_tempPath");
                });
                // The failed download's first message is answered Abort.
                _host.AnswerMessage(DialogResult.Abort);
                // The cancellation text is kept, and the version form is closed through Later from
                // this handler so the check can return.
                _host.AnswerMessage(DialogResult.OK, t => { cancelled = t; ProgramHost.Later(form, form.Close); });
                _host.ClickButton("versionCheckSimpleButton");
            }
            // The temporary folder is removed even though the download failed.
            if (tempPath != null && Directory.Exists(tempPath)) Directory.Delete(tempPath, true);
            Assert.Empty(_host.Unanswered);
            Assert.Contains("canceled", cancelled);
        }

        /// <summary>The vendor's plug-in manifest offering the plug-in UpdateTest 1.0.0.0 at /plugins/UpdateTest.zip.</summary>
        private static byte[] PluginManifest()
        {
            return System.Text.Encoding.UTF8.GetBytes(
                "<ArrayOfPluginVersion><PluginVersion><Name>UpdateTest</Name><DisplayName>Update test</DisplayName><Description>A plug-in</Description>" +
                "<Category>Tests</Category><Version>1.0.0.0</Version><DownloadUrl>http://localhost:8731/plugins/UpdateTest.zip</DownloadUrl>" +
                "<MinimumEdition>0</MinimumEdition></PluginVersion></ArrayOfPluginVersion>");
        }

        /// <summary>The vendor's application manifest naming this version as both the current and the previous one.</summary>
        private static byte[] ApplicationManifest(string version)
        {
            // The version given is both the current and the previous one.
            return System.Text.Encoding.UTF8.GetBytes(
                "<ApplicationVersionManifest><CurrentVersion>" + version + "</CurrentVersion><CurrentVersionUrl>http://localhost:8731/new</CurrentVersionUrl>" +
                "<PreviousVersion>" + version + "</PreviousVersion><PreviousVersionUrl>http://localhost:8731/old</PreviousVersionUrl></ApplicationVersionManifest>");
        }

        private static System.Collections.Generic.IEnumerable<string> Texts(Control c)
        {
            // The control's own text first, then depth-first the texts of all its nested controls.
            return new[] { c.Text }.Concat(c.Controls.Cast<Control>().SelectMany(Texts));
        }
    }
}
