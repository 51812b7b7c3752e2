namespace SyneLia.DataTools.SchemaTemplates {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Templates : global::System.Configuration.ApplicationSettingsBase {
        
        private static Templates defaultInstance = ((Templates)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Templates())));
        
        public static Templates Default {
            get {
                return defaultInstance;
            }
        }
    }
}
