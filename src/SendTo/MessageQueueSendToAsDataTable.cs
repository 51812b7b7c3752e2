/*
 * Declares, through its attributes, an exporter described as sending data as a serialized data
 * table, with empty icon resource names; its Export override returns without using the worksheet
 * or parameters.
 */
using System.Collections.Generic;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.SendTo
{
    [Exporter("DataTools.SendTo.MessageQueueSendTo.AsDataTable", "As DataTable", "Sends data as a serialized data table.", "Microsoft Message Queue", "", "")]
    [Exclude]
    [SendToAttribute]
    public class MessageQueueSendToAsDataTable : BaseExporter
    {
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
        }
    }
}
