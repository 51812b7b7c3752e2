using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace SyneLia.DataTools.VersionManager
{
    /// <summary>
    /// The application manifest: the current release of the newest major version and the last
    /// release of the major version before it, each with the page that offers it.
    /// </summary>
    public class ApplicationVersionManifest
    {
        public string CurrentVersion { get; set; }
        public string CurrentVersionUrl { get; set; }
        public string PreviousVersion { get; set; }
        public string PreviousVersionUrl { get; set; }

        [XmlIgnore]
        public Version CurrentVersionObject { get { return new Version(CurrentVersion); } }

        [XmlIgnore]
        public Version PreviousVersionObject { get { return new Version(PreviousVersion); } }

        public static ApplicationVersionManifest Load(string manifest)
        {
            using (var reader = new StringReader(manifest))
                return (ApplicationVersionManifest)new XmlSerializer(typeof(ApplicationVersionManifest)).Deserialize(reader);
        }
    }

    /// <summary>
    /// One downloadable plug-in of the plug-in manifest; MinimumEdition "1" marks a plug-in of the
    /// standard edition.
    /// </summary>
    public class PluginVersion
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        public string Version { get; set; }
        public string DownloadUrl { get; set; }
        public string MinimumEdition { get; set; }
    }

    public class PluginVersionList : List<PluginVersion>
    {
        public static PluginVersionList Load(string manifest)
        {
            using (var reader = new StringReader(manifest))
                return (PluginVersionList)new XmlSerializer(typeof(PluginVersionList)).Deserialize(reader);
        }
    }
}
