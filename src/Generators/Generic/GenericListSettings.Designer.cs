namespace SyneLia.DataTools.Generators.Generic {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class GenericListSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static GenericListSettings defaultInstance = ((GenericListSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new GenericListSettings())));
        
        public static GenericListSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int RarePercentage {
            get {
                return ((int)(this["RarePercentage"]));
            }
            set {
                this["RarePercentage"] = value;
            }
        }
    }
}
