/*
 * UI-level tests for the Send To and web-service commands: SMS sending, Postcode Anywhere address,
 * banking and profiling processes, bulk e-mail and clipboard Send To. Each test opens a worksheet
 * built from an in-memory table with every row selected. It then registers answers for the dialogs
 * and message boxes it expects, clicks a command by name, and checks the active sheet, the
 * captured texts or what the stub servers recorded. The host and the settings defaults are shared
 * between tests, so the constructor resets the host and tests that change settings put them back
 * in finally blocks.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Stubs.PostcodeAnywhere;
using Stubs.SmsGateway;
using SyneLia.DataTools.BulkSendTo.Email;
using SyneLia.DataTools.BulkSendTo.Sms;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.PostcodeAnywhere;
using SyneLia.DataTools.PostcodeAnywhere.Addresses;
using SyneLia.DataTools.PostcodeAnywhere.Management;
using SyneLia.DataTools.PostcodeAnywhere.Miscellaneous;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Ui.Misc;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>Send to and web services: SMS, the address and banking services, bulk e-mail, Send To clipboard.</summary>
    [Collection(ProgramCollection.Name)]
    public class ServicesTests
    {
        /// <summary>
        /// Collection fixture injected by xUnit; every test in the ProgramCollection shares this
        /// one instance and the tests run one after another.
        /// </summary>
        private readonly ProgramHost _host;

        public ServicesTests(ProgramHost host)
        {
            _host = host;
            // Clears sheets and unanswered-dialog reports left by an earlier test, so
            // ActiveMdiChild and Unanswered reflect only this test.
            _host.CloseAllSheets();
            _host.Unanswered.Clear();
            // The stubs listen on the URLs already held in the settings, so the program's own
            // clients reach them without any change of configuration.
            PostcodeAnywhereServer.Start(PostcodeAnywhereSettings.Default.ServiceUrl);
            SmsGatewayServer.Start(TxtLocalSettings.Default.GatewayUrl);
        }

        #region Helpers

        /// <summary>Clicks the form's button with this caption.</summary>
        private static void Press(Form form, string caption)
        {
            // Declared as null first so that the lambda can call itself. The search is depth-first
            // and returns the first Button whose text, with mnemonic ampersands removed, equals
            // the caption, so "&OK" matches "OK". If no button matches, the cast yields null and
            // the click throws.
            Func<Control, Control> find = null;
            find = c => c is Button && c.Text.Replace("&", "") == caption ? c : c.Controls.Cast<Control>().Select(find).FirstOrDefault(x => x != null);
            ((Button)find(form)).PerformClick();
        }


        /// <summary>
        /// Each column is added by name only, so all columns hold strings. A call with no rows
        /// gives an empty table that has only headers.
        /// </summary>
        private static DataTable Table(string[] columns, params string[][] rows)
        {
            var table = new DataTable("Data");
            foreach (string c in columns) table.Columns.Add(c);
            foreach (string[] r in rows) table.Rows.Add(r);
            return table;
        }

        /// <summary>
        /// Selection is done on the UI thread through Run, because the commands act on the selected
        /// rows of the sheet.
        /// </summary>
        private IWorksheet Sheet(DataTable table)
        {
            IWorksheet sheet = _host.NewSheet(table);
            _host.Run(() => sheet.MainView.SelectAll());
            return sheet;
        }

        /// <summary>
        /// Reads the form's private status label by reflection. If the field is renamed, GetField
        /// returns null and the call throws. The bulk e-mail test polls this label for "Finished"
        /// or "Error".
        /// </summary>
        private static string Status(SendJobForm form) { return ((Control)typeof(SendJobForm).GetField("statusLabelControl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form)).Text; }

        /// <summary>
        /// Commands leave their output in the active MDI child, either a new results sheet or the
        /// sheet they ran on, so tests read that sheet's Data after each click.
        /// </summary>
        private DataTable ActiveData() { return _host.Run(() => ((IWorksheet)_host.MainForm.ActiveMdiChild).Data); }

        /// <summary>Keys of an account registered with the service's replacement (the register test goes through the dialog).</summary>
        private static void EnsureAccount()
        {
            // Runs only once per shared session: after the first call the account is set up and
            // later calls return at once.
            if (AccountManager.IsSetup) return;
            using (var client = new SyneLia.DataTools.PostcodeAnywhere.PCARegisterAccount.PostcodeAnywhere_SoapClient())
            {
                // First() takes the first record of the reply. Its ClickKey becomes the standard
                // key and its UserKey becomes the PAF key.
                var keys = client.Management_Accounts_Add_v1_00(AccountManager.MasterAccountKey, "test", "Ann", "Lee", "ann@test.example", "", "", "", "", "", "", "", "", "UK", "secret1").First();
                PostcodeAnywhereSettings.Default.StandardKey = keys.ClickKey;
                PostcodeAnywhereSettings.Default.PafKey = keys.UserKey;
            }
        }

        /// <summary>Clicks the process; its field mapping dialog is taken as it maps itself (but for the outputs skipped), and the cost warning is continued.</summary>
        private void RunMapped<TPreDialog>(string process, params string[] outputs) where TPreDialog : Form
        {
            // Processes need account keys before they can call the service, so the account is
            // ensured before anything is queued.
            EnsureAccount();
            _host.Answer<TPreDialog>(d =>
            {
                // Looks only at direct children of the dialog. With no outputs given, no combo is
                // touched and the dialog is accepted as it mapped itself. Otherwise, any mapped
                // output combo whose Tag's first entry is not listed is set to index 0, the skip
                // item. For example, passing "DistrictName" and "OsGrid" keeps those two outputs
                // and skips the rest.
                foreach (var combo in d.Controls.OfType<ComboBoxEdit>().Where(c => outputs.Length > 0 && c.SelectedIndex >= 0 && c.Properties.Items[0] as string == FieldMappingPreDialog.STRING_SKIP && !outputs.Contains(((string[])c.Tag)[0])))
                    combo.SelectedIndex = 0;
                Press(d, "OK");
            });
            _host.Answer<PreOperationWarningDialog>(d => Press(d, "Continue"));
            // Reselects all rows, because an earlier process may have changed the active sheet or
            // its selection.
            _host.Run(() => ((IWorksheet)_host.MainForm.ActiveMdiChild).MainView.SelectAll());
            _host.Click(process);
            // Every queued answer must have been used by the click. If not, the message names the
            // process and the dialogs that went unanswered.
            Assert.True(_host.PendingAnswers == 0, process + ": " + string.Join("; ", _host.Unanswered));
        }
        #endregion

        [Fact]
        public void SmsTestSendThenRealSendGivesTheResultsSheet()
        {
            // Delivered keeps messages from earlier tests, so the count taken below lets the
            // assertion look only at this test's messages.
            SmsGatewayServer.AddAccount("sms@test.example", "secret", 10);
            TxtLocalSettings.Default.AccountEmailAddress = "sms@test.example";
            TxtLocalSettings.Default.AccountPassword = "secret";
            TxtLocalSettings.Default.FromName = "Tester";
            TxtLocalSettings.Default.FirstTime = false;
            int before = SmsGatewayServer.Delivered.Count;
            Sheet(Table(new[] { "Mobile", "Text" }, new[] { "447700900001", "Hello Ann" }, new[] { "447700900002", "Hello Bob" }));
            string refused = null, warning = null, done = null;
            // The send dialog is driven twice: once with both fields on column 0, which is
            // refused, and then with the message on column 1.
            _host.Answer<SendMessagesDialog>(d => ProgramHost.Later(d, () =>
            {
                // The same column for the number and the message is refused.
                ProgramHost.Find<ComboBoxEdit>(d, "destinationFieldComboBoxEdit").SelectedIndex = 0;
                ProgramHost.Find<ComboBoxEdit>(d, "messageFieldComboBoxEdit").SelectedIndex = 0;
                Press(d, "Send Now");
                ProgramHost.Find<ComboBoxEdit>(d, "messageFieldComboBoxEdit").SelectedIndex = 1;
                Press(d, "Send Now");
            }));
            // Message boxes are answered in the order they appear: the refusal with OK, the credit
            // warning with Yes to go on, and the completion notice with OK.
            _host.AnswerMessage(DialogResult.OK, t => refused = t);
            _host.AnswerMessage(DialogResult.Yes, t => warning = t);
            _host.AnswerMessage(DialogResult.OK, t => done = t);
            _host.Click("BulkSend.Sms");

            Assert.Empty(_host.Unanswered);
            Assert.Equal("You must select a different field for the destination number and the message.", refused);
            // Two rows of short text give the estimate of 2 credits.
            Assert.StartsWith("The message(s) you are about to send will use an estimated 2 credits.", warning);
            Assert.StartsWith("Messages were sent.", done);
            // Each delivered record is joined as number, sender name and text, so the configured
            // FromName "Tester" shows up on both messages.
            Assert.Equal(new[] { "447700900001 Tester Hello Ann", "447700900002 Tester Hello Bob" },
                SmsGatewayServer.Delivered.Skip(before).Select(m => m.Item1 + " " + m.Item2 + " " + m.Item3));
            IWorksheet results = _host.Run(() => (IWorksheet)_host.MainForm.ActiveMdiChild);
            Assert.Equal(2, _host.Run(() => results.Data.Rows.Count));
            Assert.StartsWith("Credits used: 2", _host.Run(() => results.Comments));
        }

        [Fact]
        public void RegisterMyAccountShowAndPurchaseCredits()
        {
            // Both keys are emptied so that the My Account dialog opens on an account that is not
            // registered.
            PostcodeAnywhereSettings.Default.StandardKey = PostcodeAnywhereSettings.Default.PafKey = "";
            Sheet(Table(new[] { "A" }));
            // Register... opens the registration dialog, which the next handler answers, and OK
            // then closes My Account.
            _host.Answer<MyAccountDialog>(d => ProgramHost.Later(d, () => { Press(d, "Register..."); Press(d, "OK"); }));
            _host.Answer<RegisterAccountDialog>(d =>
            {
                // Each pair names a control and its text, so "forename:Ann" puts "Ann" into
                // forenameTextEdit.
                foreach (var f in new[] { "forename:Ann", "surname:Lee", "emailAddress:ann@test.example", "password:secret1", "confirmPassword:secret1" })
                    ProgramHost.Find<TextEdit>(d, f.Split(':')[0] + "TextEdit").Text = f.Split(':')[1];
                ProgramHost.Find<CheckEdit>(d, "agreeCheckEdit").Checked = true;
                Press(d, "OK");
            });
            _host.Click("DataTools.PostcodeAnywhere.Management.MyAccount");
            Assert.Empty(_host.Unanswered);
            Assert.True(AccountManager.IsSetup);
            // The stub's key has four groups of four upper-case letters or digits joined by
            // hyphens.
            Assert.Matches("^[0-9A-Z]{4}(-[0-9A-Z]{4}){3}$", PostcodeAnywhereSettings.Default.StandardKey);

            _host.Answer<ShowCreditsDialog>(d => Press(d, "Show as Worksheet"));
            _host.Click("DataTools.PostcodeAnywhere.Management.ShowCredits");
            // Each credit row is joined with spaces, one row for each of the three services the
            // stub reports.
            Assert.Equal(new[] { "Standard 500 100", "FullPaf 500 100", "Postzone 500 100" }, ActiveData().Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));

            // The purchase page is handed to the desktop's browser, which this machine lacks: the host reports that.
            _host.Click("DataTools.PostcodeAnywhere.Management.PurchaseCredits");
            // The failure to start a browser is recorded in Unanswered, and no dialog appears, so
            // this is checked instead of an answer.
            Assert.Contains(_host.Unanswered, u => u.Contains("Cannot find the specified file") && u.Contains("GoToPurchaseUrl"));
        }

        [Fact]
        public void AllAddressesForAPostcodeFromProcessAndImporter()
        {
            EnsureAccount();
            Sheet(Table(new[] { "Postcode" }, new[] { "SW1A 2AA" }));
            // OK accepts the value the input dialog offers, with no text typed.
            _host.Answer<StringInputDialog>(d => Press(d, "OK"));
            _host.Click("DataTools.PostcodeAnywhere.Addresses.GetAllAddressesFromPostcode");
            Assert.Equal(new[] { "Prime Minister's Office, 10 Downing Street|LONDON|SW1A 2AA" }, ActiveData().Rows.Cast<DataRow>().Select(r => r["StreetAddress"] + "|" + r["Place"] + "|" + r["Postcode"]));

            // A lower-case postcode is typed in, and the importer still returns the stub's two
            // addresses for it.
            _host.Answer<StringInputDialog>(d => { ProgramHost.Find<TextEdit>(d, "valueTextEdit").Text = "te57 1ab"; Press(d, "OK"); });
            _host.Click("DataTools.PostcodeAnywhere.Addresses.GetAllAddressesFromPostcodeImporter");
            Assert.Empty(_host.Unanswered);
            Assert.Equal(2, ActiveData().Rows.Count);
        }

        [Fact]
        public void StreetFullAddressPostzonAndCleansing()
        {
            EnsureAccount();
            IWorksheet sheet = Sheet(Table(new[] { "Postcode" }, new[] { "SW1A 2AA" }, new[] { "EH1 2NG" }));
            string found = null;
            // Captures the summary message that the street lookup shows after it runs.
            _host.AnswerMessage(DialogResult.OK, t => found = t);
            RunMapped<GetStreetAddressPreDialog>("DataTools.PostcodeAnywhere.Addresses.GetStreetFromPostcode");
            Assert.Equal("2 matching records were found", found);
            DataTable data = _host.Run(() => sheet.Data);
            Assert.Contains("Downing Street", string.Join("|", data.Rows[0].ItemArray));

            // Full address: each row's address is picked in the choose-address dialog.
            _host.Answer<ChooseAddressPreDialog>(d => Press(d, "OK"));
            // One choose-address dialog is expected for each of the two rows. Each answer picks
            // the first listed address.
            for (int i = 0; i < 2; i++)
                _host.Answer<ChooseAddressDialog>(d => { ProgramHost.Find<ListBoxControl>(d, "addressListBoxControl").SelectedIndex = 0; Press(d, "Select"); });
            _host.Click("DataTools.PostcodeAnywhere.Addresses.GetFullAddressFromPostcode");
            data = _host.Run(() => sheet.Data);
            Assert.Equal(new[] { "LONDON England Commercial", "EDINBURGH Scotland Commercial" }, data.Rows.Cast<DataRow>().Select(r => r["PostTown"] + " " + r["Country"] + " " + r["Type"]));

            RunMapped<GetPostzonPreDialog>("DataTools.PostcodeAnywhere.Addresses.GetPostzonFromPostcode", "DistrictName", "OsGrid");
            data = _host.Run(() => sheet.Data);
            Assert.Equal(new[] { "Westminster TQ 30047 79951", "City of Edinburgh NT 25150 73490" }, data.Rows.Cast<DataRow>().Select(r => r["DistrictName"] + " " + r["OsGrid"]));

            _host.CloseAllSheets();
            // A fresh sheet for cleansing. The third address matches nothing and keeps the test's
            // empty-result row.
            sheet = Sheet(Table(new[] { "Address" }, new[] { "10 Downing Street, London SW1A 2AA" }, new[] { "Flat 2, Rose House, 5 High Street, Leeds LS1 4AP" }, new[] { "nowhere" }));
            RunMapped<CleanseAddressPreDialog>("DataTools.PostcodeAnywhere.Addresses.AddressCleansing", "BuildingNumber", "PrimaryStreet", "PostTown", "Postcode");
            data = _host.Run(() => sheet.Data);
            // For the unmatched row, all four columns are empty, so the joined text is just the
            // three separating spaces.
            Assert.Equal(new[] { "10 Downing Street LONDON SW1A 2AA", "5 High Street LEEDS LS1 4AP", "   " }, data.Rows.Cast<DataRow>().Select(r => r["BuildingNumber"] + " " + r["PrimaryStreet"] + " " + r["PostTown"] + " " + r["Postcode"]));
        }

        [Fact]
        public void StreetFromPostcodeWithOnlyAPafKey()
        {
            EnsureAccount();
            // Only the PAF key is left set. The standard key is restored in finally because the
            // settings are shared with later tests.
            string standardKey = PostcodeAnywhereSettings.Default.StandardKey;
            PostcodeAnywhereSettings.Default.StandardKey = "";
            try
            {
                IWorksheet sheet = Sheet(Table(new[] { "Postcode" }, new[] { "SW1A 2AA" }));
                // The found-records message is answered without being captured.
                _host.AnswerMessage(DialogResult.OK);
                RunMapped<GetStreetAddressPreDialog>("DataTools.PostcodeAnywhere.Addresses.GetStreetFromPostcode");
                Assert.Contains("Downing Street", string.Join("|", _host.Run(() => sheet.Data).Rows[0].ItemArray));
            }
            finally { PostcodeAnywhereSettings.Default.StandardKey = standardKey; }
        }

        [Fact]
        public void IbanCardAndAcornAmongInvalidOnes()
        {
            EnsureAccount();
            IWorksheet sheet = Sheet(Table(new[] { "Iban", "Card", "Postcode" },
                new[] { "GB82 WEST 1234 5698 7654 32", "4111 1111 1111 1111", "SW1A 1AA" },
                new[] { "GB82 WEST 1234 5698 7654 33", "4111 1111 1111 1112", "EH1 2NG" },
                new[] { "DE89370400440532013000", "5500 0000 0000 0004", "ZZ1 1ZZ" }));
            // The three processes run one after another on the same sheet, and each adds its own
            // columns that the single assertion reads afterwards.
            RunMapped<SyneLia.DataTools.PostcodeAnywhere.Banking.IbanPreDialog>("DataTools.PostcodeAnywhere.Banking.Intl.Validate");
            RunMapped<SyneLia.DataTools.PostcodeAnywhere.Banking.CreditCardPreDialog>("DataTools.PostcodeAnywhere.Banking.Card.Validate");
            RunMapped<SyneLia.DataTools.PostcodeAnywhere.Profiling.GetAcornPreDialog>("DataTools.PostcodeAnywhere.Profiling.Acorn");
            DataTable data = _host.Run(() => sheet.Data);
            // The second row differs from the first only in the last digit of the IBAN and of the
            // card number, and both flags come out False. The unknown postcode ZZ1 1ZZ leaves the
            // Acorn group empty.
            Assert.Equal(new[] { "True True VISA Wealthy Executives", "False False VISA Educated Urbanites", "True True MASTERCARD " },
                data.Rows.Cast<DataRow>().Select(r => r["IsCorrect"] + " " + r["IsValid"] + " " + r["CardType"] + " " + r["AcornGroupName"]));
        }

        /// <summary>
        /// Nothing in the program opens SendJobForm (its job table, one row per mail, would come from a mail merge that is
        /// not in the code), so the test opens it with such a table; it sends through the plainest SMTP sink, written here.
        /// </summary>
        [Fact]
        public void BulkEmailSendsOneHtmlMailPerRow()
        {
            // Port 0 lets the system pick a free loopback port. The port is read back from
            // LocalEndpoint below and written into the e-mail settings.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var mails = new System.Collections.Concurrent.ConcurrentQueue<string>();
            // A minimal SMTP sink that serves one connection at a time. It sends the greeting,
            // answers EHLO with a single line that offers no extensions, and replies 250 to other
            // commands. It collects DATA up to the lone "." line, and on QUIT it replies 221 and
            // drops the connection.
            var sink = new Thread(() =>
            {
                try
                {
                    while (true)
                        using (TcpClient client = listener.AcceptTcpClient())
                        using (var stream = client.GetStream())
                        using (var reader = new StreamReader(stream, Encoding.ASCII))
                        using (var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                        {
                            writer.WriteLine("220 sink");
                            for (string line; (line = reader.ReadLine()) != null;)
                            {
                                string verb = line.Split(' ')[0].ToUpperInvariant();
                                if (verb == "DATA")
                                {
                                    writer.WriteLine("354 go on");
                                    var mail = new StringBuilder();
                                    for (string l; (l = reader.ReadLine()) != ".";) mail.AppendLine(l);
                                    mails.Enqueue(mail.ToString());
                                }
                                // After a DATA block, this line sends the 250 that accepts the
                                // mail.
                                writer.WriteLine(verb == "QUIT" ? "221 bye" : verb == "EHLO" ? "250 sink" : "250 OK");
                                if (verb == "QUIT") break;
                            }
                        }
                }
                catch (Exception) { }
            }) { IsBackground = true };
            // Stopping the listener in finally makes AcceptTcpClient throw; the empty catch ends
            // the loop. IsBackground keeps the thread from holding the process open.
            sink.Start();
            EmailSettings.Default.Host = "localhost";
            EmailSettings.Default.Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            try
            {
                var job = Table(new[] { "To", "Cc", "Bcc", "Body", "From", "FromName", "Subject" },
                    new[] { "ann@test.example", "", "", "<b>Hello Ann</b>", "shop@test.example", "Shop", "Offer 1" },
                    new[] { "bob@test.example", "cc@test.example", "", "<b>Hello Bob</b>", "shop@test.example", "Shop", "Offer 2" });
                // The job table has one row per mail, and its columns give the addresses, body,
                // sender and subject.
                using (var form = _host.Run(() => new SendJobForm(job, new string[0])))
                {
                    _host.Run(() => form.Show());
                    // Pumps the UI in 100 ms steps, up to 100 times, about ten seconds in all,
                    // until the status reads Finished.
                    for (int i = 0; i < 100 && _host.Run(() => Status(form)) != "Finished"; i++) _host.Pump(100);
                    Assert.Equal("Finished", _host.Run(() => Status(form)));
                    _host.Run(() => form.Close());
                }
                Assert.Equal(2, mails.Count);
                // The queue keeps the order in which mails arrived, so index 1 is the second mail
                // received, built from Bob's row with its Cc.
                string[] sent = mails.ToArray();
                Assert.Contains("To: bob@test.example", sent[1]);
                Assert.Contains("Cc: cc@test.example", sent[1]);
                Assert.Contains("Subject: Offer 2", sent[1]);
                Assert.Contains("text/html", sent[1]);
                Assert.Contains("Hello Bob", sent[1]);

                // With a user name and password the connection must be encrypted: this sink cannot be, so nothing is sent.
                EmailSettings.Default.Username = "shop";
                EmailSettings.Default.Password = "secret";
                Exception shown = null;
                // The send failure is shown in an exception dialog. Its exception is captured, and
                // the dialog is closed with OK.
                _host.Answer<ExceptionInfoDialog>(d => { shown = d.ExceptionToShow; d.DialogResult = DialogResult.OK; });
                using (var form = _host.Run(() => new SendJobForm(job, new string[0])))
                {
                    _host.Run(() => form.Show());
                    // Waits until the exception has been shown, not for Finished, because this run
                    // ends in the Error status.
                    for (int i = 0; i < 100 && shown == null; i++) _host.Pump(100);
                    Assert.Equal("Error", _host.Run(() => Status(form)));
                    _host.Run(() => form.Close());
                }
                // The count is still two, so the run with credentials added no mail to the sink.
                Assert.Equal(2, mails.Count);
            }
            finally
            {
                listener.Stop();
                // Credentials are cleared so that later tests use an unauthenticated connection
                // again.
                EmailSettings.Default.Username = EmailSettings.Default.Password = "";
            }
        }

        [Fact]
        public void SendToClipboardPutsTheTableAsTabSeparatedText()
        {
            Sheet(Table(new[] { "Name", "Note" }, new[] { "Ann", "a\tb" }, new[] { "Bob", "" }));
            _host.Click("DataTools.SendTo.ClipboardSendTo");
            // The header comes first, a tab inside a cell becomes a space, and every line ends
            // with a newline, including the last. The expected newlines are converted to
            // Environment.NewLine to match the platform.
            Assert.Equal("Name\tNote\r\nAnn\ta b\r\nBob\t\r\n".Replace("\r\n", Environment.NewLine), _host.Run(() => Clipboard.GetText()));
        }
    }
}
