using System.Configuration;

namespace SyneLia.DataTools.Engine.Options
{
    /// <summary>
    /// Defaults for new worksheets, kept in the user's settings file.
    /// </summary>
    public sealed class WorksheetSettings : ApplicationSettingsBase
    {
        private static readonly WorksheetSettings _default = (WorksheetSettings)Synchronized(new WorksheetSettings());
        public static WorksheetSettings Default { get { return _default; } }

        /// <summary>
        /// True starts a sheet in cell selection, false in column selection.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MultiSelectDefault { get { return (bool)this["MultiSelectDefault"]; } set { this["MultiSelectDefault"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AdjustRowHeight { get { return (bool)this["AdjustRowHeight"]; } set { this["AdjustRowHeight"] = value; } }
    }
}
