/*
 * Two exporters are registered with the host under the Template category, and both rely on one
 * export process. Each call builds a fresh SchemaTemplateExporterProcess, gives it the host and
 * the worksheet, and then starts its UI. The two differ only in the Boolean passed to ExportUi:
 * false for the schema-only entry and true for the entry described as including data.
 */
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.GenericFiles
{
    [Exporter("DataTools.GenericFiles.SchemaTemplateExporter",
    "Schema Template",
    "Saves one or more worksheets as a reusable template.",
    "Template",
    "SyneLia.DataTools.GenericFiles.Resources.SaveAsTemplate32.png",
    "SyneLia.DataTools.GenericFiles.Resources.SaveAsTemplate16.png")]
    public class SchemaTemplateExporter : BaseExporter
    {
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            SchemaTemplateExporterProcess schemaExporter = new SchemaTemplateExporterProcess();
            // Host and Worksheet are set before ExportUi runs. The extra parameters are not passed
            // on.
            schemaExporter.Host = this.Host;
            schemaExporter.Worksheet = worksheet;
            schemaExporter.ExportUi(false);        
        }
    }

    [Exporter("DataTools.GenericFiles.SchemaAndDataTemplateExporter",
    "Schema Template with Data",
    "Saves one or more worksheets as a reusable template, including data.",
    "Template",
    "SyneLia.DataTools.GenericFiles.Resources.SaveAsTemplate32.png",
    "SyneLia.DataTools.GenericFiles.Resources.SaveAsTemplate16.png")]
    public class SchemaAndDataTemplateExporter : BaseExporter
    {
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            SchemaTemplateExporterProcess schemaExporter = new SchemaTemplateExporterProcess();
            schemaExporter.Host = this.Host;
            schemaExporter.Worksheet = worksheet;
            // True is the only difference from SchemaTemplateExporter.Export above.
            schemaExporter.ExportUi(true);
        }
    }
}
