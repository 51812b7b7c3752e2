using System;

namespace SyneLia.DataTools.Interfaces
{
    /// <summary>
    /// Shared base for importer and exporter attributes; passes every argument to
    /// BasePluginAttribute unchanged.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class BaseImporterExporterPluginAttribute : BasePluginAttribute
    {

        public BaseImporterExporterPluginAttribute(string uniqueName, string fullName, string description, string categories, string largeImageResourceName, string smallImageResourceName, int sortOrder, bool addBreak)
            :
            base(uniqueName, fullName, description, categories, largeImageResourceName, smallImageResourceName, sortOrder, addBreak)
        { }
    }
}
