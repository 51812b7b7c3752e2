namespace SyneLia.DataTools.Generators.Custom
{
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class PatternCustomSettings : global::System.Configuration.ApplicationSettingsBase
    {
        
        private static PatternCustomSettings defaultInstance = ((PatternCustomSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PatternCustomSettings())));
        
        public static PatternCustomSettings Default
        {
            get
            {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.o" +
            "rg/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection CustomPatterns
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["CustomPatterns"]));
            }
            set
            {
                this["CustomPatterns"] = value;
            }
        }
    }
}
