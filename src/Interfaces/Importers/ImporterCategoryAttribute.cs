/*
 * Assembly-level attribute, allowed several times, that declares an importer category with a
 * description and image names. Its sort order is fixed at 0.
 */
using System;

namespace SyneLia.DataTools.Interfaces.Importers
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ImporterCategoryAttribute : BaseCategoryAttribute
    {
        public ImporterCategoryAttribute(string category, string description, string largeImageResourceName, string smallImageResourceName)
            :
        base(category, description, largeImageResourceName, smallImageResourceName, 0)
        { }
    }

}
