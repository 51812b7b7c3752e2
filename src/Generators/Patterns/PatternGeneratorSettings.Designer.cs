namespace SyneLia.DataTools.Generators.Patterns {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class PatternGeneratorSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static PatternGeneratorSettings defaultInstance = ((PatternGeneratorSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PatternGeneratorSettings())));
        
        public static PatternGeneratorSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http:/" +
            "/www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSche" +
            "ma\" />")]
        public global::System.Collections.Specialized.StringCollection SimplePatternHistory {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SimplePatternHistory"]));
            }
            set {
                this["SimplePatternHistory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http:/" +
            "/www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSche" +
            "ma\" />")]
        public global::System.Collections.Specialized.StringCollection AdvancedPatternHistory {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["AdvancedPatternHistory"]));
            }
            set {
                this["AdvancedPatternHistory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SimpleMode {
            get {
                return ((bool)(this["SimpleMode"]));
            }
            set {
                this["SimpleMode"] = value;
            }
        }
    }
}
