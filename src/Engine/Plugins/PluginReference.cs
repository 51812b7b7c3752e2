using System;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace SyneLia.DataTools.Engine.Plugins
{
    /// <summary>
    /// What the engine knows of one plug-in class, or of one category (then PluginType is null and
    /// Attribute is the BaseCategoryAttribute). Holds the type, not an instance.
    /// </summary>
    public class PluginReference
    {
        public Type PluginType { get; private set; }
        public Attribute Attribute { get; private set; }
        public Attribute[] AllAttributes { get; private set; }
        public Bitmap LargeImage { get; private set; }
        public Bitmap SmallImage { get; private set; }
        public Assembly AssemblyInfo { get; private set; }
        public Version VersionInfo { get { return AssemblyInfo.GetName().Version; } }

        /// <summary>
        /// allAttributes: every attribute of the class, attribute among them; a category's is just
        /// its own.
        /// </summary>
        public PluginReference(Type pluginType, Attribute attribute, Attribute[] allAttributes, Assembly assembly, Bitmap largeImage, Bitmap smallImage)
        {
            PluginType = pluginType;
            Attribute = attribute;
            AllAttributes = allAttributes;
            AssemblyInfo = assembly;
            LargeImage = largeImage;
            SmallImage = smallImage;
        }

        /// <summary>
        /// The first attribute of that type (or derived from it), or null when there is none.
        /// </summary>
        public Attribute GetAttribute(Type attributeType)
        {
            return AllAttributes.FirstOrDefault(attributeType.IsInstanceOfType);
        }
    }
}
