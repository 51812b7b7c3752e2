/*
 * Shows the send-messages dialog modally for a worksheet, then disposes it when the user closes
 * it.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.BulkSendTo.Sms
{
    public static class BulkSendSmsHelper
    {
        public static void Send(IWorksheet worksheet)
        {
            using (SendMessagesDialog dlg = new SendMessagesDialog(worksheet))
            {
                dlg.ShowDialog();
            }
        }
    }
}
