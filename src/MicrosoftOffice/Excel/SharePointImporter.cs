namespace SyneLia.DataTools.MicrosoftOffice.Excel
{
	using System.Data;
	using SyneLia.DataTools.Interfaces;
	using SyneLia.DataTools.Interfaces.HostApplication;
	using SyneLia.DataTools.Interfaces.Importers;

	/// <summary>
	/// An importer for SharePoint lists
	/// </summary>
	[Exclude]
	[Importer("MicrosoftOffice.SharePoint.Import", "SharePoint List", "Import data from SharePoint list", "Microsoft Office", "SyneLia.DataTools.MicrosoftOffice.Resources.sharepoint.png", "")]
	public class SharePointImporter : BaseImporter
	{
		/// <summary>
		/// Imports data from a SharePoint list
		/// </summary>
		/// <param name="parameters">
		/// An optional array of parameters specified by the caller to be used by the importer.
		/// These parameters may or may not be used by the importer, depending on its function.
		/// </param>
		public override DataSet Import(params object[] parameters)
		{
			// Always returns null rather than a data set, so callers must handle a null result.
			return null;
		}
	}
}
