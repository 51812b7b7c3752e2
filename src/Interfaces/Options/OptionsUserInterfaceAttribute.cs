/*
 * Attribute for an options page class. Only a name and categories are given; the description and
 * images are empty, the sort order is 0 and there is no break.
 */
using System;

namespace SyneLia.DataTools.Interfaces.Options
{
    [AttributeUsage(AttributeTargets.Class)]
    public class OptionsUserInterfaceAttribute : BasePluginAttribute
    {
        public OptionsUserInterfaceAttribute(string uniqueName, string fullName, string categories)
            :
        base(uniqueName, fullName, string.Empty, categories, string.Empty, string.Empty, 0, false)
        { }
    }

}
