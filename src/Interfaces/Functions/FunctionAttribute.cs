/*
 * Attribute that marks a class as a function plug-in and passes its name, description, category,
 * images and sort order unchanged to BasePluginAttribute.
 */
using System;

namespace SyneLia.DataTools.Interfaces.Functions
{
    [AttributeUsage(AttributeTargets.Class)]
    public class FunctionAttribute : BasePluginAttribute
    {
        /// <summary>
        /// The seven-argument form chains to the full constructor with addBreak set to false, so a
        /// break is only requested explicitly.
        /// </summary>
        public FunctionAttribute(string uniqueName, string fullName, string description, string categories, string largeImageResourceName, string smallImageResourceName, int sortOrder)
            :
            this(uniqueName, fullName, description, categories, largeImageResourceName, smallImageResourceName, sortOrder, false)
        { }

        public FunctionAttribute(string uniqueName, string fullName, string description, string categories, string largeImageResourceName, string smallImageResourceName, int sortOrder, bool addBreak) :
            base(uniqueName, fullName, description, categories, largeImageResourceName, smallImageResourceName, sortOrder, addBreak)
        { }
    }
}
