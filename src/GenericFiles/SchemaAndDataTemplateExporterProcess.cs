/*
 * Saves the selected worksheets as a template that includes their data: run with no parameters, it
 * hands off to the schema template process's ExportUi with includeData true, passing on its host
 * and worksheet, and with parameters it does nothing.
 */
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.GenericFiles {
  [Process("DataTools.GenericFiles.SchemaAndDataTemplateExporterProcess", "Save Schema and Data...", "Saves the worksheet's schema, along with its current content, as a reusable template.",
           @"Schema and Data|Table|Save as Template", "SyneLia.DataTools.GenericFiles.Resources.SaveAsTemplate32.png", "SyneLia.DataTools.GenericFiles.Resources.SaveAsTemplate16.png", 1000)]
  public class SchemaAndDataTemplateExporterProcess : ComplexProcess {
    public override void Process(params object[] parameters) {
      if (parameters == null || parameters.Length < 1)
        new SchemaTemplateExporterProcess { Host = Host, Worksheet = Worksheet }.ExportUi(true);
      else { }
    }
  }
}
