/*
 * Checks and holds one SMS: a destination number and a body that cannot change after construction.
 * The two-argument constructor reduces the number to digits. The three-argument one can keep the
 * number exactly as given.
 */
using System;

namespace SyneLia.DataTools.BulkSendTo.Sms
{
    public class TextMessage
    {
        private string _destinationNumber;
        private string _messageBody;

        /// <summary>
        /// The limit is measured with string.Length, which counts UTF-16 code units.
        /// </summary>
        public const int MESSAGEBODY_MAX_LENGTH = 612;

        public TextMessage(string destinationNumber, string messageBody)
            : this(destinationNumber, messageBody, true)
        {

        }

        public TextMessage(string destinationNumber, string messageBody, bool cleanUp)
        {
            if (destinationNumber == null)
                throw new ArgumentNullException("destinationNumber", "Destination Number cannot be null");

            // For example, "+1 (555) 010-2" becomes "15550102". A number with no digits becomes an
            // empty string, and that is accepted.
            if (cleanUp)
                destinationNumber = this.CleanUp(destinationNumber);

            this._destinationNumber = destinationNumber;

            if (messageBody == null)
                throw new ArgumentNullException("messageBody", "Message body cannot be null");

            // A body of exactly 612 characters passes; 613 throws.
            if (messageBody.Length > TextMessage.MESSAGEBODY_MAX_LENGTH)
                throw new ArgumentException(string.Format("The message body cannot exceed {0} characters.", TextMessage.MESSAGEBODY_MAX_LENGTH), "messageBody");

            this._messageBody = messageBody;
        }

        private string CleanUp(string destinationNumber)
        {
            string cleanDestinationNumber = string.Empty;

            if (destinationNumber != null)
            {
                foreach (char ch in destinationNumber)
                {
                    // Char.IsDigit accepts any Unicode decimal digit, not only ASCII 0 to 9.
                    if (Char.IsDigit(ch))
                        cleanDestinationNumber += ch;
                }
            }
            return cleanDestinationNumber;
        }


        public string DestinationNumber
        {
            get { return _destinationNumber; }
        }

        public string MessageBody
        {
            get { return _messageBody; }
        }
    }
}
