using System.Configuration;

namespace SyneLia.DataTools.BulkSendTo.Sms
{
    /// <summary>
    /// The SMS account saved per user, and the address of the SMS gateway.
    /// </summary>
    public sealed class TxtLocalSettings : ApplicationSettingsBase
    {
        private static readonly TxtLocalSettings defaultInstance = (TxtLocalSettings)Synchronized(new TxtLocalSettings());

        public static TxtLocalSettings Default { get { return defaultInstance; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AccountEmailAddress { get { return (string)this["AccountEmailAddress"]; } set { this["AccountEmailAddress"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AccountPassword { get { return (string)this["AccountPassword"]; } set { this["AccountPassword"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FromName { get { return (string)this["FromName"]; } set { this["FromName"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool FirstTime { get { return (bool)this["FirstTime"]; } set { this["FirstTime"] = value; } }

        /// <summary>
        /// The gateway's scripts are posted to below this address; by default its local replacement on this machine.
        /// Application-scoped: Mono saved the user-scoped default as blank, which broke every later call.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("http://localhost:8733/")]
        public string GatewayUrl { get { return (string)this["GatewayUrl"]; } set { this["GatewayUrl"] = value; } }
    }
}
