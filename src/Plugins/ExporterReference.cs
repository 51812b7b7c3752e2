/*
 * Wraps an exporter plugin so that converting it to text gives its display name.
 */
namespace SyneLia.DataTools.Plugins
{
    public class ExporterReference
    {
        public Interfaces.IJalmeRelExporter Exporter { get; set; }

        public override string ToString()
        {
            return Exporter.DisplayName;
        }
    }
}
