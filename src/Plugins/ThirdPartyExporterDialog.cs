/*
 * Wraps each exporter from the plug-in manager in a reference object and passes these to the
 * shared list dialog. It then maps the selected list item back to its exporter.
 */
using System.Linq;

namespace SyneLia.DataTools.Plugins
{
    /// <summary>
    /// Picks one of the third-party exporters the manager found.
    /// </summary>
    public class ThirdPartyExporterDialog : ThirdPartyPluginDialog
    {
        public ThirdPartyExporterDialog(ThirdPartyPluginManager pluginManager)
        {
            // A null exporter list is treated as empty, so the dialog shows its no-plug-ins
            // message instead of throwing.
            var references = (pluginManager.Exporters ?? Enumerable.Empty<Interfaces.IJalmeRelExporter>())
                .Select(exporter => new ExporterReference { Exporter = exporter }).ToArray();
            Populate(references, "Select the destination to export to:");
        }

        public Interfaces.IJalmeRelExporter SelectedExporter
        {
            get
            {
                // The as cast gives null when nothing is selected, and then null is returned.
                var reference = pluginsListBoxControl.SelectedItem as ExporterReference;
                return reference == null ? null : reference.Exporter;
            }
        }
    }
}
