/*
 * Assembly-level attribute, usable several times, that declares a function category. Unlike the
 * importer and exporter versions, it takes a caller-given sort order.
 */
using System;

namespace SyneLia.DataTools.Interfaces.Functions
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class FunctionCategoryAttribute : BaseCategoryAttribute
    {
        public FunctionCategoryAttribute(string category, string description, string largeImageResourceName, string smallImageResourceName, int sortOrder)
            :
            base(category, description, largeImageResourceName, smallImageResourceName, sortOrder)
        { }
    }

}
