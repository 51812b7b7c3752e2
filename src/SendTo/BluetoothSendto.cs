/*
 * Declares, through its attributes, a Bluetooth send-to exporter with display name, description
 * and two embedded icon resource names; its Export override returns without using the worksheet or
 * parameters.
 */
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.SendTo
{
    [Exclude]
    [Exporter("DataTools.SendTo.BluetoothSendto", "Bluetooth Device", "Output data to a Bluetooth device.", "", "SyneLia.DataTools.SendTo.Resources.Bluetooth32.png", "SyneLia.DataTools.SendTo.Resources.Bluetooth16.png")]
    [SendToAttribute]
    public class BluetoothSendto : BaseExporter
    {
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
        }
    }
}
