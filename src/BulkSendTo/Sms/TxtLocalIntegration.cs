/*
 * Talks to an SMS gateway over HTTP: it checks that an account is a valid child account, reads
 * remaining credits and sends messages in batches. SendMessages checks the account, then slices
 * the input into groups of up to MAX_MESSAGES_PER_BATCH. Each group becomes an XML document
 * through BuildBatchXml and is posted by SendBatch, which parses the CSV reply through
 * CsvToDataTable and GetCsvFields. Per-batch credits, counts and result rows are summed into one
 * SendMessageResult. Every call is a blocking form-encoded POST to the configured gateway URL, and
 * the instance holds the credentials and a message counter that BuildBatchXml shares across
 * batches.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;

#endregion

namespace SyneLia.DataTools.BulkSendTo.Sms
{
    public class TxtLocalIntegration : IDisposable
    {

        #region Constants and Fields

        /// <summary>
        /// Upper bound on messages per gateway POST; SendMessages slices its input by this size.
        /// </summary>
        public const int MAX_MESSAGES_PER_BATCH = 1000;
        private string accountEmailAddress;
        private string accountPassword;
        private string fromName;

        #region Private Fields

        /// <summary>
        /// Source of the Msg ID attributes, reset by SendMessages and advanced by BuildBatchXml, so
        /// IDs stay unique across all batches of one send.
        /// </summary>
        private int _messageCounter = 0;

        #endregion

        #endregion

        #region Constructors and Destructors

        public TxtLocalIntegration(string emailAddress, string password, string fromName)
        {
            AccountEmailAddress = emailAddress;
            AccountPassword = password;
            FromName = fromName;
        }

        #region IDisposable methods

        /// <summary>
        /// Nothing to release; every stream and request is opened and closed within the method that
        /// uses it.
        /// </summary>
        public void Dispose()
        {

        }

        #endregion

        #endregion

        #region Public Methods

        /// <summary>
        /// Posts the given address to the gateway's check script and returns true only when the
        /// whole reply body is exactly "1"; any other reply, including an empty one, gives false.
        /// </summary>
        public static bool IsValidChildAccount(string emailAddress)
        {
            var request = WebRequest.Create(TxtLocalSettings.Default.GatewayUrl + "scripts/bespoke/daresellercheck.php") as HttpWebRequest;
            var requestString = String.Format("uname={0}&pword=usehash&hash={1}&email={2}",
                                              "reseller@reseller.example",
                                              "YOUR_RESELLER_HASH", WebUtility.UrlEncode(emailAddress));
            request.Method = "POST";
            // The length is the UTF-8 byte count of the body, which matches what the default
            // StreamWriter writes, so the declared and sent lengths agree even for non-ASCII
            // addresses.
            request.ContentLength = Encoding.UTF8.GetByteCount(requestString);
            request.ContentType = "application/x-www-form-urlencoded";

            var writer = new StreamWriter(request.GetRequestStream());

            try
            {
                writer.Write(requestString);
                writer.Flush();
            }
            catch (Exception x)
            {
                // Only write failures are wrapped here; errors from GetResponse below propagate as
                // raised.
                throw new ApplicationException("Unable to determine if account is a valid child account.", x);
            }
            finally
            {
                if (writer != null)
                    writer.Dispose();
            }

            var response = request.GetResponse() as HttpWebResponse;
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                var result = reader.ReadToEnd();
                reader.Close();
                return result == "1";
            }
        }

        public string AccountEmailAddress
        {
            get
            {
                return accountEmailAddress;
            }
            set
            {
                accountEmailAddress = value;
            }
        }

        public string AccountPassword
        {
            get
            {
                return accountPassword;
            }
            set
            {
                accountPassword = value;
            }
        }

        public void CheckChildAccount()
        {
            CheckChildAccount(AccountEmailAddress);
        }

        /// <summary>
        /// Turns the boolean check into an exception so callers such as RemainingCredits and
        /// SendMessages stop before using the account.
        /// </summary>
        public void CheckChildAccount(string emailAddress)
        {
            if (!IsValidChildAccount(emailAddress))
                throw new ApplicationException("The account you have specified is not a valid sub-account of JalmeRel.");
        }

        public string FromName
        {
            get
            {
                return fromName;
            }
            set
            {
                fromName = value;
            }
        }

        /// <summary>
        /// Looks only at the saved settings, not at this instance's properties, so it can be
        /// checked before any instance exists.
        /// </summary>
        public static bool IsSetup
        {
            get
            {
                return !String.IsNullOrWhiteSpace(TxtLocalSettings.Default.AccountEmailAddress) &&
                       !String.IsNullOrWhiteSpace(TxtLocalSettings.Default.AccountPassword);
            }
        }

        public static void GoToRegisterUrl()
        {
            Process.Start("http://www.sms-portal.example/reseller/");
        }

        public static void GoToLoginUrl()
        {
            Process.Start("http://www.sms-portal.example/reseller/login");
        }
        public static void GoToPricesUrl()
        {
            Process.Start("http://txtlocal.co.uk/prices/");
        }

        public decimal RemainingCredits
        {
            get
            {
                // Each read makes two gateway round trips: the child-account check, then the
                // credit query.
                CheckChildAccount();

                var request = WebRequest.Create(TxtLocalSettings.Default.GatewayUrl + "getcredits.php") as HttpWebRequest;
                var requestString = String.Format("uname={0}&pword={1}", WebUtility.UrlEncode(AccountEmailAddress),
                                                  WebUtility.UrlEncode(AccountPassword));

                request.Method = "POST";
                request.ContentLength = Encoding.UTF8.GetByteCount(requestString);
                request.ContentType = "application/x-www-form-urlencoded";

                var writer = new StreamWriter(request.GetRequestStream());

                try
                {
                    writer.Write(requestString);
                    writer.Flush();
                }
                catch (Exception x)
                {
                    throw new ApplicationException("Unable to get number of remaining credits.", x);
                }
                finally
                {
                    if (writer != null)
                        writer.Dispose();
                }

                var response = request.GetResponse() as HttpWebResponse;
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    var result = reader.ReadToEnd();
                    reader.Close();
                    decimal credits;
                    // A reply that is not a decimal number, such as an error text, ends in the
                    // same exception as a failed write.
                    if (decimal.TryParse(result, out credits))
                        return credits;
                    throw new ApplicationException("Unable to get number of remaining credits.");
                }

            }
        }

        /// <summary>
        /// Throws before any network traffic when the input is null or empty; otherwise sends every
        /// message and returns the totals of all batches.
        /// </summary>
        public SendMessageResult SendMessages(IEnumerable<TextMessage> textMessages, bool testMode)
        {
            CheckChildAccount();

            // Resetting here makes message IDs start at 1 for each call, while continuing across
            // the batches of that call.
            _messageCounter = 0;

            if (textMessages == null || textMessages.Count() < 1)
                throw new ApplicationException("No messages to send.");

            var result = new SendMessageResult();

            // For 2500 messages the loop runs three times, sending 1000, 1000 and 500, and ends
            // when Skip leaves an empty sequence.
            while (textMessages.Count() > 0)
            {

                var thisBatch = textMessages.Take(MAX_MESSAGES_PER_BATCH);

                var batchXml = BuildBatchXml(thisBatch);

                var resultThisBatch = SendBatch(batchXml, testMode);

                result.CreditsUsed += resultThisBatch.CreditsUsed;

                result.MessagesSent += resultThisBatch.MessagesSent;

                result.MergeResultData(resultThisBatch.ResultData);

                // Replaces the sequence with one that skips the batch just sent, so the next Take
                // yields the following slice.
                textMessages = textMessages.Skip(MAX_MESSAGES_PER_BATCH);
            }

            return result;

        }

        #endregion

        #region Methods

        /// <summary>
        /// Splits one CSV line on commas outside double quotes; the quote characters are dropped,
        /// not kept. For the line a,"b,c", the result is ["a", "b,c"], because an empty last field
        /// is not added.
        /// </summary>
        private string[] GetCsvFields(string line)
        {
            var r = new List<string>();

            var field = string.Empty;
            bool inQuote = false;

            foreach (var c in line)
            {

                switch (c)
                {
                    case ',':
                        if (inQuote)
                            field += c;
                        else
                        {
                            r.Add(field);
                            field = string.Empty;
                        }

                        break;
                    case '\"':
                        // A doubled quote inside a quoted field simply toggles twice, so it leaves
                        // no quote character in the field.
                        inQuote = !inQuote;
                        break;
                    default:
                        field += c;
                        break;
                }

            }

            if (!String.IsNullOrEmpty(field))
                r.Add(field);

            return r.ToArray();
        }

        /// <summary>
        /// Returns null for an empty reply; otherwise the first line supplies column names and
        /// every later line becomes a row of strings.
        /// </summary>
        private DataTable CsvToDataTable(string csv)
        {
            if (String.IsNullOrEmpty(csv))
                return null;

            var dt = new DataTable();

            // Lines are split on line feeds only; a trailing line feed gives one more empty line,
            // which still becomes a row with every field unset.
            var lines = csv.Split('\n');

            bool isHeader = true;

            foreach (var l in lines)
            {
                var fields = GetCsvFields(l);

                if (isHeader)
                {
                    isHeader = false;
                    // Equals signs are removed from header names and spaces trimmed, so later code
                    // can find the column by the plain name CreditsRequired.
                    foreach (var f in fields)
                        dt.Columns.Add(f.Replace("=", "").Trim(), typeof(string));
                }
                else
                {
                    // Rows with more fields than headers get extra unnamed columns so Rows.Add
                    // does not fail; shorter rows leave their last columns unset.
                    while (dt.Columns.Count < fields.Length)
                        dt.Columns.Add();
                    var dr = dt.Rows.Add(fields);
                }

            }

            return dt;
        }

        /// <summary>
        /// Builds one gateway XML document holding the account, sender name and one Msg element per
        /// message; message text and account values pass through SecurityElement.Escape so markup
        /// characters cannot break the XML.
        /// </summary>
        private string BuildBatchXml(IEnumerable<TextMessage> thisBatch)
        {
            var messagesXmlBuilder = new StringBuilder();

            foreach (var msg in thisBatch)
            {
                // The prefix increment gives the first message ID 1, and the field keeps counting
                // into the next batch.
                messagesXmlBuilder.AppendFormat("<Msg ID=\"{0}\" Number=\"{1}\"><Text>{2}</Text></Msg>", ++_messageCounter, msg.DestinationNumber, SecurityElement.Escape(msg.MessageBody));
            }

            return
                String.Format("<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?><SMS><Account Name=\"{0}\" Password=\"{1}\"><Sender From=\"{2}\"><Messages>{3}</Messages></Sender></Account></SMS>", SecurityElement.Escape(AccountEmailAddress), SecurityElement.Escape(AccountPassword), SecurityElement.Escape(FromName), messagesXmlBuilder);

        }

        private SendMessageResult SendBatch(string xmlBatch, bool testMode)
        {
            var request = WebRequest.Create(TxtLocalSettings.Default.GatewayUrl + "detailxmlapi.php") as HttpWebRequest;
            // The test flag, when set, is placed before the other fields, and the whole XML is
            // URL-encoded into a single data field.
            var requestString = String.Format("{0}info=1&data={1}", testMode ? "test=1&" : "", WebUtility.UrlEncode(xmlBatch));
            request.Method = "POST";
            request.ContentLength = Encoding.UTF8.GetByteCount(requestString);
            request.ContentType = "application/x-www-form-urlencoded";

            var writer = new StreamWriter(request.GetRequestStream());

            try
            {
                writer.Write(requestString);
                writer.Flush();
            }
            catch (Exception x)
            {
                throw new ApplicationException("Unable to send batch.", x);
            }
            finally
            {
                if (writer != null)
                    writer.Dispose();
            }

            var response = request.GetResponse() as HttpWebResponse;

            var result = new SendMessageResult();
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                var csvResult = reader.ReadToEnd();
                reader.Close();
                // A reply starting with ERROR in any letter case is raised as an exception with
                // the reply text as its message.
                if (csvResult != null && csvResult.ToUpper().StartsWith("ERROR"))
                    throw new ApplicationException(csvResult);
                result.ResultData = CsvToDataTable(csvResult);
                // Credits are summed from the CreditsRequired column; an unset cell, as in a blank
                // trailing row, is a null string and adds zero.
                foreach (DataRow row in result.ResultData.Rows)
                    result.CreditsUsed += Convert.ToDecimal(row["CreditsRequired"] as string);
            }

            return result;
        }

        #endregion
    }
}
