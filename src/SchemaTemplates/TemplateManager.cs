using System;
using System.Data;
using System.IO;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.SchemaTemplates
{
    /// <summary>
    /// Keeps schema templates (a DataSet saved as XML with its schema, with or without data) in the
    /// user's template folder and opens them as new sheets.
    /// </summary>
    public class TemplateManager
    {
        /// <summary>
        /// The template folder, ending with a separator; created when missing.
        /// </summary>
        public string TemplatePath
        {
            get
            {
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SyneLia", "DataTools", "Templates");
                Directory.CreateDirectory(path);
                return path + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>
        /// The full paths of the templates, by name.
        /// </summary>
        public string[] Templates
        {
            get
            {
                string[] files = Directory.GetFiles(TemplatePath, "*.adttemplate");
                Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                return files;
            }
        }

        public bool TemplateExists(string fileName)
        {
            return File.Exists(Path.Combine(TemplatePath, fileName));
        }

        public void CreateTemplate(string fileName, DataSet data, bool includeData)
        {
            if (includeData) data.WriteXml(Path.Combine(TemplatePath, fileName), XmlWriteMode.WriteSchema);
            else data.WriteXmlSchema(Path.Combine(TemplatePath, fileName));
        }

        public void RenameTemplate(string templateFile, string newFileName)
        {
            File.Move(templateFile, Path.Combine(TemplatePath, newFileName));
        }

        public void DeleteTemplate(string templateFile)
        {
            File.Delete(templateFile);
        }

        /// <summary>
        /// Opens each table of a template, or of any XML schema or data file, as a new sheet.
        /// </summary>
        public IWorksheet[] NewSheetsFromTemplate(string templateFile)
        {
            DataSet data = new DataSet();
            data.ReadXml(templateFile, XmlReadMode.ReadSchema);
            return EngineApi.Host.NewSheets(data);
        }
    }
}
