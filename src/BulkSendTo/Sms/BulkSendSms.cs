/*
 * Adds a worksheet-context process that opens the bulk SMS dialog for the current worksheet. The
 * attributes give its identifier, captions, menu path and embedded icon resources, and set when it
 * is offered.
 */
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.BulkSendTo.Sms
{
    [ProcessAttribute("BulkSend.Sms", "Send Bulk SMS", "Send a SMS text message to a number of recipients", "Tools and Utilities|Bulk Send", @"SyneLia.DataTools.BulkSendTo.Sms.Resources.Mobile32.png", @"SyneLia.DataTools.BulkSendTo.Sms.Resources.Mobile16.png")]
    [ContextFlags(ContextFlagsEnum.WorksheetSelected | ContextFlagsEnum.Mobile)]
    [DisableEvents]
    public class BulkSendSms : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Calls the shared helper, so this process and the send-to exporter open the same
            // dialog.
            BulkSendSmsHelper.Send(Worksheet);
        }
    }
}
