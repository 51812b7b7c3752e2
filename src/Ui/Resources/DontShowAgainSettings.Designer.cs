namespace SyneLia.DataTools.Ui.Resources {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class DontShowAgainSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static DontShowAgainSettings defaultInstance = ((DontShowAgainSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new DontShowAgainSettings())));
        
        public static DontShowAgainSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection Items {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Items"]));
            }
            set {
                this["Items"] = value;
            }
        }
    }
}
