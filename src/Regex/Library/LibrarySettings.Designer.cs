namespace SyneLia.DataTools.Regex.Library {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class LibrarySettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static LibrarySettings defaultInstance = ((LibrarySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new LibrarySettings())));
        
        public static LibrarySettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Patterns {
            get {
                return ((string)(this["Patterns"]));
            }
            set {
                this["Patterns"] = value;
            }
        }
    }
}
