using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;

namespace SyneLia.DataTools.Plugins
{
    /// <summary>
    /// Discovers third-party importers and exporters by composing this object from the DLLs in the
    /// plugins folder.
    /// </summary>
    public class ThirdPartyPluginManager
    {
        [ImportMany(typeof(Interfaces.IJalmeRelImporter))]
        public IEnumerable<Interfaces.IJalmeRelImporter> Importers { get; set; }

        [ImportMany(typeof(Interfaces.IJalmeRelExporter))]
        public IEnumerable<Interfaces.IJalmeRelExporter> Exporters { get; set; }

        public ThirdPartyPluginManager()
        {
            LoadPlugins();
        }

        protected void LoadPlugins()
        {
            try
            {
                // The relative path resolves against the current working directory, not the
                // application folder.
                var catalog = new DirectoryCatalog("plugins", "*.dll");
                var container = new CompositionContainer(catalog);
                container.ComposeParts(this);
            }
            catch (System.IO.DirectoryNotFoundException)
            { }
        }
    }
}
