/*
 * Wraps an importer plugin so that converting it to text gives its display name.
 */
namespace SyneLia.DataTools.Plugins
{
    public class ImporterReference
    {
        public Interfaces.IJalmeRelImporter Importer { get; set; }

        public override string ToString()
        {
            return Importer.DisplayName;
        }
    }
}
