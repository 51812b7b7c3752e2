/*
 * Attribute that marks a class as an importer or exporter plug-in and passes its identity,
 * category and image resource names on to BasePluginAttribute.
 */
using System;

namespace SyneLia.DataTools.Interfaces
{
    /// <summary>
    /// Only classes can carry it. The named properties write straight through to the base
    /// properties, so the named form and the positional form fill the same values.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class BaseImporterExporterPluginAttribute : BasePluginAttribute
    {
        /// <summary>
        /// The named-argument form: Id, Name, Category, Icon and SmallIcon stand for UniqueName,
        /// FullName, Categories and the two image resource names.
        /// </summary>
        public BaseImporterExporterPluginAttribute() { }

        public string Id { get { return UniqueName; } set { UniqueName = value; } }
        public string Name { get { return FullName; } set { FullName = value; } }
        public string Category { get { return Categories; } set { Categories = value; } }
        public string Icon { get { return LargeImageResourceName; } set { LargeImageResourceName = value; } }
        public string SmallIcon { get { return SmallImageResourceName; } set { SmallImageResourceName = value; } }

        /// <summary>
        /// The positional form hands all eight values unchanged to the base constructor, including
        /// the sort order and the addBreak flag.
        /// </summary>
        public BaseImporterExporterPluginAttribute(string uniqueName, string fullName, string description, string categories, string largeImageResourceName, string smallImageResourceName, int sortOrder, bool addBreak)
            :
            base(uniqueName, fullName, description, categories, largeImageResourceName, smallImageResourceName, sortOrder, addBreak)
        { }
    }
}
