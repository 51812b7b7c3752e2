/*
 * Keeps the SMTP host, port, user name and password as per-user application settings, read and
 * written through one shared instance. Values never saved fall back to the defaults declared on
 * each property.
 */
using System.Configuration;

namespace SyneLia.DataTools.BulkSendTo.Email
{
    /// <summary>
    /// The SMTP server the bulk e-mail job sends through, saved per user; by default this machine.
    /// </summary>
    public sealed class EmailSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so its settings can be read and written from several
        /// threads through Default.
        /// </summary>
        private static readonly EmailSettings defaultInstance = (EmailSettings)Synchronized(new EmailSettings());

        public static EmailSettings Default { get { return defaultInstance; } }

        [UserScopedSetting, DefaultSettingValue("localhost")]
        public string Host { get { return (string)this["Host"]; } set { this["Host"] = value; } }

        [UserScopedSetting, DefaultSettingValue("25")]
        public int Port { get { return (int)this["Port"]; } set { this["Port"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Username { get { return (string)this["Username"]; } set { this["Username"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Password { get { return (string)this["Password"]; } set { this["Password"] = value; } }
    }
}
