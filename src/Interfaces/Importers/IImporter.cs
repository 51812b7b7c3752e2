/*
 * Importer plug-ins take any number of untyped arguments and return their data as a DataSet.
 */
using SyneLia.DataTools.Interfaces.Base;
using System.Data;

namespace SyneLia.DataTools.Interfaces.Importers
{
    public interface IImporter : IPlugin
    {
        DataSet Import(params object[] parameters);
    }
}
