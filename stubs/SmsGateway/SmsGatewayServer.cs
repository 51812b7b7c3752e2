// Stand-in for the SMS gateway that BulkSendTo/Sms posts to (no outside server can be had): a local HttpListener that
// answers the three form posts of BulkSendTo/Sms's TxtLocalIntegration (reseller check, credits, batch send) in the
// reply formats it parses, computing each answer from the request and the sub-accounts it holds.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Stubs.SmsGateway
{
    public static class SmsGatewayServer
    {
        private static readonly object Sync = new object();
        private static readonly Dictionary<string, Tuple<string, decimal>> Accounts = new Dictionary<string, Tuple<string, decimal>>(StringComparer.OrdinalIgnoreCase);
        private static HttpListener listener;

        /// <summary>
        /// Messages really sent (not test sends), in order: number, sender, text.
        /// </summary>
        public static readonly List<Tuple<string, string, string>> Delivered = new List<Tuple<string, string, string>>();

        /// <summary>
        /// Listens at the prefix (the program's gateway setting, e.g. http://localhost:8733/) unless already listening.
        /// </summary>
        public static void Start(string prefix)
        {
            lock (Sync)
            {
                if (listener != null) return;
                listener = new HttpListener();
                listener.Prefixes.Add(prefix);
                listener.Start();
                var l = listener;
                new Thread(() => { while (listener == l) try { var c = l.GetContext(); ThreadPool.QueueUserWorkItem(_ => Answer(c)); } catch (Exception) { } }) { IsBackground = true }.Start();
            }
        }

        public static void Stop()
        {
            lock (Sync) { if (listener != null) listener.Close(); listener = null; }
        }

        /// <summary>
        /// What the reseller does on the gateway's web site: opens a sub-account with a starting balance.
        /// </summary>
        public static void AddAccount(string email, string password, decimal credits)
        {
            lock (Sync) Accounts[email] = Tuple.Create(password, credits);
        }

        private static void Answer(HttpListenerContext context)
        {
            string reply;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                var form = reader.ReadToEnd().Split('&').Select(p => p.Split(new[] { '=' }, 2))
                    .ToDictionary(p => WebUtility.UrlDecode(p[0]), p => p.Length > 1 ? WebUtility.UrlDecode(p[1]) : "");
                Func<string, string> f = n => form.ContainsKey(n) ? form[n] : "";
                lock (Sync)
                    switch (context.Request.Url.AbsolutePath.Substring(context.Request.Url.AbsolutePath.LastIndexOf('/') + 1))
                    {
                        case "daresellercheck.php":
                            reply = f("uname") != "" && f("pword") == "usehash" && f("hash") != "" && Accounts.ContainsKey(f("email")) ? "1" : "0";
                            break;
                        case "getcredits.php":
                            reply = LoggedIn(f("uname"), f("pword")) ? Accounts[f("uname")].Item2.ToString(CultureInfo.InvariantCulture) : "ERROR: Invalid login";
                            break;
                        case "detailxmlapi.php":
                            reply = Send(f("data"), f("test") == "1");
                            break;
                        default:
                            context.Response.StatusCode = 404;
                            reply = "ERROR: Not found";
                            break;
                    }
            }
            var body = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private static bool LoggedIn(string email, string password)
        {
            return Accounts.ContainsKey(email) && Accounts[email].Item1 == password;
        }

        /// <summary>
        /// One CSV line per message after a header, lines joined by "\n": a message of up to 160 characters takes
        /// one credit, a longer one a credit per 153-character part. A test send only prices the batch; a real send
        /// needs the credits, takes them and delivers the messages. A refused batch is a line starting "ERROR".
        /// </summary>
        private static string Send(string data, bool test)
        {
            XElement sms;
            try { sms = XDocument.Parse(data).Root; }
            catch (Exception) { return "ERROR: Invalid XML"; }
            var account = sms.Element("Account");
            if (account == null || !LoggedIn((string)account.Attribute("Name"), (string)account.Attribute("Password"))) return "ERROR: Invalid login";
            var sender = account.Element("Sender");
            var from = sender == null ? "" : (string)sender.Attribute("From") ?? "";
            if (from.Length < 1 || from.Length > 11) return "ERROR: Invalid sender name";
            var messages = sender.Descendants("Msg").Select(m => new
            {
                Id = (string)m.Attribute("ID"),
                Number = (string)m.Attribute("Number") ?? "",
                Text = (string)m.Element("Text") ?? ""
            }).ToList();
            if (messages.Count == 0) return "ERROR: No messages";
            Func<string, bool> validNumber = n => n.Length >= 7 && n.Length <= 15 && n.All(char.IsDigit);
            Func<string, int> credits = t => t.Length <= 160 ? 1 : (t.Length + 152) / 153;
            var total = messages.Where(m => validNumber(m.Number)).Sum(m => credits(m.Text));
            var name = (string)account.Attribute("Name");
            if (!test)
            {
                if (total > Accounts[name].Item2) return "ERROR: Insufficient credits";
                Accounts[name] = Tuple.Create(Accounts[name].Item1, Accounts[name].Item2 - total);
                Delivered.AddRange(messages.Where(m => validNumber(m.Number)).Select(m => Tuple.Create(m.Number, from, m.Text)));
            }
            return "ID,Number,Status,CreditsRequired\n" + string.Join("\n", messages.Select(m => string.Join(",", m.Id, m.Number,
                !validNumber(m.Number) ? "Invalid number" : test ? "Test" : "Sent", validNumber(m.Number) ? credits(m.Text) : 0)));
        }
    }
}
