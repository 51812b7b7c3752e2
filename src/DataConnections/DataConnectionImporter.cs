/*
 * Opens a connection string dialog modally, disposes it once closed, and returns null instead of
 * imported data.
 */
using SyneLia.DataTools.Interfaces.Importers;
using SyneLia.DataTools.Interfaces;
using System.Data;
namespace SyneLia.DataTools.DataConnections
{
    /// <summary>
    /// "Set Up Database Connections" action
    /// </summary>
    [Importer("DataTools.DataConnections.Manager", "Set Up Database Connections", "Manage connections to your databases", "Databases", "SyneLia.DataTools.DataConnections.Resources.DataConnectionManager32.png", "SyneLia.DataTools.DataConnections.Resources.DataConnectionManager16.png")]
    [LicenceType(HostApplication.LicenceTypeEnum.SingleUser)]
    public class DataConnectionImporter : BaseImporter
    {

        /// <summary>
        /// The parameters are ignored; all work happens through the dialog.
        /// </summary>
        public override DataSet Import(params object[] parameters)
        {
            using (ConnectionStringDialog csd = new ConnectionStringDialog(false))
            {
                // Blocks until the user closes the dialog, and its result is not checked.
                csd.ShowDialog();
            }
            // Callers always get null here, so they must handle a missing DataSet.
            return null;
        }
    }
}
