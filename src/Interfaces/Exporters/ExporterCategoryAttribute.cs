/*
 * Assembly-level attribute, allowed several times, that declares an exporter category with a
 * description and image names. Its sort order is always 0.
 */
using System;
using SyneLia.DataTools.Interfaces.Exporters;

namespace SyneLia.DataTools.Interfaces.Exporters
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ExporterCategoryAttribute : BaseCategoryAttribute
    {
        public ExporterCategoryAttribute(string category, string description, string largeImageResourceName, string smallImageResourceName)
            :
            base(category, description, largeImageResourceName, smallImageResourceName, 0)
        { }
    }
}
