using System.Linq;
using System.Data;
using EngineApi = SyneLia.DataTools.Interfaces.EngineApi;

using SyneLia.DataTools.Interfaces.Importers;

namespace SyneLia.DataTools.MicrosoftOffice.Excel
{
	/// <summary>
	/// Imports data from a local Outlook data store.
	/// </summary>
	[SyneLia.DataTools.Interfaces.Importers.Importer(
		 Id = "MicrosoftOffice.Outlook.Import",
		 Name = "Outlook",
		 Description = "Import data from an Outlook list",
		 Category = "Microsoft Office",
		 Icon = "SyneLia.DataTools.MicrosoftOffice.Resources.outlook.png")]
    [SyneLia.DataTools.Interfaces.Exclude()]
	public class OutlookImporter : BaseImporter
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
			// Both branches are empty, so the parameters have no effect.
			if (parameters == null || parameters.Length == 0)
			{
				// normal:
			}
			else
			{
				// silent:
			}
			// Every call returns null, whatever arguments are passed, so callers must handle a
			// null DataSet.
			return null;
		}
	}
}
