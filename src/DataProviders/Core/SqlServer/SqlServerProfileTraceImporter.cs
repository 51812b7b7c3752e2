/*
 * Imports a SQL Server Profiler trace saved as XML into a one-table DataSet. Import asks for the
 * file through a dialog and hands the path to DoImport. DoImport streams the file with an
 * XPathReader and adds one row per Event element. It adds columns as new Column names appear, so
 * the table's shape comes from the file rather than a fixed schema.
 */
namespace SyneLia.DataTools.DataProviders.Core.SqlServer
{
    using SyneLia.DataTools.Interfaces.Importers;
    using GotDotNet.XPath;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Xml;

    [Importer("DataTools.DataProviders.SqlServerTrace.Import", "SQL Server Profiling Trace", "Import data from a SQL Server profiling trace XML file.", "Databases|Server Based|SQL Server", "SyneLia.DataTools.DataMiscellaneous.Resources.SqlServerTrace32.png", "SyneLia.DataTools.DataMiscellaneous.Resources.SqlServerTrace16.png", true), SyneLia.DataTools.Interfaces.LicenceType(SyneLia.DataTools.Interfaces.HostApplication.LicenceTypeEnum.Standard)]
    public class SqlServerProfileTraceImporter : BaseImporter
    {
        public override DataSet Import(params object[] parameters)
        {
            try
            {
                // The trace is imported only when no parameters are passed; any parameters make
                // the method return null without reading a file.
                if ((parameters == null) || (parameters.Length < 1))
                {
                    using (OpenFileDialog dialog = new OpenFileDialog())
                    {
                        dialog.Filter = "SQL Server Profiling Trace File (*.xml)|*.xml";
                        if (dialog.ShowDialog() != DialogResult.OK)
                        {
                            // A cancelled dialog gives null, the same result as a failed import.
                            return null;
                        }
                        return this.DoImport(dialog.FileName);
                    }
                }
                return null;
            }
            catch (Exception exception)
            {
                // Errors from the dialog, the file or the XML parsing are reported through the
                // host, and the caller only sees null.
                base.Host.ShowException(exception);
                return null;
            }
        }

        private DataSet DoImport(string fileName)
        {
            DataSet set;
            using (XmlTextReader reader = new XmlTextReader(fileName))
            {
                // With no resolver, external DTDs or entities referenced by the trace file are not
                // fetched.
                reader.XmlResolver = null;
                XPathCollection queries = new XPathCollection();
                // The two queries are matched by the index that Add returns, not by string
                // comparison.
                int eventQuery = queries.Add("/TraceData/Events/Event");
                int columnQuery = queries.Add("/TraceData/Events/Event/Column");
                DataTable table = new DataTable("SQLTrace");
                table.Columns.Add("EventName");
                DataRow row = null;
                XPathReader xpathReader = new XPathReader(reader, queries);
                // The file is streamed forward only, so the whole trace is never loaded into a
                // DOM.
                while (xpathReader.ReadUntilMatch())
                {
                    if (xpathReader.Match(eventQuery))
                    {
                        // Matching can also hit an Event end tag, and only the start tag creates
                        // the row; continue keeps Event nodes away from the Column test below.
                        if (xpathReader.IsStartElement())
                        {
                            row = table.Rows.Add(new object[0]);
                            row["EventName"] = xpathReader.GetAttribute("name");
                        }
                        continue;
                    }
                    if (xpathReader.Match(columnQuery) && xpathReader.IsStartElement())
                    {
                        // Columns are created lazily, so rows added before a name first appears
                        // hold DBNull there. For example, if event 1 has only TextData and event 2
                        // adds Duration, row 1's Duration stays empty.
                        if (!table.Columns.Contains(xpathReader.GetAttribute("name")))
                        {
                            table.Columns.Add(xpathReader.GetAttribute("name"));
                        }
                        // Each value is written to the most recent Event's row and stored as an
                        // untyped string.
                        row[xpathReader.GetAttribute("name")] = xpathReader.ReadElementContentAsString();
                    }
                }
                set = new DataSet();
                set.Tables.Add(table);
            }
            return set;
        }
    }
}
