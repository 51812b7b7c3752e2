/*
 * Declares an importer that attributes register with a full-app licence type, an exclusion marker,
 * an importer id, caption, description, category and embedded icon path, and whose Import yields
 * no data set.
 */
using System.Data;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Importers;

namespace SyneLia.DataTools.Network.ActiveDirectory
{
    [LicenceType(HostApplication.LicenceTypeEnum.FullApp)]
    [Exclude]
    [Importer("Network.ActiveDirectory.Import", "Active Directory", "Import data from an Active Directory list", "Network && System", @"SyneLia.DataTools.Network.Resources.User-Options.png", "")]
    public class ActiveDirectoryImporter : BaseImporter
    {
        public override DataSet Import(params object[] parameters)
        {
            if (parameters == null || parameters.Length == 0)
            {

            }
            else
            { 

            }

            // Both branches are empty, so every call, with or without parameters, returns null
            // instead of a DataSet.
            return null;
        }
    }
}
