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
        /// The form most plug-ins use: unique name, menu text and description, then the category
        /// path and images, given by position or by name (menuPath, image32 and image16 are the
        /// other names for category, image and imageSmall); sortOrder 0, no break.
        /// </summary>
        public ProcessAttribute(string identifier, string menuText, string shortDescription, string category = null, string image = null, string imageSmall = null, string menuPath = null, string image32 = null, string image16 = null)
            :
            this(identifier, menuText, shortDescription, category ?? menuPath, image ?? image32, imageSmall ?? image16, 0, false)
        { }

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
