/*
 * Assembly-level attribute, usable several times, that declares a process category with a
 * description, images and a sort order, plus a SmallMenu flag.
 */
using System;

namespace SyneLia.DataTools.Interfaces.Processes
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ProcessCategoryAttribute : BaseCategoryAttribute
    {
        private bool _smallMenu = false;

        public bool SmallMenu
        {
            get { return _smallMenu; }
            set { _smallMenu = value; }
        }

        /// <summary>
        /// This form always leaves SmallMenu false.
        /// </summary>
        public ProcessCategoryAttribute(string category, string description, string largeImageResourceName, string smallImageResourceName, int sortOrder)
            :
            base(category, description, largeImageResourceName, smallImageResourceName, sortOrder)
        {
            SmallMenu = false;
        }

        /// <summary>
        /// Chains first to the five-argument constructor, which sets SmallMenu to false. The given
        /// value is applied afterwards, so it is the one that remains.
        /// </summary>
        public ProcessCategoryAttribute(string category, string description, string largeImageResourceName, string smallImageResourceName, int sortOrder, bool smallMenu)
            :
            this(category, description, largeImageResourceName, smallImageResourceName, sortOrder)
        {
            SmallMenu = smallMenu;
        }
    }
}
