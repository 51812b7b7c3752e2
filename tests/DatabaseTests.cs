/*
 * Runs the program's database features against real MariaDB and PostgreSQL servers.
 * DatabaseServers is an xUnit class fixture: it starts both servers once for the test class, fills
 * the shop database through parameterized commands, keeps each server's start-up failure
 * separately, and on Dispose stops both servers and deletes their temp folder. Each test queues
 * answers for the dialogs it expects on the shared ProgramHost, then clicks a menu item, so the
 * answers must be registered before the click that opens those dialogs. Results are read from
 * worksheets on the UI thread through ProgramHost.Run. The constructor and Dispose close all
 * sheets and drop leftover answers, so one test does not see another's state.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using SyneLia.DataTools.DataConnections;
using SyneLia.DataTools.DataQueryBuilder;
using SyneLia.DataTools.DataProviders.Providers;
using SyneLia.DataTools.Interfaces.DataProviders;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Ui.Data.DatabaseExplorer;
using SyneLia.DataTools.Ui.Misc;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>
    /// MariaDB and PostgreSQL from Debian's packages, each started once on 127.0.0.1 in a temp
    /// folder with a user "tester" (password "secret") and a database "shop" holding two tables.
    /// A server that does not come up within its time fails the tests with its log.
    /// </summary>
    public sealed class DatabaseServers : IDisposable
    {
        public const string Password = "secret";
        /// <summary>
        /// One folder per fixture holds both servers' data, sockets and logs, so Dispose can remove
        /// everything with a single recursive delete.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "dbtests-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        private Process _mariadb;
        private string _pgBin, _pgData;
        /// <summary>
        /// A failed start is stored instead of thrown, so the other provider's tests still run;
        /// Server rethrows it when a test asks for that provider.
        /// </summary>
        public Exception MariaDbError, PostgresError;
        public string MariaDb, Postgres;

        public DatabaseServers()
        {
            Directory.CreateDirectory(_root);
            try { MariaDb = StartMariaDb(); Fill(MySql.Data.MySqlClient.MySqlClientFactory.Instance, MariaDb); }
            catch (Exception ex) { MariaDbError = ex; }
            try { Postgres = StartPostgres(); Fill(Npgsql.NpgsqlFactory.Instance, Postgres); }
            catch (Exception ex) { PostgresError = ex; }
        }

        private static int FreePort()
        {
            // Binding to port 0 lets the OS pick an unused loopback port; the listener is stopped
            // at once so the database server can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string Run(string file, string args, int seconds = 60)
        {
            var info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(info))
            {
                // Both streams are read asynchronously before waiting, so a child that fills one
                // pipe cannot block while the other is still unread.
                var output = p.StandardOutput.ReadToEndAsync();
                var error = p.StandardError.ReadToEndAsync();
                // On timeout the child is killed before throwing, so a hung tool does not outlive
                // the fixture.
                if (!p.WaitForExit(seconds * 1000)) { p.Kill(); throw new TimeoutException(file + " " + args + " did not end within " + seconds + " s"); }
                p.WaitForExit();
                // A non-zero exit puts the tool's stdout and stderr into the exception, which then
                // shows up in the failing test.
                if (p.ExitCode != 0) throw new InvalidOperationException(file + " " + args + " ended with " + p.ExitCode + ": " + output.Result + error.Result);
                return output.Result;
            }
        }

        /// <summary>
        /// id -u prints "0" only for root.
        /// </summary>
        private static bool IsRoot { get { return Run("id", "-u").Trim() == "0"; } }

        private string StartMariaDb()
        {
            string data = Path.Combine(_root, "mariadb"), socket = Path.Combine(_root, "mariadb.sock"), log = Path.Combine(_root, "mariadb.log");
            int port = FreePort();
            // Under root, mariadbd will only start when told to run as root, so the same flag goes
            // to both install and start.
            string user = IsRoot ? " --user=root" : "";
            Run("mariadb-install-db", "--no-defaults --auth-root-authentication-method=socket --skip-test-db --datadir=" + data + user, 120);
            // The server is kept as a Process so Dispose can kill it; it is not waited on here.
            _mariadb = Process.Start(new ProcessStartInfo("mariadbd", "--no-defaults --datadir=" + data + " --socket=" + socket + " --port=" + port + " --bind-address=127.0.0.1 --pid-file=" + Path.Combine(_root, "mariadb.pid") + " --log-error=" + log + user) { UseShellExecute = false });
            // The socket file is treated as the sign that the server accepts connections; the root
            // account uses socket authentication in the next step.
            WaitFor(() => File.Exists(socket), 60, "MariaDB", log);
            Run("mariadb", "--no-defaults -S " + socket + " -u root -e \"CREATE DATABASE shop; CREATE USER 'tester'@'%' IDENTIFIED BY '" + Password + "'; GRANT ALL ON shop.* TO 'tester'@'%';\"");
            return "Server=127.0.0.1;Port=" + port + ";Database=shop;Uid=tester;Pwd=" + Password + ";SslMode=None;Connection Timeout=10";
        }

        private string StartPostgres()
        {
            // Takes the first folder that has initdb, going through the version folders from the
            // last name to the first in ordinal order (for example "16" before "15").
            _pgBin = Directory.GetDirectories("/usr/lib/postgresql").OrderByDescending(d => d).Select(d => Path.Combine(d, "bin")).FirstOrDefault(d => File.Exists(Path.Combine(d, "initdb")));
            if (_pgBin == null) throw new FileNotFoundException("No PostgreSQL in /usr/lib/postgresql (.ci/run installs it)");
            _pgData = Path.Combine(_root, "pg");
            string pwFile = Path.Combine(_root, "pgpass"), log = Path.Combine(_root, "pg.log");
            // initdb reads the tester password from this file.
            File.WriteAllText(pwFile, Password + "\n");
            int port = FreePort();
            // As root, PostgreSQL runs as the postgres user, which owns its folder.
            string prefix = IsRoot ? "-u postgres -- " : null;
            // The postgres user must own the folder to write its data directory and log under it.
            if (prefix != null) Run("chown", "-R postgres " + _root);
            PgRun("initdb", "-D " + _pgData + " -U tester --auth=md5 --pwfile=" + pwFile, prefix);
            // -w makes pg_ctl wait up to 60 s for the server to accept connections; -k places the
            // server's Unix socket in the temp folder.
            PgRun("pg_ctl", "-D " + _pgData + " -l " + log + " -w -t 60 -o \"-p " + port + " -k " + _root + " -c listen_addresses=127.0.0.1\" start", prefix);
            // createdb authenticates with md5 over TCP, so the password comes from PGPASSWORD in
            // the environment.
            PgRun("createdb", "-h 127.0.0.1 -p " + port + " -U tester shop", prefix, "PGPASSWORD=" + Password);
            return "Host=127.0.0.1;Port=" + port + ";Database=shop;Username=tester;Password=" + Password + ";Timeout=10";
        }

        private string PgRun(string tool, string args, string runuser, string env = null)
        {
            string exe = Path.Combine(_pgBin, tool);
            if (runuser == null && env == null) return Run(exe, args, 90);
            // With runuser "-u postgres -- " and env "PGPASSWORD=secret", this runs: runuser -u
            // postgres -- env PGPASSWORD=secret <bin>/createdb <args>.
            return Run(runuser != null ? "runuser" : "env", (runuser ?? "") + (env != null ? "env " + env + " " : "") + exe + " " + args, 90);
        }

        private static void WaitFor(Func<bool> ready, int seconds, string what, string log)
        {
            // Polls every 200 ms; on timeout the server's log, if written, goes into the exception
            // message.
            for (var watch = Stopwatch.StartNew(); !ready(); Thread.Sleep(200))
                if (watch.Elapsed.TotalSeconds > seconds)
                    throw new TimeoutException(what + " did not start within " + seconds + " s: " + (File.Exists(log) ? File.ReadAllText(log) : "no log"));
        }

        /// <summary>Two tables, customers and orders, filled through parameters.</summary>
        private static void Fill(DbProviderFactory factory, string connectionString)
        {
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = connectionString;
                connection.Open();
                // The same DDL and inserts work on both MariaDB and PostgreSQL, so one routine
                // fills both.
                Execute(connection, "CREATE TABLE customers (id INT PRIMARY KEY, name VARCHAR(40))");
                Execute(connection, "CREATE TABLE orders (id INT PRIMARY KEY, customer_id INT, amount DECIMAL(10,2))");
                foreach (object[] row in new[] { new object[] { 1, "Ann" }, new object[] { 2, "Bob" } })
                    Execute(connection, "INSERT INTO customers (id, name) VALUES (@id, @name)", row);
                // These rows make Ann's orders total 5.5 + 7 = 12.50 and Bob's 3.00, which the
                // query test expects.
                foreach (object[] row in new[] { new object[] { 10, 1, 5.5m }, new object[] { 11, 1, 7m }, new object[] { 12, 2, 3m } })
                    Execute(connection, "INSERT INTO orders (id, customer_id, amount) VALUES (@id, @customer_id, @amount)", row);
            }
        }

        private static void Execute(DbConnection connection, string sql, params object[] values)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                // Names come from the text after each '@': "VALUES (@id, @name)" gives "id" and
                // "name". Values are matched to names by position, so a row must list values in
                // the order its names appear, with no more values than names.
                string[] names = sql.Split('@').Skip(1).Select(s => new string(s.TakeWhile(c => char.IsLetter(c) || c == '_').ToArray())).ToArray();
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "@" + names[i];
                    parameter.Value = values[i];
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Each step has its own try, so a failed kill or stop does not keep the temp folder
            // from being deleted.
            try { if (_mariadb != null && !_mariadb.HasExited) { _mariadb.Kill(); _mariadb.WaitForExit(10000); } } catch (Exception) { }
            // Stops PostgreSQL under the same user that started it.
            try { if (_pgData != null) PgRun("pg_ctl", "-D " + _pgData + " -m fast -w -t 30 stop", IsRoot ? "-u postgres -- " : null); } catch (Exception) { }
            try { Directory.Delete(_root, true); } catch (Exception) { }
        }
    }

    /// <summary>Saved connections, providers, direct import and the query builder, through ProgramHost.</summary>
    [Collection(ProgramCollection.Name)]
    public class DatabaseTests : IClassFixture<DatabaseServers>, IDisposable
    {
        private readonly ProgramHost _host;
        private readonly DatabaseServers _servers;

        public DatabaseTests(ProgramHost host, DatabaseServers servers)
        {
            _host = host;
            _servers = servers;
            _host.CloseAllSheets();
            // Unanswered text left from an earlier test would otherwise show up in this test's
            // assertion messages.
            _host.Unanswered.Clear();
            // Answers a failed test left unused would answer this test's windows.
            ((System.Collections.IList)typeof(ProgramHost).GetField("_answers", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_host)).Clear();
        }

        public void Dispose() { _host.CloseAllSheets(); }

        private string Server(string provider)
        {
            // Any provider name other than "MySQL" selects PostgreSQL.
            Exception error = provider == "MySQL" ? _servers.MariaDbError : _servers.PostgresError;
            if (error != null) throw new InvalidOperationException(provider + " server did not start: " + error.Message, error);
            return provider == "MySQL" ? _servers.MariaDb : _servers.Postgres;
        }

        private static void Click(Control button) { ProgramHost.RaiseClick(button); }

        /// <summary>Closes the dialog with Cancel (a posted WM_CLOSE as well: the exception dialog's web view can leave the flag unseen).</summary>
        private static void Cancel(Form dialog)
        {
            dialog.DialogResult = DialogResult.Cancel;
            // The close is posted, so it runs after the current handler returns; the Visible check
            // skips it if the dialog has already closed.
            dialog.BeginInvoke((MethodInvoker)(() => { if (dialog.Visible) dialog.Close(); }));
        }

        /// <summary>Answers the builder dialog with the connection string and the name dialog with the name, as the user types them.</summary>
        private void AnswerNewConnection(string name, string connectionString)
        {
            // Both answers are queued before anything is clicked; each is given the dialog of its
            // type when that dialog opens.
            _host.Answer<ConnectionNameEditorDialog>(d => { ProgramHost.Field<Control>(d, "nameTextEdit").Text = name; Click(ProgramHost.Field<Control>(d, "okSimpleButton")); });
            _host.Answer<DbConnectionBuilderDialog>(d => { d.SetInitialConnectionString(connectionString); d.DialogResult = DialogResult.OK; });
        }

        /// <summary>Clicks New, then focuses the new connection (the grid keeps the row it had) and clicks Test.</summary>
        private static void NewAndTest(ConnectionStringDialog d, string name)
        {
            Click(ProgramHost.Field<Control>(d, "newSimpleButton"));
            // Finds the new connection by name under the selected provider; names carry a random
            // suffix, so Single finds exactly one.
            d.FocusedConnectionString = d.ConnectionStringContainer[d.SelectedDataProvider.UniqueName].ConnectionStrings.Single(c => c.Name == name);
            Click(ProgramHost.Field<Control>(d, "testSimpleButton"));
        }

        private string[][] SheetRows(string title)
        {
            // Values go through the invariant culture, so a decimal reads as "12.50" whatever the
            // machine's culture is.
            return _host.Run(() => _host.MainForm.Worksheets.Single(w => w.Title.StartsWith(title)).Data.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray()).ToArray());
        }

        [Theory]
        [InlineData("MySQL")]
        [InlineData("PostgreSQL")]
        public void SaveTestImportTwoTablesAndRunAQuery(string provider)
        {
            // The random suffix keeps the saved connection distinct from those saved by earlier
            // runs in the same settings.
            string connectionString = Server(provider), name = provider + " shop " + Guid.NewGuid().ToString("N").Substring(0, 6);
            string tested = null;
            AnswerNewConnection(name, connectionString);
            // The text of the message box shown by Test is captured to check it says the
            // connection succeeded.
            _host.AnswerMessage(DialogResult.OK, t => tested = t);
            _host.Answer<ConnectionStringDialog>(d =>
            {
                NewAndTest(d, name);
                // Select is clicked through ProgramHost.Later, after New and Test have run, not
                // inside the same handler call.
                ProgramHost.Later(d, () => Click(ProgramHost.Field<Control>(d, "selectSimpleButton")));
            });
            string[] listed = null;
            _host.Answer<DirectImportDialog>(d =>
            {
                var list = ProgramHost.Field<CheckedListBox>(d, "objectsCheckedListBox");
                listed = list.Items.Cast<object>().Select(i => i.ToString()).ToArray();
                for (int i = 0; i < list.Items.Count; i++)
                    if (list.Items[i].ToString().EndsWith("customers") || list.Items[i].ToString().EndsWith("orders")) list.SetItemChecked(i, true);
                d.UpdateContexts();
                Click(ProgramHost.Field<Control>(d, "okSimpleButton"));
            });

            // Opens the connection manager for the provider; the answers queued above then drive
            // the dialogs in turn.
            _host.Click(provider);

            // Zero pending answers means each dialog the test expected did open.
            Assert.True(_host.PendingAnswers == 0, "Unanswered: " + string.Join("; ", _host.Unanswered));
            Assert.Equal("Connection successful.", tested);
            // The database holds only the two tables made by Fill, so the dialog must list exactly
            // two objects.
            Assert.Equal(2, listed.Length);
            // A title used before in the session gets a number.
            Assert.Equal(new[] { "customers", "orders" }, _host.Run(() => _host.MainForm.Worksheets.Select(w => w.Title.TrimEnd("0123456789".ToCharArray())).OrderBy(t => t).ToArray()));
            Assert.Equal(new[] { new[] { "1", "Ann" }, new[] { "2", "Bob" } }, SheetRows("customers"));
            Assert.Equal(3, SheetRows("orders").Length);
            Assert.Empty(_host.Unanswered);
            _host.CloseAllSheets();

            // The query builder picks the connection just saved (the dialog shows the last choice).
            const string query = "SELECT c.name, SUM(o.amount) AS total FROM customers c JOIN orders o ON o.customer_id = c.id GROUP BY c.name ORDER BY c.name";
            // No New this time: Select takes the connection the dialog already has chosen.
            _host.Answer<ConnectionStringDialog>(d => Click(ProgramHost.Field<Control>(d, "selectSimpleButton")));
            _host.Answer<QueryBuilderForm>(d =>
            {
                ProgramHost.Field<TextBox>(d, "queryTextBox").Text = query;
                Click(ProgramHost.Field<Control>(d, "okSimpleButton"));
            });
            _host.Click("DataTools.DataQueryBuilder.Importer");

            Assert.True(_host.PendingAnswers == 0, "Unanswered: " + string.Join("; ", _host.Unanswered));
            SheetRead sheet = _host.Run(() => new SheetRead(_host.MainForm.ActiveWorksheet));
            // The grouped sums traced from Fill: Ann 5.5 + 7 = 12.50, Bob 3.00, ordered by name.
            Assert.Equal(new[] { new[] { "Ann", "12.50" }, new[] { "Bob", "3.00" } }, sheet.Rows);
            // The query text has to appear in the sheet's comments.
            Assert.Contains(query, sheet.Comments);
        }

        /// <summary>What a test reads of a sheet, taken on the UI thread.</summary>
        private class SheetRead
        {
            public readonly string[][] Rows;
            public readonly string Comments;
            public SheetRead(Interfaces.HostApplication.IWorksheet sheet)
            {
                Rows = sheet.Data.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray()).ToArray();
                Comments = sheet.Comments;
            }
        }

        [Fact]
        public void TheManagerListsTheProvidersAndThePlaceholders()
        {
            string[] providers = null, placeholders = null;
            _host.Answer<ConnectionStringDialog>(d =>
            {
                NavBarItem[] items = ProgramHost.Field<NavBarGroup>(d, "navBarGroup").ItemLinks.Cast<NavBarItemLink>().Select(l => l.Item).ToArray();
                providers = items.Where(i => i.Tag is IDataSourceProvider).Select(i => i.Caption).ToArray();
                placeholders = items.Where(i => i.Tag is IDataSourceProviderPlaceholder).Select(i => i.Caption).ToArray();
                d.DialogResult = DialogResult.Cancel;
            });
            // The dialog is opened directly on the UI thread rather than through a menu; the
            // queued answer cancels it.
            _host.Run(() => { using (var dialog = new ConnectionStringDialog(false)) dialog.ShowDialog(); });

            foreach (string name in new[] { "PostgreSQL", "MySQL", "SQLite", "Firebird", "ODBC" })
                Assert.Contains(providers, p => p.Contains(name));
            // Mono's machine.config names System.Data.OracleClient, so Oracle is a provider here.
            foreach (string name in new[] { "Mimer", "VistaDB" })
                Assert.Contains(placeholders, p => p.Contains(name));
            // PostgreSQL and MySQL have to appear as real providers and never as placeholders.
            Assert.DoesNotContain(placeholders, p => p.Contains("PostgreSQL") || p.Contains("MySQL"));
        }

        [Serializable]
        private class NotAProvider
        {
            /// <summary>
            /// Set only by the OnDeserialized hook, so it turns true only if loading the settings
            /// deserializes this object.
            /// </summary>
            public static bool Built;
            [System.Runtime.Serialization.OnDeserialized]
            private void Deserialized(System.Runtime.Serialization.StreamingContext context) { Built = true; }
        }

        [Fact]
        public void SavedProvidersLoadBackAndNothingElseInTheSettingsIsBuilt()
        {
            var manager = _host.MainForm.DataSourceManager;
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(DataSourceManager).Assembly
                .GetType("SyneLia.DataTools.DataProviders.DataProviderSettings").GetProperty("Default").GetValue(null);
            // The stored value is restored in finally, so later tests load the real providers
            // again.
            object saved = settings["SerializedData"];
            try
            {
                // A save and load round trip of the real providers must not throw.
                _host.Run(() => { manager.Save(); manager.Load(); });
                using (var stream = new MemoryStream())
                {
                    // An array holding a type that is not a provider, written as the saved
                    // settings value.
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, new object[] { new NotAProvider() });
                    settings["SerializedData"] = Convert.ToBase64String(stream.ToArray());
                }
                Exception shown = null;
                _host.Answer<ExceptionInfoDialog>(d => { shown = d.ExceptionToShow; d.DialogResult = DialogResult.OK; });
                _host.Run(() => manager.Load());
                // Loading it has to end in a SerializationException shown to the user, with
                // NotAProvider never deserialized.
                Assert.IsType<System.Runtime.Serialization.SerializationException>(shown);
                Assert.False(NotAProvider.Built);
            }
            finally { settings["SerializedData"] = saved; }
        }

        [Fact]
        public void AWrongPasswordIsReportedAsUnableToConnect()
        {
            // Only the password in the working connection string changes, so a failure can come
            // from authentication alone.
            string connectionString = Server("MySQL").Replace("Pwd=" + DatabaseServers.Password, "Pwd=wrong");
            Exception shown = null;
            string name = "wrong password " + Guid.NewGuid().ToString("N").Substring(0, 6);
            AnswerNewConnection(name, connectionString);
            _host.Answer<ExceptionInfoDialog>(d => { shown = d.ExceptionToShow; d.DialogResult = DialogResult.OK; });
            _host.Answer<ConnectionStringDialog>(d =>
            {
                NewAndTest(d, name);
                // After the failed test the manager is cancelled, so no import follows.
                ProgramHost.Later(d, () => Cancel(d));
            });

            _host.Click("MySQL");

            // A null here means the error dialog never opened; the message lists the answers that
            // went unused.
            Assert.True(shown != null, "Unanswered: " + string.Join("; ", _host.Unanswered));
            Assert.Equal("Unable to connect to the data source.", shown.Message);
            // The server's own refusal is kept as the inner exception under the program's general
            // message.
            Assert.Contains("Access denied", shown.InnerException.Message);
            // A failed connection must leave no worksheet open.
            Assert.Empty(_host.MainForm.Worksheets);
        }
    }
}
