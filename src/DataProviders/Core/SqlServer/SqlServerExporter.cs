/*
 * Registers a SQL Server table exporter through its attributes, at Professional licence level, and
 * when asked to export hands the worksheet to a modal dialog that does the work.
 */
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;

using SyneLia.DataTools.DataProviders.Providers;
using SyneLia.DataTools.DataProviders.Core.SqlServer;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.DataProviders.Core.SqlServer
{
    [Exporter("DataTools.DataProviders.Core.SqlServer.Exporter", "SQL Server Table", "Export worksheet to a SQL Server table", "Databases", "SyneLia.DataTools.DataProviders.Resources.SqlServer32.png", "SyneLia.DataTools.DataProviders.Resources.SqlServer16.png")]
    [SyneLia.DataTools.Interfaces.LicenceType(LicenceTypeEnum.Professional)]
    public class SqlServerExporter : BaseExporter
    {
        #region Methods
        /// <summary>
        /// The worksheet is assigned before ShowDialog so the dialog has its source data when it
        /// opens; the using block disposes the form once it closes.
        /// </summary>
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            using (SqlServerExportDialog sscd = new SqlServerExportDialog())
            {
                sscd.Worksheet = worksheet;
                sscd.ShowDialog();
            }
        } 
        #endregion
    }
}
