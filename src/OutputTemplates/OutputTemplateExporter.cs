/*
 * Registers a commercial-licence exporter that passes the worksheet to an OutputTemplateEngine and
 * runs it. The engine does all of the generation, and the export parameters are ignored.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;

using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.OutputTemplates.TemplateSections;

namespace SyneLia.DataTools.OutputTemplates
{
    [LicenceType(HostApplication.LicenceTypeEnum.Commercial)]
    [Exporter("DataTools.OutputTemplates.OutputTemplateExporter", "Generate Output",
        "Outputs data in the worksheet to template-based text. Use this function to generate scripts for SQL Server, XML files or any other text-based output.",
        "", "SyneLia.DataTools.OutputTemplates.Resources.ExportText32.png",
        "SyneLia.DataTools.OutputTemplates.Resources.ExportText16.png")]
    public class OutputTemplateExporter : BaseExporter
    {
        /// <summary>
        /// Creates a new engine for each export, so no state carries between calls. Worksheet must
        /// be set before Process is called.
        /// </summary>
        public override void Export(HostApplication.IWorksheet worksheet, params object[] parameters)
        {
            OutputTemplateEngine p = new OutputTemplateEngine();
            p.Worksheet = worksheet;
            p.Process();
        }
    }
}
