namespace SyneLia.DataTools.Generators.Financials {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class FinancialSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static FinancialSettings defaultInstance = ((FinancialSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new FinancialSettings())));
        
        public static FinancialSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[1-9]{3}")]
        public string CVVNumberPattern {
            get {
                return ((string)(this["CVVNumberPattern"]));
            }
            set {
                this["CVVNumberPattern"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("(4\\d{3}|5[1-5]\\d{2}|6011) \\d{4} \\d{4} \\d{4}")]
        public string VisaPattern {
            get {
                return ((string)(this["VisaPattern"]));
            }
            set {
                this["VisaPattern"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("(34|37)\\d{2} \\d{6} \\d{5}")]
        public string AmexPattern {
            get {
                return ((string)(this["AmexPattern"]));
            }
            set {
                this["AmexPattern"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("67\\d{4} \\d{10}")]
        public string SwitchPattern {
            get {
                return ((string)(this["SwitchPattern"]));
            }
            set {
                this["SwitchPattern"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\d{7,8}")]
        public string BankAccount {
            get {
                return ((string)(this["BankAccount"]));
            }
            set {
                this["BankAccount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("(\\d){2}-(\\d){2}-(\\d){2}")]
        public string BankSortCode {
            get {
                return ((string)(this["BankSortCode"]));
            }
            set {
                this["BankSortCode"] = value;
            }
        }
    }
}
