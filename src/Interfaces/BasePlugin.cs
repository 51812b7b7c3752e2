/*
 * Declares the metadata attributes that describe plugin classes and the categories an assembly
 * offers. A plugin's full name and description can be literal text or, with a "RES:" prefix, the
 * name of an embedded text resource that is read when the attribute is built. Every other string
 * is stored exactly as given. Categories are declared at assembly level. Their bitmap fields are
 * left empty by the constructor and can only be filled on the instance at runtime.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing;

namespace SyneLia.DataTools.Interfaces
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BasePluginAttribute : Attribute
    {
        private string uniqueName;
        public string UniqueName { get { return uniqueName; } set { uniqueName = value; } }

        private string fullName;
        public string FullName { get { return fullName; } set { fullName = value; } }

        private string description;
        public string Description { get { return description; } set { description = value; } }

        private string categories;
        public string Categories { get { return categories; } set { categories = value; } }

        private string largeImageResourceName;
        public string LargeImageResourceName { get { return largeImageResourceName; } set { largeImageResourceName = value; } }

        private string smallImageResourceName;
        public string SmallImageResourceName { get { return smallImageResourceName; } set { smallImageResourceName = value; } }

        private int sortOrder;
        public int SortOrder { get { return sortOrder; } set { sortOrder = value; } }

        private bool addBreak;
        public bool AddBreak { get { return addBreak; } set { addBreak = value; } }

        /// <summary>
        /// Lets derived attributes skip the resource lookup. Properties they set directly keep any
        /// "RES:" prefix as literal text.
        /// </summary>
        protected BasePluginAttribute() { }

        public BasePluginAttribute(string uniqueName, string fullName, string description, string categories, string largeImageResourceName, string smallImageResourceName, int sortOrder, bool addBreak)
        {
            this.UniqueName = uniqueName;
            // Only the full name and description pass through resource resolution. Categories and
            // image resource names are kept verbatim.
            this.SetNameAndDescription(fullName, description);
            this.Categories = categories;

            this.LargeImageResourceName = largeImageResourceName;
            this.SmallImageResourceName = smallImageResourceName;
            this.SortOrder = sortOrder;
            this.AddBreak = addBreak;
        }

        private void SetNameAndDescription(string fullName, string description)
        {
            this.FullName = this.GetString(fullName);
            this.Description = this.GetString(description);
        }

        /// <summary>
        /// Null or empty input gives an empty string, and text without the "RES:" prefix is
        /// returned unchanged. For example, "RES:Plugins.Help.txt" reads the manifest resource
        /// "Plugins.Help.txt". A bare "RES:" or a resource that cannot be found also gives an empty
        /// string.
        /// </summary>
        private string GetString(string resourceName)
        {
            if (string.IsNullOrEmpty(resourceName)) return string.Empty;
            if (resourceName.StartsWith("RES:"))
            {
                resourceName = resourceName.Remove(0, 4);
                if (string.IsNullOrEmpty(resourceName)) return string.Empty;
                // Looks in the assembly that declares the runtime attribute type, so a derived
                // attribute resolves against its own assembly.
                Stream stream = this.GetType().Assembly.GetManifestResourceStream(resourceName);
                try
                {
                    if (stream == null) return string.Empty;
                    // StreamReader decodes as UTF-8 by default and switches encoding if the
                    // resource starts with a byte-order mark.
                    StreamReader reader = new StreamReader(stream);
                    resourceName = reader.ReadToEnd();
                    return resourceName;
                }
                finally
                {
                    if (stream != null) stream.Dispose();
                }
            }
            else
                return resourceName;
        }
    }

    /// <summary>
    /// Several categories can be declared on one assembly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class BaseCategoryAttribute : Attribute
    {
        private string category;
        public string Category { get { return category; } set { category = value; } }

        private string description;
        public string Description { get { return description; } set { description = value; } }

        private string largeImageResourceName;
        public string LargeImageResourceName { get { return largeImageResourceName; } set { largeImageResourceName = value; } }

        private string smallImageResourceName;
        public string SmallImageResourceName { get { return smallImageResourceName; } set { smallImageResourceName = value; } }

        /// <summary>
        /// Bitmap is not a valid attribute argument type, so this and SmallImage can only be
        /// assigned on an instance obtained at runtime.
        /// </summary>
        private Bitmap largeImage;
        public Bitmap LargeImage { get { return largeImage; } set { largeImage = value; } }

        private Bitmap smallImage;
        public Bitmap SmallImage { get { return smallImage; } set { smallImage = value; } }

        private int sortOrder;
        public int SortOrder { get { return sortOrder; } set { sortOrder = value; } }

        /// <summary>
        /// Not set by the constructor. It stays null unless given as a named argument or assigned
        /// later.
        /// </summary>
        private string parentCategory;
        public string ParentCategory { get { return parentCategory; } set { parentCategory = value; } }

        /// <summary>
        /// The description is stored verbatim here, with no "RES:" lookup as the plugin attribute
        /// does.
        /// </summary>
        public BaseCategoryAttribute(string category, string description, string largeImageResourceName, string smallImageResourceName, int sortOrder)
        {
            this.Category = category;
            this.Description = description;

            this.LargeImageResourceName = largeImageResourceName;
            this.SmallImageResourceName = smallImageResourceName;
            this.SortOrder = sortOrder;
        }
    }
}
