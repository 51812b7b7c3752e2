namespace SyneLia.DataTools.DataProviders {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class DataProviderSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static DataProviderSettings defaultInstance = ((DataProviderSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new DataProviderSettings())));
        
        public static DataProviderSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SerializedData {
            get {
                return ((string)(this["SerializedData"]));
            }
            set {
                this["SerializedData"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public int SqlServerCommandTimeout {
            get {
                return ((int)(this["SqlServerCommandTimeout"]));
            }
            set {
                this["SqlServerCommandTimeout"] = value;
            }
        }
    }
}
