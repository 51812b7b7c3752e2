using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Exporters;
using EngineApi = SyneLia.DataTools.Interfaces.EngineApi;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.MicrosoftOffice.Excel
{
    /// <summary>
    /// Exports data to a Mapoint map
    /// </summary>
    [SyneLia.DataTools.Interfaces.Exporters.Exporter(
        Id = "DataTools.MicrosoftOffice.MapPoint.Exporter",
        Name = "Microsoft MapPoint",
		Description = "Export data to a Microsoft MapPoint map",
        Category = "Microsoft Office",
        Icon = "SyneLia.DataTools.MicrosoftOffice.Resources.mappoint32.png",
        SmallIcon = "SyneLia.DataTools.MicrosoftOffice.Resources.mappoint16.png"
		)]
    [SyneLia.DataTools.Interfaces.Exclude()]
    public class MapPointExporter : BaseExporter
    {

}
}
