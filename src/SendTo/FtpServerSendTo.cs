/*
 * Declares, through its attributes, an FTP send-to exporter with display name, description and
 * embedded icon resource names; its Export override returns without using the worksheet or
 * parameters.
 */
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces;
using System.Windows.Forms;

namespace SyneLia.DataTools.SendTo
{
    [ExporterAttribute("DataTools.SendTo.FtpServerSendTo", "FTP Server", "Send data to a FTP server.", "", "SyneLia.DataTools.SendTo.Resources.Ftp32.png", "SyneLia.DataTools.SendTo.Resources.Ftp16.png")]
    [SendToAttribute]
    [Exclude]
    public class FtpServerSendTo : BaseExporter
    {

        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
        }
    }
}
