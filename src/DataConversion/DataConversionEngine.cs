/*
 * Drives a one-table data conversion, and can itself act as the importer or exporter, using XML
 * files the user picks. Run checks that an importer and an exporter are set. If either is marked
 * as needing administrator rights and the host is not elevated, it warns and stops. Otherwise it
 * gives both the host, imports a DataSet, wraps its single table in a new sheet, passes the sheet
 * to the exporter and then closes it. Import and Export show file dialogs and read or write the
 * table as XML with an inline schema.
 */
using System;
using System.Xml;
using SyneLia.DataTools.Interfaces.Importers;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Base;
using System.Data;
using SyneLia.DataTools.Engine;
using SyneLia.DataTools.Engine.Resources;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace SyneLia.DataTools.DataConversion
{
    public class DataConversionEngine : IImporter, IExporter, IPlugin
    {
        #region fields
        /// <summary>
        /// Since the class implements both interfaces, an instance of it can be assigned here as
        /// well as any other plugin.
        /// </summary>
        private IImporter _importer;
        private IExporter _exporter;
        /// <summary>
        /// Handed unchanged to Import and Export when Run calls them.
        /// </summary>
        private object[] _importerParams;
        private object[] _exporterParams;
        private IHost _host = null;
        #endregion

        #region constructor method
        public DataConversionEngine()
            : base()
        {

        }

        /// <summary>
        /// The parameterless constructor leaves both collaborators null, and Run throws in that
        /// case, so they must be assigned before Run.
        /// </summary>
        public DataConversionEngine(IImporter importer, IExporter exporter)
            : this()
        {
            Importer = importer;
            Exporter = exporter;
        }
        #endregion

        #region methods
        public void Run()
        {
            DataSet importedData;
            IWorksheet worksheet;

            //Error Checking
            if (Importer == null) throw new ArgumentNullException("Importer");
            if (Exporter == null) throw new ArgumentNullException("Exporter");
            //If either the Importer or Exporter is an elevated plugin then
            //we will need to check to see if Windows User Account Control is enabled and
            //raise them as an Admin.
            if ((Importer.GetType().GetCustomAttributes(typeof(AdministratorRequiredAttribute), true).Length > 0)
                || (Exporter.GetType().GetCustomAttributes(typeof(AdministratorRequiredAttribute), true).Length > 0))
            {
                // Without elevation nothing is imported or exported; the user only sees the
                // warning.
                if (!EngineApi.Host.WindowsUACElevated)
                {
                    EngineApi.Host.ShowMessage(Strings.WindowsUACWarning);
                    return;
                }
            }
            //The host application of the Importers and Exporters
            //never changes within the lifetime of the application, so
            //this only needs to be set here.
            Importer.Host = EngineApi.Host;
            Exporter.Host = EngineApi.Host;

            importedData = Importer.Import(ImporterParams);

            //We've been passed a dataset from the Import but
            //all we can use right know is a straight datatable
            if ((importedData == null) || (importedData.Tables.Count != 1)) return;

            worksheet = null;

            try
            {
                // The finally block closes this sheet whether or not the export throws.
                worksheet = EngineApi.Host.NewSheet(importedData.Tables[0], false);

                Exporter.Export(worksheet, ExporterParams);
            }
            finally
            {
                worksheet.Close();
            }



         
        }
        #endregion


        public IImporter Importer
        {
            get { return _importer; }
            set { _importer = value; }
        }

        public IExporter Exporter
        {
            get { return _exporter; }
            set { _exporter = value; }
        }

        public object[] ImporterParams
        {
            get { return _importerParams; }
            set { _importerParams = value; }
        }
        public object[] ExporterParams
        {
            get { return _exporterParams; }
            set { _exporterParams = value; }
        }

        public DataSet Import(params object[] parameters)
        {
            // The using block disposes the dialog on every exit path, including the early null
            // return.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "JalmeRel Files (*.adtxml)|*.adtxml|All Files (*.*)|*.*";

                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return null;


                DataTable data = new DataTable();
                XmlReaderSettings settings = new XmlReaderSettings();
                // Prohibiting DTDs and removing the resolver stops the reader from processing
                // document type declarations or fetching external resources.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(dialog.FileName, settings))
                {
                    // The columns come from the schema inside the file; Export writes files with
                    // that schema, so its output can be read back here.
                    data.ReadXml(reader);
                }

                // The table is wrapped in a one-table DataSet, which is the shape the importer
                // contract returns and the only shape Run accepts.
                DataSet result = new DataSet("source");
                result.Tables.Add(data);

                return result;
            }
        }

        public SyneLia.DataTools.Interfaces.HostApplication.IHost  Host
        {
	        get 
	        { 
		        return _host;
	        }
	        set 
	        { 
		        _host = value;
	        }
        }

        public void Export(SyneLia.DataTools.Interfaces.HostApplication.IWorksheet worksheet, params object[] parameters)
        {

            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "JalmeRel Files (*.adtxml)|*.adtxml|All Files (*.*)|*.*";
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                // WriteSchema embeds the column definitions so that Import can rebuild the table
                // from the file alone.
                worksheet.Data.WriteXml(dialog.FileName, System.Data.XmlWriteMode.WriteSchema);
            }
        }
    }

}
