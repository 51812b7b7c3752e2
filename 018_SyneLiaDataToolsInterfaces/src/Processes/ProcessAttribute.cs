using System;

namespace SyneLia.DataTools.Interfaces.Processes
{
    /// <summary>
    /// Marks a class as a process plugin with its menu text, images and place in the order.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ProcessAttribute : BasePluginAttribute
    {
        /// <summary>
        /// Shorter form with addBreak set to false.
        /// </summary>
        public ProcessAttribute(string uniqueName, string fullName, string description, string categories, string largeImageResourceName, string smallImageResourceName, int sortOrder)
            :
            this(uniqueName, fullName, description, categories, largeImageResourceName, smallImageResourceName, sortOrder, false)
        { }

        public ProcessAttribute(string uniqueName, string fullName, string description, string categories, string largeImageResourceName, string smallImageResourceName, int sortOrder, bool addBreak) :
            base(uniqueName, fullName, description, categories, largeImageResourceName, smallImageResourceName, sortOrder, addBreak)
        { }
    }
}
