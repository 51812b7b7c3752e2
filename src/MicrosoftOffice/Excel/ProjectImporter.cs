using System.Linq;
using System.Data;
using EngineApi = SyneLia.DataTools.Interfaces.EngineApi;
using SyneLia.DataTools.Interfaces.Importers;

namespace SyneLia.DataTools.MicrosoftOffice.Excel
{
    /// <summary>
    /// Imports data from an MS Project database.
    /// </summary>
    [SyneLia.DataTools.Interfaces.Importers.Importer(
         Id = "MicrosoftOffice.Project.Import",
         Name = "Project",
         Description = "Import data from a Project database",
         Category = "Microsoft Office",
         Icon = "SyneLia.DataTools.MicrosoftOffice.Resources.Project32.png",
         SmallIcon = "SyneLia.DataTools.MicrosoftOffice.Resources.Project16.png")]
    [SyneLia.DataTools.Interfaces.Exclude()]
    public class ProjectImporter : BaseImporter
    {
        /// <summary>
        /// Runs the importer.
        /// </summary>
        /// <param name="parameters">(optional) An array of parameters for the exporter:
        ///		[0] A parameter (optional)
        /// </param>
        /// <returns>Dataset</returns>
        public override DataSet Import(params object[] parameters)
        {
            // Both branches are empty, so interactive and silent calls behave the same.
            if (parameters == null || parameters.Length == 0)
            {
                // normal:
            }
            else
            {
                // silent:
            }
            // Always returns null. Callers must treat a null DataSet as "nothing imported".
            return null;
        }
    }
}
