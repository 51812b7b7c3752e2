/*
 * Declares the exporter plugin attribute; each positional constructor ends in the seven-argument
 * one, which hands everything to the base with a fixed sort order.
 */
using System;

namespace SyneLia.DataTools.Interfaces.Exporters
{
    /// <summary>
    /// Marks an exporter; sortOrder is always 0.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ExporterAttribute : BaseImporterExporterPluginAttribute
    {
        /// <summary>
        /// Used with named arguments such as Id, Name and Icon from the base class.
        /// </summary>
        public ExporterAttribute() { }

        /// <summary>
        /// Omitting smallImageResourceName leaves it null; addBreak becomes false.
        /// </summary>
        public ExporterAttribute(string uniqueName, string fullName, string description, string categories, string largeImageResourceName, string smallImageResourceName = null)
            :
            this(uniqueName, fullName, description, categories, largeImageResourceName, smallImageResourceName, false) { }

        public ExporterAttribute(string uniqueName, string fullName, string description, string categories, string largeImageResourceName, string smallImageResourceName, bool addBreak)
            :
            base(uniqueName, fullName, description, categories, largeImageResourceName, smallImageResourceName, 0, addBreak)
        { }
    }
}
