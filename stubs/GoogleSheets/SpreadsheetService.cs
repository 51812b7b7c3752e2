// Stand-in for Google's spreadsheet web service that GoogleDocs's importer was written for (the service and its GData client
// are retired, and there is no network here): it holds the spreadsheets of each account in memory. An account's
// spreadsheets are given with Add; SignIn checks the name and password against them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Authentication;

namespace Stubs.GoogleSheets
{
    public class SpreadsheetService
    {
        private static readonly Dictionary<string, SpreadsheetService> Accounts = new Dictionary<string, SpreadsheetService>(StringComparer.OrdinalIgnoreCase);
        private readonly string _password;
        private readonly List<DataSet> _spreadsheets = new List<DataSet>();

        private SpreadsheetService(string password)
        {
            _password = password;
        }

        /// <summary>
        /// Adds a spreadsheet (DataSetName the title, one DataTable per worksheet) to the account, which is made on
        /// its first spreadsheet.
        /// </summary>
        public static void Add(string userName, string password, DataSet spreadsheet)
        {
            lock (Accounts)
            {
                if (!Accounts.TryGetValue(userName, out SpreadsheetService account))
                    Accounts.Add(userName, account = new SpreadsheetService(password));
                account._spreadsheets.Add(spreadsheet);
            }
        }

        /// <summary>
        /// The account's session; an unknown user or a wrong password is refused.
        /// </summary>
        public static SpreadsheetService SignIn(string userName, string password)
        {
            lock (Accounts)
            {
                if (userName == null || !Accounts.TryGetValue(userName, out SpreadsheetService account) || account._password != password)
                    throw new AuthenticationException("The user name or password is incorrect.");
                return account;
            }
        }

        /// <summary>
        /// Copies of the account's spreadsheets, so that an import does not share tables with the service.
        /// </summary>
        public IList<DataSet> Spreadsheets
        {
            get { lock (Accounts) return _spreadsheets.ConvertAll(s => s.Copy()); }
        }
    }
}
