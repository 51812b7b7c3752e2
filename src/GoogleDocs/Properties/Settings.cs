/*
 * Per-user settings holding whether to remember the sign-in, plus the user name and password.
 * Default is one shared instance, so every caller reads and writes the same values. The values are
 * written to the user's settings file only when Save is called on it.
 */
using System.Configuration;

namespace SyneLia.DataTools.GoogleDocs.Properties
{
    /// <summary>
    /// The account credentials GoogleLoginUserControl remembers per user (stored as typed).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads goes through one
        /// lock.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default { get { return defaultInstance; } }

        /// <summary>
        /// Defaults to False, so nothing is remembered until the user asks for it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool SaveCredentials { get { return (bool)this["SaveCredentials"]; } set { this["SaveCredentials"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UserName { get { return (string)this["UserName"]; } set { this["UserName"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Password { get { return (string)this["Password"]; } set { this["Password"] = value; } }
    }
}
