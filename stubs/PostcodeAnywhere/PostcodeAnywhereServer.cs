// Stand-in for the postcode, banking and account SOAP web service that PostcodeAnywhere's clients call (no outside server
// can be had): a local HttpListener that reads each SOAP 1.1 request and computes its answer from it.
// Addresses, postcode geography and ACORN profiles come from the small tables beside this file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace Stubs.PostcodeAnywhere
{
    /// <summary>
    /// Answers the service's SOAP 1.1 calls inside this process. Start runs one background thread
    /// that accepts each request and queues it on the thread pool. Answer takes the first element
    /// inside the SOAP Body as the operation and gives Services.Call getters for its single and
    /// list arguments. It writes each returned row as a name_Results element, with fields in
    /// ordinal name order, inside name_Result and name_Response. Any exception becomes a SOAP fault
    /// with status 500 and the exception's message as the faultstring.
    /// </summary>
    public static class PostcodeAnywhereServer
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ns = "http://services.postcodeanywhere.co.uk/";
        private static readonly object Sync = new object();
        private static HttpListener listener;

        /// <summary>
        /// Listens at the prefix (the clients' ServiceUrl, e.g. http://localhost:8732/PostcodeAnywhere/) unless
        /// already listening; requests are answered on pool threads.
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

        private static void Answer(HttpListenerContext context)
        {
            XElement reply;
            try
            {
                var op = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                var name = op.Name.LocalName;
                Func<string, string> arg = n => (string)op.Element(Ns + n) ?? "";
                Func<string, List<string>> list = n => op.Element(Ns + n) == null ? new List<string>() : op.Element(Ns + n).Elements().Select(e => e.Value).ToList();
                var rows = Services.Call(name, arg, list);
                reply = new XElement(Ns + (name + "_Response"), new XElement(Ns + (name + "_Result"), rows.Select(r =>
                    new XElement(Ns + (name + "_Results"), r.OrderBy(f => f.Key, StringComparer.Ordinal).Select(f => new XElement(Ns + f.Key, f.Value ?? ""))))));
            }
            catch (Exception x)
            {
                context.Response.StatusCode = 500;
                reply = new XElement(Soap + "Fault", new XElement("faultcode", "s:Server"), new XElement("faultstring", x.Message));
            }
            var body = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", reply)).ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            // One connection per call.
            context.Response.KeepAlive = false;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }

    /// <summary>
    /// The operations, each computing its result rows (field name to value) from the request's arguments.
    /// A failure is an exception whose message the client receives as the SOAP fault's text.
    /// </summary>
    public static class Services
    {
        private const int InitialCredits = 500;
        private static readonly string[] Packs = { "Standard", "FullPaf", "Postzone" };
        /// <summary>
        /// Balances exist only in this process. Each account starts every pack at 500 credits,
        /// keyed by the nine-character account part of its key plus the pack name, and all counts
        /// return to 500 when the process restarts.
        /// </summary>
        private static readonly Dictionary<string, int> Credits = new Dictionary<string, int>();
        private static readonly Dictionary<string, Dictionary<string, object>> CleanseStore = new Dictionary<string, Dictionary<string, object>>();
        /// <summary>
        /// Every address and postcode lookup searches only these embedded tables. A valid postcode
        /// that is not in them gives an empty result, not a fault.
        /// </summary>
        private static readonly List<Dictionary<string, string>> Addresses = Table("addresses.txt");
        private static readonly List<Dictionary<string, string>> Postcodes = Table("postcodes.txt");
        private static readonly string[] AddressFields = { "Company", "Department", "SubBuilding", "BuildingName", "BuildingNumber", "PoBox", "SecondaryStreet", "PrimaryStreet", "DoubleDependentLocality", "DependentLocality", "PostTown", "County" };
        private static readonly Regex PostcodePattern = new Regex(@"\b([A-Z]{1,2}[0-9R][0-9A-Z]?) ?([0-9][ABD-HJLNP-UW-Z]{2})\b");

        public static IEnumerable<Dictionary<string, object>> Call(string op, Func<string, string> a, Func<string, List<string>> list)
        {
            switch (op)
            {
                case "Management_Keys_IsChildAccount_v1_00":
                    // No account store is consulted. A child key belongs to a master key when it
                    // is well formed and its first four characters equal the four-character hash
                    // of the master key's text, whatever that text is.
                    if (!IsKey(a("ChildKey")) || a("ChildKey").Substring(0, 4) != Hash(a("MasterKey"), 4)) throw new Exception("1003: The key is not a sub-account of the master account.");
                    return Row("Result", "True");
                case "Management_Accounts_Add_v1_00": return Register(a);
                case "Management_CreditPacks_Balances_v1_00":
                    var account = Account(a("Key"));
                    lock (Credits) return Packs.Select(p => Fields("Type", p, "Balance", Balance(account, p), "Percentage", (double)Balance(account, p) / InitialCredits)).ToList();
                case "PostcodeAnywhere_Interactive_FindByPostcode_v1_00":
                    Account(a("Key"));
                    var postcode = Normalise(a("Postcode"));
                    return Addresses.Select((r, i) => new { r, i }).Where(x => x.r["Postcode"] == postcode).Select(x => Fields("Id", x.i.ToString(),
                        "StreetAddress", Join(", ", x.r["Company"], x.r["SubBuilding"], x.r["BuildingName"], Join(" ", x.r["BuildingNumber"], x.r["PrimaryStreet"])), "Place", Join(", ", x.r["DependentLocality"], x.r["PostTown"]))).ToList();
                case "PostcodeAnywhere_Interactive_RetrieveById_v1_10":
                    int id;
                    if (!int.TryParse(a("Id"), out id) || id < 0 || id >= Addresses.Count) throw new Exception("1001: Id Invalid");
                    Charge(a("Key"), "FullPaf", 1);
                    var found = AddressRow(Addresses[id]);
                    found["CountryName"] = Country(Addresses[id]["Postcode"]);
                    return new[] { found };
                case "GovernmentData_Postzon_RetrieveByPostcode_v1_10":
                    Charge(a("Key"), "Postzone", 1);
                    return Postcode(a("Postcode")).Select(r =>
                    {
                        var d = r.Where(f => !f.Key.StartsWith("Acorn")).ToDictionary(f => f.Key, f => (object)f.Value);
                        d["CountryName"] = Country(r["Postcode"]);
                        d["CountryCode"] = new Dictionary<string, string> { { "England", "E92000001" }, { "Scotland", "S92000003" }, { "Wales", "W92000004" }, { "Northern Ireland", "N92000002" } }[(string)d["CountryName"]];
                        d["OsGrid"] = OsGrid(int.Parse(r["Easting"]), int.Parse(r["Northing"]), r["Postcode"]);
                        d.Remove("Postcode");
                        return d;
                    }).ToList();
                case "CustomerProfiling_Interactive_RetrieveByPostcode_v1_00":
                    Charge(a("Key"), "Standard", 1);
                    return Postcode(a("Postcode")).Select(r => r.Where(f => f.Key.StartsWith("Acorn")).ToDictionary(f => f.Key, f => (object)f.Value)).ToList();
                case "InternationalBankValidation_Interactive_Validate_v1_00":
                    Charge(a("Key"), "Standard", 1);
                    return Row("IsCorrect", IbanIsCorrect(a("IBAN")));
                case "CardValidation_Interactive_Validate_v1_00":
                    Charge(a("Key"), "Standard", 1);
                    var number = new string(a("CardNumber").Where(char.IsDigit).ToArray());
                    return Row("IsValid", number.Length >= 12 && number.Length <= 19 && Luhn(number), "CardNumber", number, "CardType", CardType(number));
                case "AddressCleansing_Batch_Cleanse_v1_00": return Cleanse(a("Key"), list("Address"), list("ConfidenceRanks"));
                case "AddressCleansing_Batch_RetrieveByIds_v1_00":
                    Account(a("Key"));
                    lock (CleanseStore) return list("Ids").Select(i => CleanseStore.ContainsKey(i) ? CleanseStore[i] : new Dictionary<string, object>()).ToList();
                default: throw new Exception("Operation not supported: " + op);
            }
        }

        #region Accounts and credits

        /// <summary>
        /// A key is AAAA-BBBB-CCCC-DDDD: AAAA ties it to the master account that registered it, AAAA-BBBB is the
        /// account (both keys of a registration share it), DDDD checks the rest, so keys stay valid across runs.
        /// </summary>
        private static bool IsKey(string key)
        {
            // A key passes on its shape and check characters alone, whether or not Register ever
            // issued it. For example, the check part of AAAA-BBBB-CCCC-DDDD must equal Hash of its
            // first 14 characters, "AAAA-BBBB-CCCC".
            return Regex.IsMatch(key ?? "", "^[0-9A-Z]{4}(-[0-9A-Z]{4}){3}$") && key.Substring(15) == Hash(key.Substring(0, 14), 4);
        }

        private static string Account(string key)
        {
            if (!IsKey(key)) throw new Exception("2: Invalid Key");
            return key.Substring(0, 9);
        }

        private static IEnumerable<Dictionary<string, object>> Register(Func<string, string> a)
        {
            if (string.IsNullOrWhiteSpace(a("Key"))) throw new Exception("1001: Master key required");
            foreach (var field in new[] { "Forename", "Surname", "Email", "Password" })
                if (string.IsNullOrWhiteSpace(a(field))) throw new Exception("1002: " + field + " required");
            if (!a("Email").Contains("@")) throw new Exception("1003: Email address invalid");
            if (a("Password").Trim().Length < 6) throw new Exception("1004: Password too short");
            // The new account is never recorded. Both keys share this account part and each gets
            // its own random third group and check group, so they pass IsKey and share one credit
            // balance.
            var account = Hash(a("Key"), 4) + "-" + Hash(Guid.NewGuid().ToString(), 4);
            Func<string> key = () => { var k = account + "-" + Hash(Guid.NewGuid().ToString(), 4); return k + "-" + Hash(k, 4); };
            return Row("ClickKey", key(), "UserKey", key());
        }

        private static int Balance(string account, string pack)
        {
            int balance;
            return Credits.TryGetValue(account + pack, out balance) ? balance : InitialCredits;
        }

        private static void Charge(string key, string pack, int credits)
        {
            var account = Account(key);
            lock (Credits)
            {
                if (Balance(account, pack) < credits) throw new Exception("3: Insufficient " + pack + " credit");
                Credits[account + pack] = Balance(account, pack) - credits;
            }
        }

        /// <summary>
        /// Four characters of base 36 from an FNV-1a hash of the text.
        /// </summary>
        private static string Hash(string text, int length)
        {
            uint h = 2166136261;
            foreach (var c in text ?? "") h = (h ^ c) * 16777619;
            var s = "";
            for (var i = 0; i < length; i++, h /= 36) s += "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ"[(int)(h % 36)];
            return s;
        }

        #endregion

        #region Banking

        private const string IbanLengths = "AD24 AT20 BE16 BG22 CH21 CY28 CZ24 DE22 DK18 EE20 ES24 FI18 FR27 GB22 GI23 GR27 HR21 HU28 IE22 IS26 IT27 LI21 LT20 LU20 LV21 MC27 MT31 NL18 NO15 PL28 PT25 RO24 SE24 SI19 SK24 SM27";

        /// <summary>
        /// ISO 13616: the country's length, then the first four characters moved to the end, letters as 10..35,
        /// and the whole number mod 97 must be 1. Missing or malformed input is a fault, as the service gives.
        /// </summary>
        public static bool IbanIsCorrect(string iban)
        {
            iban = (iban ?? "").Replace(" ", "").ToUpperInvariant();
            if (iban.Length == 0) throw new Exception("1001: IBAN Required");
            if (!Regex.IsMatch(iban, "^[A-Z]{2}[0-9]{2}[0-9A-Z]{1,30}$")) throw new Exception("1002: IBAN Invalid Format");
            var at = IbanLengths.IndexOf(iban.Substring(0, 2));
            if (at < 0 || int.Parse(IbanLengths.Substring(at + 2, 2)) != iban.Length) return false;
            var remainder = 0;
            foreach (var c in iban.Substring(4) + iban.Substring(0, 4))
                remainder = char.IsDigit(c) ? (remainder * 10 + (c - '0')) % 97 : (remainder * 100 + (c - 'A' + 10)) % 97;
            return remainder == 1;
        }

        public static bool Luhn(string digits)
        {
            var sum = 0;
            for (var i = 0; i < digits.Length; i++)
            {
                var d = digits[digits.Length - 1 - i] - '0';
                if (i % 2 == 1) d = d * 2 > 9 ? d * 2 - 9 : d * 2;
                sum += d;
            }
            return digits.Length > 0 && sum % 10 == 0;
        }

        /// <summary>
        /// The first matching issuer range, most specific first; "UNKNOWN" when none matches.
        /// </summary>
        public static string CardType(string digits)
        {
            var ranges = new[] { "AMEX 34 34", "AMEX 37 37", "DINERS 300 305", "DINERS 36 36", "DINERS 38 38", "JCB 3528 3589", "DISCOVER 6011 6011", "DISCOVER 644 649",
                "DISCOVER 65 65", "MASTERCARD 51 55", "MASTERCARD 2221 2720", "MAESTRO 50 50", "MAESTRO 56 69", "VISA 4 4" };
            foreach (var r in ranges.Select(r => r.Split(' ')))
                if (digits.Length >= r[1].Length && string.CompareOrdinal(digits.Substring(0, r[1].Length), r[1]) >= 0 && string.CompareOrdinal(digits.Substring(0, r[2].Length), r[2]) <= 0) return r[0];
            return "UNKNOWN";
        }

        #endregion

        #region Addresses

        /// <summary>
        /// Upper case with one space before the inward code ("sw1a2aa" gives "SW1A 2AA"); "" when it is no postcode.
        /// </summary>
        public static string Normalise(string postcode)
        {
            var m = PostcodePattern.Match((postcode ?? "").ToUpperInvariant().Trim());
            return m.Success ? m.Groups[1].Value + " " + m.Groups[2].Value : "";
        }

        private static IEnumerable<Dictionary<string, string>> Postcode(string postcode)
        {
            var p = Normalise(postcode);
            return Postcodes.Where(r => r["Postcode"] == p);
        }

        private static string Country(string postcode)
        {
            var area = Regex.Match(postcode, "^[A-Z]+").Value;
            if (area == "BT") return "Northern Ireland";
            if (" AB DD DG EH FK G HS IV KA KW KY ML PA PH TD ZE ".Contains(" " + area + " ")) return "Scotland";
            return " CF LD LL NP SA ".Contains(" " + area + " ") ? "Wales" : "England";
        }

        /// <summary>
        /// The Ordnance Survey grid reference: two letters for the 100 km square, then easting and northing within it
        /// (Northern Ireland uses the Irish grid, which the table's coordinates are not in, so it has none).
        /// </summary>
        private static string OsGrid(int easting, int northing, string postcode)
        {
            if (postcode.StartsWith("BT")) return "";
            int e = easting / 100000, n = northing / 100000;
            int l1 = (19 - n) - (19 - n) % 5 + (e + 10) / 5, l2 = (19 - n) * 5 % 25 + e % 5;
            Func<int, char> letter = l => (char)('A' + (l > 7 ? l + 1 : l));
            return string.Format("{0}{1} {2:00000} {3:00000}", letter(l1), letter(l2), easting % 100000, northing % 100000);
        }

        private static Dictionary<string, object> AddressRow(Dictionary<string, string> r)
        {
            var d = AddressFields.ToDictionary(f => f, f => (object)r[f]);
            d["Type"] = r["Company"] != "" ? "Commercial" : "Residential";
            return d;
        }

        /// <summary>
        /// Keeps each address under a new id until it is retrieved by id. Blank addresses and those whose confidence
        /// rank (A: found in the address table, B: with a postcode, C: a town and a street without one) is not asked
        /// for get a blank id. Costs one Standard credit per five addresses.
        /// </summary>
        private static IEnumerable<Dictionary<string, object>> Cleanse(string key, List<string> addresses, List<string> ranks)
        {
            // The charge is rounded up per five addresses: 1 to 5 cost 1 credit, 6 cost 2. It is
            // taken for every address given, including those that get a blank id, and before any
            // address is parsed.
            Charge(key, "Standard", (addresses.Count + 4) / 5);
            var results = new List<Dictionary<string, object>>();
            foreach (var address in addresses)
            {
                string rank;
                var parsed = Burst(address.Trim().Trim('"').Trim(), out rank);
                var id = "";
                if (parsed != null && ranks.Contains(rank))
                    lock (CleanseStore) CleanseStore[id = Guid.NewGuid().ToString("N")] = parsed;
                results.Add(Fields("Id", id));
            }
            return results;
        }

        /// <summary>
        /// Splits a one-field address into its parts: a postcode found in the address table whose building
        /// number, name or company occurs in the text gives that entry; otherwise the parts in order are sub-building,
        /// building name, the part starting with the number and street, localities, and last the post town.
        /// </summary>
        public static Dictionary<string, object> Burst(string address, out string rank)
        {
            rank = "D";
            var upper = address.ToUpperInvariant();
            var m = PostcodePattern.Match(upper);
            var postcode = m.Success ? m.Groups[1].Value + " " + m.Groups[2].Value : "";
            var known = Addresses.FirstOrDefault(r => r["Postcode"] == postcode && new[] { r["BuildingNumber"], r["BuildingName"], r["Company"] }.Any(f => f != "" && Regex.IsMatch(upper, @"\b" + Regex.Escape(f.ToUpperInvariant()) + @"\b")));
            var d = known != null ? AddressRow(known) : AddressFields.ToDictionary(f => f, f => (object)"");
            d["Postcode"] = postcode;
            if (known != null) { rank = "A"; return d; }
            var parts = (m.Success ? upper.Remove(m.Index, m.Length) : upper).Split(',').Select(p => p.Trim()).Where(p => p != "").ToList();
            var street = parts.FindIndex(p => Regex.IsMatch(p, @"^\d+[A-Z]?\b"));
            if (parts.Count < 2 || street < 0 || street == parts.Count - 1) return null;
            var number = Regex.Match(parts[street], @"^\d+[A-Z]?").Value;
            d["BuildingNumber"] = number;
            d["PrimaryStreet"] = Title(parts[street].Substring(number.Length).Trim());
            if (street >= 1) d["BuildingName"] = Title(parts[street - 1]);
            if (street >= 2) d["SubBuilding"] = Title(parts[street - 2]);
            if (parts.Count - street > 2) d["DependentLocality"] = Title(parts[street + 1]);
            d["PostTown"] = parts[parts.Count - 1];
            d["Type"] = "Residential";
            rank = m.Success ? "B" : "C";
            return d;
        }

        private static string Title(string s)
        {
            return System.Globalization.CultureInfo.InvariantCulture.TextInfo.ToTitleCase(s.ToLowerInvariant());
        }

        #endregion

        #region Helpers

        private static List<Dictionary<string, string>> Table(string name)
        {
            using (var reader = new StreamReader(typeof(Services).Assembly.GetManifestResourceStream("Stubs.PostcodeAnywhere." + name)))
            {
                var lines = reader.ReadToEnd().Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l != "" && !l.StartsWith("#")).ToList();
                var header = lines[0].Split('\t');
                return lines.Skip(1).Select(l => l.Split('\t')).Select(v => header.Select((h, i) => new { h, v = i < v.Length ? v[i] : "" }).ToDictionary(x => x.h, x => x.v)).ToList();
            }
        }

        private static Dictionary<string, object> Fields(params object[] nameValues)
        {
            var d = new Dictionary<string, object>();
            for (var i = 0; i < nameValues.Length; i += 2) d[(string)nameValues[i]] = nameValues[i + 1];
            return d;
        }

        private static IEnumerable<Dictionary<string, object>> Row(params object[] nameValues)
        {
            return new[] { Fields(nameValues) };
        }

        private static string Join(string separator, params string[] parts)
        {
            return string.Join(separator, parts.Where(p => !string.IsNullOrEmpty(p)));
        }

        #endregion
    }
}
