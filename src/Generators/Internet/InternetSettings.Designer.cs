namespace SyneLia.DataTools.Generators.Internet {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class InternetSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static InternetSettings defaultInstance = ((InternetSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new InternetSettings())));
        
        public static InternetSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http:/" +
            "/www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSche" +
            "ma\">\r\n  <string>.com</string>\r\n  <string>.co.uk</string>\r\n  <string>.net<" +
            "/string>\r\n  <string>.org</string>\r\n  <string>.org.uk</string>\r\n  <string>." +
            "uk</string>\r\n  <string>.eu</string>\r\n  <string>.info</string>\r\n  <string>*" +
            ".biz</string>\r\n  <string>*.me.uk</string>\r\n  <string>*.ltd.uk</string>\r\n  " +
            "<string>*.plc.uk</string>\r\n  <string>*.de</string>\r\n  <string>*.fr</string>\r" +
            "\n  <string>*.us</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection DomainTypes {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["DomainTypes"]));
            }
            set {
                this["DomainTypes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("((25[0-5]|2[0-4]\\d|1\\d\\d|[1-9]?\\d)\\.){3}(25[0-5]|2[0-4]\\d|1\\d\\d|[1-9]?\\" +
            "d)")]
        public string IPAddresses {
            get {
                return ((string)(this["IPAddresses"]));
            }
            set {
                this["IPAddresses"] = value;
            }
        }
    }
}
