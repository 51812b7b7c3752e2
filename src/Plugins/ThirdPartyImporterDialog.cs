/*
 * Wraps each importer from the plug-in manager in a reference object and passes these to the
 * shared list dialog. It then maps the selected list item back to its importer.
 */
using System.Linq;

namespace SyneLia.DataTools.Plugins
{
    /// <summary>
    /// Picks one of the third-party importers the manager found.
    /// </summary>
    public class ThirdPartyImporterDialog : ThirdPartyPluginDialog
    {
        public ThirdPartyImporterDialog(ThirdPartyPluginManager pluginManager)
        {
            // A null importer list is treated as empty, so the dialog shows its no-plug-ins
            // message instead of throwing.
            var references = (pluginManager.Importers ?? Enumerable.Empty<Interfaces.IJalmeRelImporter>())
                .Select(importer => new ImporterReference { Importer = importer }).ToArray();
            Populate(references, "Select the source to import from:");
        }

        public Interfaces.IJalmeRelImporter SelectedImporter
        {
            get
            {
                // The as cast gives null when nothing is selected, and then null is returned.
                var reference = pluginsListBoxControl.SelectedItem as ImporterReference;
                return reference == null ? null : reference.Importer;
            }
        }
    }
}
