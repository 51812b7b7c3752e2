/*
 * Saves a worksheet table's XML schema to a file the user picks. The exporter and the process
 * reach it the same way: the exporter builds a process with its host and worksheet and calls
 * ExportUi, while the process calls ExportUi itself when run without parameters. ExportUi shows a
 * save dialog, fills in a blank table name and then writes the schema.
 */
using System;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.GenericFiles {
  [Exporter("DataTools.GenericFiles.XmlSchemaExporter", "XML Schema File", "Saves the worksheet's schema as an XML file.", "Template", "SyneLia.DataTools.GenericFiles.Resources.ExportXML32.png", "SyneLia.DataTools.GenericFiles.Resources.ExportXML16.png")]
  public class XmlSchemaExporter : BaseExporter {
    public override void Export(IWorksheet worksheet, params object[] parameters) {
      // Host and Worksheet are set before ExportUi runs, since it reads Worksheet.Data.
      new XmlSchemaExporterProcess() { Host = this.Host, Worksheet = worksheet }.ExportUi();
    }
  }

  [Process("DataTools.GenericFiles.XmlSchemaExporterProcess", "XML Schema File", "Saves the worksheet's schema as an XML file.", @"Schema and Data|Table|Save as Template",
    "SyneLia.DataTools.GenericFiles.Resources.SaveAsXmlSchema32.png", "SyneLia.DataTools.GenericFiles.Resources.SaveAsXmlSchema16.png",1000)]
  public class XmlSchemaExporterProcess : ComplexProcess {
    public override void Process(params object[] parameters) {
      if (parameters == null || parameters.Length < 1) {
        ExportUi();
      }
      else { }
    }

    private bool IsValidFilename(string fileName) {
      System.Text.RegularExpressions.Regex regExp = new System.Text.RegularExpressions.Regex(@"^[ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789 ]*$");
      return regExp.IsMatch(fileName);
    }

    public void ExportUi() {
      using (SaveFileDialog dlg = new SaveFileDialog()) {
        dlg.Filter = "XML Schema Files (*.xml)|*.xml|All Files (*.*)|*.*";
        if (dlg.ShowDialog() != DialogResult.OK) return;
        // A blank table name is replaced by the chosen file name without its extension, so
        // Orders.xml gives Orders, and the worksheet's own table keeps this new name.
        if (String.IsNullOrWhiteSpace(Worksheet.Data.TableName))
          Worksheet.Data.TableName = System.IO.Path.GetFileNameWithoutExtension(dlg.FileName);
        Worksheet.Data.WriteXmlSchema(dlg.FileName);
      }
    }
  }
}
