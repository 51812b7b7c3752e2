using System.Configuration;

namespace SyneLia.DataTools.Licensing
{
    /// <summary>
    /// The user settings that hold the stored licence information.
    /// </summary>
    public sealed class LicenceData : ApplicationSettingsBase
    {
        private static readonly LicenceData defaultInstance = (LicenceData)Synchronized(new LicenceData());

        public static LicenceData Default { get { return defaultInstance; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LicenceInfo
        {
            get { return (string)this["LicenceInfo"]; }
            set { this["LicenceInfo"] = value; }
        }

        /// <summary>The activation service's address: this machine, where the stand-in refuses every request.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://localhost:1511/WebServices/Activation.asmx")]
        public string ActivationUrl
        {
            get { return (string)this["ActivationUrl"]; }
        }
    }
}
