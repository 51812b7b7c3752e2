using System;

namespace SyneLia.DataTools.BulkSendTo.Email
{
    /// <summary>
    /// A progress report of the send job: the message just sent, how many so far, the time spent and the time left.
    /// </summary>
    public class SendJobInfo
    {
        public string MessageInfo { get; set; }
        public int MessageCount { get; set; }
        public TimeSpan ElapsedTime { get; set; }
        public TimeSpan Remaining { get; set; }
    }
}
