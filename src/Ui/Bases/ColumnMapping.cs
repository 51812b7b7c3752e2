namespace SyneLia.DataTools.Ui.Bases
{
    /// <summary>
    /// One source column and the destination column it is mapped to (null or empty when
    /// unmapped); saved to .map files with XmlSerializer.
    /// </summary>
    public class ColumnMapping
    {
        public string Source { get; set; }
        public string Destination { get; set; }

        public override string ToString()
        {
            return Source;
        }
    }
}
