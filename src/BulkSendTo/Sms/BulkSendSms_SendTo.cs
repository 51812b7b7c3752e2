/*
 * Offers bulk SMS as a send-to exporter. Exporting a worksheet opens the same dialog as the menu
 * process, and any extra parameters are ignored.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.BulkSendTo.Sms
{
    [Exporter("BulkSend.Sms.SendTo", "Bulk SMS", "Send a SMS text message to a number of recipients", "", @"SyneLia.DataTools.BulkSendTo.Sms.Resources.Mobile32.png", @"SyneLia.DataTools.BulkSendTo.Sms.Resources.Mobile16.png")]
    [SendTo]
    public class BulkSendSms_SendTo : BaseExporter
    {
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            BulkSendSmsHelper.Send(worksheet);
        }
    }
}
