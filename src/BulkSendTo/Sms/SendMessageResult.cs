/*
 * Holds running totals of messages sent and credits used, plus a table of result rows that
 * MergeResultData adds to on each call.
 */
using System;

namespace SyneLia.DataTools.BulkSendTo.Sms
{
    public class SendMessageResult
    {
        private decimal messagesSent;

        public decimal MessagesSent
        {
            get { return messagesSent; }
            set { messagesSent = value; }
        }

        private decimal creditsUsed;

        public decimal CreditsUsed
        {
            get { return creditsUsed; }
            set { creditsUsed = value; }
        }

        private System.Data.DataTable resultData;

        public System.Data.DataTable ResultData
        {
            get { return resultData; }
            set { resultData = value; }
        }

        public SendMessageResult()
        {
            ResultData = new System.Data.DataTable();
            MessagesSent = 0;
            CreditsUsed = 0;
        }

        public void MergeResultData(System.Data.DataTable dataTable)
        {
            // A table with no columns has no schema to merge into, so the first table is copied
            // with its schema and rows. Later tables are merged into that copy with
            // DataTable.Merge.
            if (ResultData.Columns.Count < 1)
                ResultData = dataTable.Copy();
            else
                ResultData.Merge(dataTable);

        }        
        
        
    }
}
