using System.Configuration;

namespace SyneLia.DataTools.Engine.Options
{
    /// <summary>
    /// The user's interface choices, kept in the user's settings file.
    /// </summary>
    public sealed class UserInterfaceSettings : ApplicationSettingsBase
    {
        private static readonly UserInterfaceSettings _default = (UserInterfaceSettings)Synchronized(new UserInterfaceSettings());
        public static UserInterfaceSettings Default { get { return _default; } }

        [UserScopedSetting, DefaultSettingValue("Office 2007 Black")]
        public string SkinName { get { return (string)this["SkinName"]; } set { this["SkinName"] = value; } }

        /// <summary>
        /// "True" shows the status bar; any other text hides it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public string ShowStatusBar { get { return (string)this["ShowStatusBar"]; } set { this["ShowStatusBar"] = value; } }

        /// <summary>
        /// Template opened at start when no file is given; empty for none.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string DefaultSheetTemplateName { get { return (string)this["DefaultSheetTemplateName"]; } set { this["DefaultSheetTemplateName"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ShowDiagnosticInfoInSuperTips { get { return (bool)this["ShowDiagnosticInfoInSuperTips"]; } set { this["ShowDiagnosticInfoInSuperTips"] = value; } }
    }
}
