/*
 * Imports WMI data through WmiBrowserDialog. When called with no arguments, it shows the dialog
 * modally and returns the dialog's DataSet if the user confirms with OK. On cancel, or when any
 * arguments are given, it returns null. The using block disposes the dialog on every path out of
 * that branch.
 */
using System.Data;
using System.Management;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Importers;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Network.Wmi;

namespace SyneLia.DataTools.Network.FileSystem
{
    /// <summary>
    /// Summary description for WmiImporter.
    /// </summary>
    [Importer("Network.WMI.Import", "Windows Management Instrumentation (WMI)", "Import data from a WMI list", "Network && System", "SyneLia.DataTools.Network.Resources.folder_cubes.png", "")]
    [LicenceType(HostApplication.LicenceTypeEnum.Basic)]
    [AdministratorRequired]
    public class WmiImporter : BaseImporter
    {
        #region BaseImporter Members
        public override DataSet Import(params object[] parameters)
        {
            if (parameters == null || parameters.Length == 0)
            {
                using (WmiBrowserDialog browserDialog = new WmiBrowserDialog())
                {
                    // DataSet is read before the using block disposes the dialog.
                    if (browserDialog.ShowDialog() == DialogResult.OK)
                        return browserDialog.DataSet;
                }
                return null;
            }

            return null;
        }
        #endregion
    }
}
