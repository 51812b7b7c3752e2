/*
 * Loads a DataTable from a file written by .NET XML, binary or SOAP serialization and returns it
 * inside a new DataSet. With no parameters the user picks a file and Import calls itself with that
 * path. With a path, AutoDetectImportMode reads the first line to choose the deserializer.
 * Failures while detecting or reading are shown through the host and give a null result.
 */
using System;
using System.Linq;

using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Importers;

using System.Windows.Forms;
using System.Data;
using System.IO;

namespace SyneLia.DataTools.GenericFiles.Other
{
    [Importer
    (
        "DataTools.GenericFiles.DotNet.DataTableSerializedImporter",
        ".NET Serialized",
        "Import data from a .NET serialized datatable file",
        "Common Formats",
        "SyneLia.DataTools.GenericFiles.Resources.DotNet32.png",
        "SyneLia.DataTools.GenericFiles.Resources.DotNet16.png"
    )]
    public class DataTableSerializedImporter : BaseImporter
    {
        public DataTableSerializedImporter()
            : base()
        {
        }

        #region IImporter Members

        public override DataSet Import(params object[] parameters)
        {
            if (parameters == null || parameters.Length == 0)
            {
                using (OpenFileDialog dlgOpenFile = new OpenFileDialog())
                {
                    dlgOpenFile.Filter = "Serialized file (*.xml, *.bin, *.soap)|*.xml;*.bin;*.soap|All Files (*.*)|All Files";
                    if (dlgOpenFile.ShowDialog() != DialogResult.OK)
                        return null;

                    // The recursive call goes through the path branch, so the dialog and a direct
                    // call share one loading path.
                    return Import(dlgOpenFile.FileName);
                }
            }
            else
            {
                string fileName = parameters[0] as string;
                // This check sits outside the try, so a missing or non-string first parameter
                // throws to the caller instead of being shown through the host.
                if (string.IsNullOrEmpty(fileName))
                    throw new ArgumentException();

                try
                {
                    ImportModeEnum mode = AutoDetectImportMode(fileName);

                    DataTable dt = null;
                    using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read))
                    {
                        switch (mode)
                        {
                            case ImportModeEnum.Xml:
                                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(DataTable));
                                dt = xs.Deserialize(fs) as DataTable;
                                break;
                            case ImportModeEnum.Binary:
                                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                dt = bf.Deserialize(fs) as DataTable;
                                break;
                            case ImportModeEnum.Soap:
                                System.Runtime.Serialization.Formatters.Soap.SoapFormatter sf = new System.Runtime.Serialization.Formatters.Soap.SoapFormatter();
                                dt = sf.Deserialize(fs) as DataTable;
                                break;
                        }
                        fs.Close();
                    }

                    // The as casts mean a file holding some other type gives null here, which
                    // falls through to the final null return.
                    if (dt != null)
                    {
                        return new DataSet() { Tables = { dt } };
                    }
                }
                catch (Exception exc)
                {
                    // Exceptions from mode detection also end up here, FileNotFoundException among
                    // them.
                    Host.ShowException(exc);
                    return null;
                }

                return null;
            }
        }

        #endregion

        private enum ImportModeEnum
        {
            Xml, Binary, Soap
        }

        private ImportModeEnum AutoDetectImportMode(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentNullException("fileName");
            else if (!File.Exists(fileName))
                throw new FileNotFoundException();
            else
            {
                using (StreamReader sr = new StreamReader(fileName))
                {
                    string firstLine = sr.ReadLine();
                    // Only an exact XML declaration or a SOAP envelope tag at the start picks
                    // those modes; anything else, including XML with a different declaration, is
                    // read as binary. For an empty file ReadLine returns null, StartsWith throws,
                    // and Import shows that exception.
                    if (firstLine.StartsWith("<?xml version=\"1.0\"?>"))
                        return ImportModeEnum.Xml;
                    else if (firstLine.StartsWith("<SOAP-ENV:Envelope"))
                        return ImportModeEnum.Soap;
                    else
                        return ImportModeEnum.Binary;
                }
            }
        }
    }
}
