/*
 * Declares the importer plugin attribute; the shorter positional constructor chains into the
 * seven-argument one, which passes everything to the base with a fixed sort order.
 */
using System;

namespace SyneLia.DataTools.Interfaces.Importers
{
    /// <summary>
    /// Marks an importer; sortOrder is always 0.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ImporterAttribute : BaseImporterExporterPluginAttribute
    {
        /// <summary>
        /// Used with named arguments such as Id, Name and Icon from the base class.
        /// </summary>
        public ImporterAttribute() { }

        /// <summary>
        /// Omitting smallImageResourceName leaves it null; addBreak becomes false.
        /// </summary>
        public ImporterAttribute(string uniqueName, string fullName, string description, string categories, string largeImageResourceName, string smallImageResourceName = null)
            :
            this(uniqueName, fullName, description, categories, largeImageResourceName, smallImageResourceName, false)
        { }

        public ImporterAttribute(string uniqueName, string fullName, string description, string categories, string largeImageResourceName, string smallImageResourceName, bool addBreak)
            :
            base(uniqueName, fullName, description, categories, largeImageResourceName, smallImageResourceName, 0, addBreak)
        { }
    }

}
