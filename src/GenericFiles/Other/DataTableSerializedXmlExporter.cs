/*
 * Provides three exporters that save a worksheet's data using .NET XML, binary or SOAP
 * serialization. They differ only in the save dialog filter and the mode they pass. Each calls the
 * shared static helper with the chosen path and mode, and the helper checks the parameters,
 * settles the mode and serializes worksheet.Data into a newly created file. A cancelled dialog
 * ends the export before any file is touched.
 */
using System;

using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Exporters;

using System.Windows.Forms;
using System.Data;

namespace SyneLia.DataTools.GenericFiles.Other
{
    [Exporter
    (
        "DataTools.GenericFiles.DotNet.DataTableSerializedXmlExporter",
        ".NET Serialized (XML)",
        "Export data to a .NET serialized datatable file in XML mode",
        "Common Formats|.NET Serialized",
        "SyneLia.DataTools.GenericFiles.Resources.DotNet32.png",
        "SyneLia.DataTools.GenericFiles.Resources.DotNet16.png"
    )]
    public class DataTableSerializedXmlExporter : BaseExporter
    {
        #region private variables
        #endregion

        public DataTableSerializedXmlExporter()
            : base()
        {
        }

        #region IExporter Members

        /// <summary>
        /// Parameters from the caller are ignored; the path always comes from the dialog and the
        /// mode is always Xml.
        /// </summary>
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            using (SaveFileDialog dlgSaveFile = new SaveFileDialog())
            {
                dlgSaveFile.Filter = "Serialized XML (*.xml)|*.xml";
                if (dlgSaveFile.ShowDialog() != DialogResult.OK)
                    return;

                DataTableSerializedExporterHelper.Export(worksheet, dlgSaveFile.FileName, DataTableSerializedExporterHelper.ExportModeEnum.Xml);
            }
        }

        #endregion


    }

    [Exporter
    (
        "DataTools.GenericFiles.DotNet.DataTableSerializedBinaryExporter",
        ".NET Serialized (Binary)",
        "Export data to a .NET serialized datatable file in binary mode",
        "Common Formats|.NET Serialized",
        "SyneLia.DataTools.GenericFiles.Resources.DotNet32.png",
        "SyneLia.DataTools.GenericFiles.Resources.DotNet16.png"
    )]
    public class DataTableSerializedBinaryExporter : BaseExporter
    {
        #region private variables
        #endregion

        public DataTableSerializedBinaryExporter()
            : base()
        {
        }

        #region IExporter Members

        /// <summary>
        /// Parameters are ignored here as well, and the mode is fixed to Binary.
        /// </summary>
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            using (SaveFileDialog dlgSaveFile = new SaveFileDialog())
            {
                dlgSaveFile.Filter = "Serialized Binary File (*.bin)|*.bin";
                if (dlgSaveFile.ShowDialog() != DialogResult.OK)
                    return;

                DataTableSerializedExporterHelper.Export(worksheet, dlgSaveFile.FileName, DataTableSerializedExporterHelper.ExportModeEnum.Binary);
            }
        }

        #endregion
    }

    [Exporter
    (
        "DataTools.GenericFiles.DotNet.DataTableSerializedSoapExporter",
        ".NET Serialized (SOAP)",
        "Export data to a .NET serialized datatable file in SOAP mode",
        "Common Formats|.NET Serialized",
        "SyneLia.DataTools.GenericFiles.Resources.DotNet32.png",
        "SyneLia.DataTools.GenericFiles.Resources.DotNet16.png"
    )]
    public class DataTableSerializedSoapExporter : BaseExporter
    {
        #region private variables
        #endregion

        public DataTableSerializedSoapExporter()
            : base()
        {
        }

        #region IExporter Members

        /// <summary>
        /// Parameters are ignored, and the mode is fixed to Soap.
        /// </summary>
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            using (SaveFileDialog dlgSaveFile = new SaveFileDialog())
            {
                dlgSaveFile.Filter = "Serialized Soap (*.soap)|*.soap";
                if (dlgSaveFile.ShowDialog() != DialogResult.OK)
                    return;

                DataTableSerializedExporterHelper.Export(worksheet, dlgSaveFile.FileName, DataTableSerializedExporterHelper.ExportModeEnum.Soap);
            }
        }

        #endregion
    }

    /// <summary>
    /// A static helper shared by the three exporters. It can also be called directly with a path
    /// and a mode.
    /// </summary>
    public static class DataTableSerializedExporterHelper
    {
        public enum ExportModeEnum
        {
            Xml, Binary, Soap
        }

        /// <summary>
        /// Expects parameters[0] to be the target path and parameters[1] to be the mode, given as
        /// an ExportModeEnum or by name. A null worksheet returns without writing anything.
        /// </summary>
        public static void Export(IWorksheet worksheet, params object[] parameters)
        {
            if (worksheet == null)
                return;

            // Both path and mode are required, and fewer than two parameters throws
            // ApplicationException.
            if (parameters == null || parameters.Length < 2)
                throw new ApplicationException("Invalid parameters");

            if (!(parameters[0] is string))
                throw new ArgumentException();

            string fileName = parameters[0] as string;

            ExportModeEnum mode = ExportModeEnum.Xml;
            if (parameters.Length > 1)
            {
                // A string mode is parsed by name and an ExportModeEnum is used as it is. Any
                // other value, null included, throws ArgumentException.
                if (parameters[1] is string)
                {
                    try
                    {
                        // Parsing ignores case, so "binary" or "SOAP" select those modes. An
                        // unknown name such as "zip" makes Enum.Parse throw, and the mode falls
                        // back to Xml instead of failing.
                        mode = (ExportModeEnum)Enum.Parse(typeof(ExportModeEnum), (string)parameters[1], true);
                    }
                    catch
                    {
                        mode = ExportModeEnum.Xml;
                    }
                }
                else if (parameters[1] is ExportModeEnum)
                {
                    mode = (ExportModeEnum)parameters[1];
                }
                else
                    throw new ArgumentException();
            }

            // File.Create replaces any existing file at the path before the data is written.
            using (System.IO.FileStream fs = System.IO.File.Create(fileName))
            {
                // All three modes write the same worksheet.Data object; only the format on disk
                // differs.
                switch (mode)
                {
                    case ExportModeEnum.Xml:
                        System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(DataTable));
                        xs.Serialize(fs, worksheet.Data);
                        break;
                    case ExportModeEnum.Binary:
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        bf.Serialize(fs, worksheet.Data);
                        break;
                    case ExportModeEnum.Soap:
                        System.Runtime.Serialization.Formatters.Soap.SoapFormatter sf = new System.Runtime.Serialization.Formatters.Soap.SoapFormatter();
                        sf.Serialize(fs, worksheet.Data);
                        break;
                }
                fs.Flush();
                fs.Close();
            }
        }
    }
}
