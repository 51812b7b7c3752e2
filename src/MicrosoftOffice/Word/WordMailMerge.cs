namespace SyneLia.DataTools.MicrosoftOffice.Word
{
	using SyneLia.DataTools.Interfaces;
	using SyneLia.DataTools.Interfaces.Exporters;
	using SyneLia.DataTools.Interfaces.HostApplication;

	/// <summary>
	/// An exporter that uses the data to create a Microsoft Word mail merge
	/// </summary>
	[Exclude]
	[Exporter("MicrosoftOffice.WordMailMerge.Export", "Word Mail Merge", "Use the data to create a Word mail merge", "Microsoft Office", "", "")]
	public class WordMailMerge : BaseExporter
	{
	}
}
