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

        public PluginReference(Type pluginType, Attribute attribute, Assembly assembly, Bitmap largeImage, Bitmap smallImage)
        {
            PluginType = pluginType;
            Attribute = attribute;
            // Categories carry only their own attribute; plug-ins carry every class attribute.
            AllAttributes = pluginType == null ? new[] { attribute } : System.Attribute.GetCustomAttributes(pluginType, false);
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
