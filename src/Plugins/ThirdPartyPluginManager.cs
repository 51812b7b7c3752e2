/*
 * Discovers importer and exporter plugins with MEF as soon as the object is constructed.
 * LoadPlugins catalogs the DLLs in the plugins folder and composes this object, which fills both
 * collections from matching exports.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;

namespace SyneLia.DataTools.Plugins
{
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
                // The plugins folder beside the program, whatever the current directory is.
                var catalog = new DirectoryCatalog(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "plugins"), "*.dll");
                var container = new CompositionContainer(catalog);
                // Composition sets the ImportMany properties of this object from the catalog's
                // exports.
                container.ComposeParts(this);
            }
            catch (System.IO.DirectoryNotFoundException)
            { }
        }
    }
}
