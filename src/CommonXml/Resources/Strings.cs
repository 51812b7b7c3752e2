namespace SyneLia.DataTools.CommonXml.Resources
{
    /// <summary>
    /// Texts of the HTML table import: the table pattern, the one-table page, the Jet HTML query and the messages.
    /// </summary>
    internal static class Strings
    {
        internal const string RegexTable = "<table.*?</table>";
        // The title names the page's one table for Jet's HTML import, which SelectCommand then reads as [TABLE].
        internal const string HtmlTemplate = "<html><head><title>TABLE</title></head><body>{0}</body></html>";
        internal const string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"HTML Import;HDR=YES;IMEX=1\"";
        internal const string SelectCommand = "SELECT * FROM [{0}]";
        internal const string InvalidFilePath = "You must specify a file.";
        internal const string FileNotFound = "The file you specified does not exist.";
        internal const string InvalidUrl = "You must specify a web address.";
    }
}
