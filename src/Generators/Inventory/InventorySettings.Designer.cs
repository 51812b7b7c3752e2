namespace SyneLia.DataTools.Generators.Inventory {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class InventorySettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static InventorySettings defaultInstance = ((InventorySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new InventorySettings())));
        
        public static InventorySettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http:/" +
            "/www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSche" +
            "ma\">\r\n  <string>Widget</string>\r\n  <string>Gadget</string>\r\n  <string>Spr" +
            "ocket</string>\r\n  <string>Flange</string>\r\n  <string>Bracket</string>\r\n  <" +
            "string>Hinge</string>\r\n  <string>Valve</string>\r\n  <string>Gasket</string>\r" +
            "\n  <string>Bearing</string>\r\n  <string>Spindle</string>\r\n  <string>Coupling" +
            "</string>\r\n  <string>Pulley</string>\r\n  <string>Lever</string>\r\n  <string>" +
            "Ratchet</string>\r\n  <string>Clamp</string>\r\n  <string>Bolt</string>\r\n  <st" +
            "ring>Washer</string>\r\n  <string>Rivet</string>\r\n  <string>Spring</string>\r\n" +
            "  <string>Fuse</string>\r\n  <string>Cable</string>\r\n  <string>Adaptor</string" +
            ">\r\n  <string>Connector</string>\r\n  <string>Switch</string>\r\n  <string>Sock" +
            "et</string>\r\n  <string>Plug</string>\r\n  <string>Battery</string>\r\n  <strin" +
            "g>Charger</string>\r\n  <string>Lamp</string>\r\n  <string>Bulb</string>\r\n  <s" +
            "tring>Torch</string>\r\n  <string>Kettle</string>\r\n  <string>Toaster</string>\r" +
            "\n  <string>Blender</string>\r\n  <string>Mixer</string>\r\n  <string>Heater</st" +
            "ring>\r\n  <string>Fan</string>\r\n  <string>Filter</string>\r\n  <string>Hose</" +
            "string>\r\n  <string>Nozzle</string>\r\n  <string>Pump</string>\r\n  <string>Dri" +
            "ll</string>\r\n  <string>Saw</string>\r\n  <string>Hammer</string>\r\n  <string>" +
            "Spanner</string>\r\n  <string>Screwdriver</string>\r\n  <string>Chisel</string>\r" +
            "\n  <string>File</string>\r\n  <string>Ladder</string>\r\n  <string>Trolley</str" +
            "ing>\r\n  <string>Bucket</string>\r\n  <string>Brush</string>\r\n  <string>Mop</" +
            "string>\r\n  <string>Sponge</string>\r\n  <string>*Gizmo</string>\r\n  <string>*" +
            "Doohickey</string>\r\n  <string>*Thingamajig</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection ProductNames {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ProductNames"]));
            }
            set {
                this["ProductNames"] = value;
            }
        }
    }
}
