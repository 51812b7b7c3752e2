/*
 * Exporter plug-in contract: export a worksheet, with any extra arguments passed as a params
 * array.
 */
using SyneLia.DataTools.Interfaces.Base;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Interfaces.Exporters
{
    public interface IExporter : IPlugin
    {
        void Export(IWorksheet worksheet, params object[] parameters);
    }
}
