/*
 * Saves the structure of one or more worksheets, optionally with their rows, as a named template
 * through TemplateManager. ExportUi asks the host for worksheets and a name, checks the name, and
 * passes both to Export. Export copies each table into one DataSet under a unique name and creates
 * the template.
 */
using System;
using System.Data;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.SchemaTemplates;

namespace SyneLia.DataTools.GenericFiles {
  [Process("DataTools.GenericFiles.SchemaTemplateExporterProcess", "Save Schema Only...", "Saves the schema (structure) of this worksheet as a reusable template.", @"Schema and Data|Table|Save as Template",
           "SyneLia.DataTools.GenericFiles.Resources.SaveAsTemplate32.png", "SyneLia.DataTools.GenericFiles.Resources.SaveAsTemplate16.png", 1000)]
  public class SchemaTemplateExporterProcess : ComplexProcess {
    public override void Process(params object[] parameters) {
      if (parameters == null || parameters.Length < 1) {
        ExportUi(false);
      }
      else { }
    }

    /// <summary>
    /// Throws if no worksheets or no name are given, or if the name with its .adttemplate suffix
    /// already exists.
    /// </summary>
    public void Export(IWorksheet[] worksheets, String templateName, bool includeData) {
      if (worksheets == null || worksheets.Length < 1)
        throw new ArgumentException("Must include at least one worksheet in export.");
      if (String.IsNullOrEmpty(templateName))
        throw new ArgumentNullException("Must specify a template name");
      templateName += ".adttemplate";
      TemplateManager tm = new TemplateManager();
      if (tm.TemplateExists(templateName)) throw new ApplicationException("The template name specified already exists.");
      DataSet ds = new DataSet();
      DataTable dt;
      int i = 0;
      foreach (IWorksheet worksheet in worksheets) {
        i = 0;
        // Copy keeps the rows and Clone keeps only the structure; both make new tables, so the
        // worksheets' own tables are not added to the DataSet.
        if (includeData)
          dt = worksheet.Data.Copy();
        else
          dt = worksheet.Data.Clone();
        String originalName = dt.TableName;
        String name = originalName;
        // Clashing names get a counter that restarts for each worksheet, so three tables named
        // Sales become Sales, Sales1 and Sales2.
        while (ds.Tables.Contains(name))
          name = originalName + (++i).ToString();
        dt.TableName = name;
        ds.Tables.Add(dt);
      }
      tm.CreateTemplate(templateName, ds, includeData);
    }

    private bool IsValidFilename(string fileName) {
      // Accepts only ASCII letters, digits and spaces, and an empty string also matches.
      System.Text.RegularExpressions.Regex regExp = new System.Text.RegularExpressions.Regex(@"^[ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789 ]*$");
      return regExp.IsMatch(fileName);
    }

    public void ExportUi(bool includeData) {
      IWorksheet[] worksheets = Host.SelectWorksheets();
      if (worksheets == null) return;
      string templateName = null;
      bool goodName = false;
      do {
        templateName = Host.StringInput("What do you want to call this template?", "", 1, 100);

        // An empty answer cancels, and an invalid name shows a message and also ends without
        // exporting.
        if (String.IsNullOrEmpty(templateName)) return;
        if (templateName.Contains(@"\") || templateName.Contains(@"/") || !IsValidFilename(templateName)) {
          Host.ShowMessage(@"Invalid template name. Name can only include letters, numbers, spaces and underscores.");
          return;
        }
        goodName = true;
      } while (!goodName)
        ;

      if (!String.IsNullOrEmpty(templateName))
        Export(worksheets, templateName, includeData);
    }
  }
}
