namespace SyneLia.DataTools.Generators.Identity {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class IdentitySettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static IdentitySettings defaultInstance = ((IdentitySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new IdentitySettings())));
        
        public static IdentitySettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[ABCEGHJKLMNOPRSTWXYZ][ABCEGHJKLMNPRSTWXYZ][0-9]{6}[A-D]")]
        public string NationalInsurance {
            get {
                return ((string)(this["NationalInsurance"]));
            }
            set {
                this["NationalInsurance"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("([A-Z]{3} (\\d{1,3}) [A-Z])|([A-Z](\\d{1,3}) [A-Z]{3})|(([A-HK-PRSVWY][A-HJ-PR-Y" +
            "]) ([0][2-9]|[1-9][0-9]) [A-HJ-PR-Z]{3})")]
        public string VehicleRegistration {
            get {
                return ((string)(this["VehicleRegistration"]));
            }
            set {
                this["VehicleRegistration"] = value;
            }
        }
    }
}
