namespace SyneLia.DataTools.Generators.Custom {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class ListCustomSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static ListCustomSettings defaultInstance = ((ListCustomSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ListCustomSettings())));
        
        public static ListCustomSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http:/" +
            "/www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSche" +
            "ma\" />")]
        public global::System.Collections.Specialized.StringCollection Lists {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Lists"]));
            }
            set {
                this["Lists"] = value;
            }
        }
    }
}
