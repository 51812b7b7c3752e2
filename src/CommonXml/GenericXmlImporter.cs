/*
 * Lets the user pick an XML file in an open-file dialog and loads it into a new DataSet whose
 * tables and columns are inferred from the document's structure. The reader is set to ignore DTDs
 * and to have no resolver. Cancelling the dialog returns null. Any failure while reading also
 * returns null, after the exception is passed to the host to display.
 */
using System;
using System.Linq;
using SyneLia.DataTools.Interfaces.Importers;
using System.Windows.Forms;
using System.Data;
using System.Xml;


namespace SyneLia.DataTools.CommonXml
{
    [Importer("DataTools.CommonXml.GenericXmlImporter", "Generic XML File", "Import data from a XML file",
        "Common Formats", "SyneLia.DataTools.CommonXml.Resources.xml32.png",
        "SyneLia.DataTools.CommonXml.Resources.xml16.png")]
    public class GenericXmlImporter : BaseImporter
    {
        public override DataSet Import(params object[] parameters)
        {
            using (OpenFileDialog fd = new OpenFileDialog())
            {
                fd.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
                // A cancelled dialog returns null rather than an empty DataSet, so callers must
                // check for null before using the result.
                if (fd.ShowDialog() != DialogResult.OK) return null;
                else
                {
                    try
                    {
                        DataSet importset = new DataSet();
                        // DTD declarations are skipped and no resolver is set, so external
                        // entities and referenced resources are not fetched while the file is
                        // read.
                        XmlReaderSettings settings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                        using (XmlReader reader = XmlReader.Create(fd.FileName, settings))
                        {
                            // InferSchema builds tables from repeated elements: for example, a
                            // root holding several row elements, each with a name child, yields a
                            // row table with a name column.
                            importset.ReadXml(reader, XmlReadMode.InferSchema);
                        }
                        return importset;
                    }
                    catch (Exception ex)
                    {
                        ApplicationException appex = new ApplicationException(
                            "Unable to read the XML file. Check that the file is valid.", ex);
                        // Errors from opening or parsing are caught here, so they reach the user
                        // as a message and the caller only sees null.
                        Host.ShowException(ex);
                        return null;
                    }
                }
            }
        }
    }
}
