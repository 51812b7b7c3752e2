namespace SyneLia.DataTools.Generators.Miscellaneous {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class MiscellaneousSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static MiscellaneousSettings defaultInstance = ((MiscellaneousSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MiscellaneousSettings())));
        
        public static MiscellaneousSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http:/" +
            "/www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSche" +
            "ma\">\r\n  <string>Black</string>\r\n  <string>White</string>\r\n  <string>Red</" +
            "string>\r\n  <string>Green</string>\r\n  <string>Blue</string>\r\n  <string>Yell" +
            "ow</string>\r\n  <string>Orange</string>\r\n  <string>Purple</string>\r\n  <stri" +
            "ng>Pink</string>\r\n  <string>Brown</string>\r\n  <string>Grey</string>\r\n  <st" +
            "ring>Silver</string>\r\n  <string>Gold</string>\r\n  <string>Navy</string>\r\n  " +
            "<string>Maroon</string>\r\n  <string>Olive</string>\r\n  <string>Teal</string>\r" +
            "\n  <string>Aqua</string>\r\n  <string>Lime</string>\r\n  <string>Beige</string>" +
            "\r\n  <string>Cream</string>\r\n  <string>Ivory</string>\r\n  <string>Turquoise<" +
            "/string>\r\n  <string>Violet</string>\r\n  <string>Lavender</string>\r\n  <strin" +
            "g>Indigo</string>\r\n  <string>Magenta</string>\r\n  <string>Cyan</string>\r\n  " +
            "<string>Crimson</string>\r\n  <string>Scarlet</string>\r\n  <string>Khaki</strin" +
            "g>\r\n  <string>Tan</string>\r\n  <string>Coral</string>\r\n  <string>Salmon</st" +
            "ring>\r\n  <string>Peach</string>\r\n  <string>Mint</string>\r\n  <string>Charco" +
            "al</string>\r\n  <string>Bronze</string>\r\n  <string>*Burgundy</string>\r\n  <s" +
            "tring>*Mustard</string>\r\n  <string>*Lilac</string>\r\n  <string>*Mauve</string" +
            ">\r\n  <string>*Ochre</string>\r\n  <string>*Taupe</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection Colours {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Colours"]));
            }
            set {
                this["Colours"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http:/" +
            "/www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSche" +
            "ma\">\r\n  <string>True</string>\r\n  <string>False</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection Boolean {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Boolean"]));
            }
            set {
                this["Boolean"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http:/" +
            "/www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSche" +
            "ma\">\r\n  <string>about</string>\r\n  <string>across</string>\r\n  <string>add<" +
            "/string>\r\n  <string>again</string>\r\n  <string>age</string>\r\n  <string>agre" +
            "e</string>\r\n  <string>all</string>\r\n  <string>alone</string>\r\n  <string>al" +
            "ready</string>\r\n  <string>always</string>\r\n  <string>and</string>\r\n  <stri" +
            "ng>answer</string>\r\n  <string>appear</string>\r\n  <string>area</string>\r\n  " +
            "<string>around</string>\r\n  <string>ask</string>\r\n  <string>baby</string>\r\n" +
            "  <string>bad</string>\r\n  <string>bank</string>\r\n  <string>be</string>\r\n  " +
            "<string>beat</string>\r\n  <string>bed</string>\r\n  <string>begin</string>\r\n " +
            " <string>bell</string>\r\n  <string>better</string>\r\n  <string>big</string>\r\n" +
            "  <string>black</string>\r\n  <string>board</string>\r\n  <string>body</string>\r" +
            "\n  <string>book</string>\r\n  <string>bottom</string>\r\n  <string>boy</string>" +
            "\r\n  <string>break</string>\r\n  <string>bring</string>\r\n  <string>brown</str" +
            "ing>\r\n  <string>burn</string>\r\n  <string>but</string>\r\n  <string>call</str" +
            "ing>\r\n  <string>can</string>\r\n  <string>car</string>\r\n  <string>carry</str" +
            "ing>\r\n  <string>cat</string>\r\n  <string>cause</string>\r\n  <string>centre</" +
            "string>\r\n  <string>chance</string>\r\n  <string>charge</string>\r\n  <string>c" +
            "heck</string>\r\n  <string>choose</string>\r\n  <string>city</string>\r\n  <stri" +
            "ng>clean</string>\r\n  <string>climb</string>\r\n  <string>close</string>\r\n  <" +
            "string>coast</string>\r\n  <string>colour</string>\r\n  <string>common</string>\r" +
            "\n  <string>cook</string>\r\n  <string>copy</string>\r\n  <string>corner</string" +
            ">\r\n  <string>count</string>\r\n  <string>course</string>\r\n  <string>cross</s" +
            "tring>\r\n  <string>cry</string>\r\n  <string>current</string>\r\n  <string>dark" +
            "</string>\r\n  <string>dead</string>\r\n  <string>dear</string>\r\n  <string>dee" +
            "p</string>\r\n  <string>desert</string>\r\n  <string>develop</string>\r\n  <stri" +
            "ng>door</string>\r\n  <string>down</string>\r\n  <string>dream</string>\r\n  <st" +
            "ring>drink</string>\r\n  <string>drop</string>\r\n  <string>duck</string>\r\n  <" +
            "string>dust</string>\r\n  <string>earth</string>\r\n  <string>easy</string>\r\n " +
            " <string>edge</string>\r\n  <string>eight</string>\r\n  <string>enemy</string>\r" +
            "\n  <string>enough</string>\r\n  <string>equal</string>\r\n  <string>evening</st" +
            "ring>\r\n  <string>ever</string>\r\n  <string>exact</string>\r\n  <string>eye</s" +
            "tring>\r\n  <string>fact</string>\r\n  <string>fall</string>\r\n  <string>far</s" +
            "tring>\r\n  <string>fast</string>\r\n  <string>fear</string>\r\n  <string>few</s" +
            "tring>\r\n  <string>fight</string>\r\n  <string>fill</string>\r\n  <string>find<" +
            "/string>\r\n  <string>finger</string>\r\n  <string>fire</string>\r\n  <string>fi" +
            "sh</string>\r\n  <string>flat</string>\r\n  <string>flower</string>\r\n  <string" +
            ">follow</string>\r\n  <string>foot</string>\r\n  <string>forest</string>\r\n  <s" +
            "tring>forward</string>\r\n  <string>free</string>\r\n  <string>friend</string>\r" +
            "\n  <string>fruit</string>\r\n  <string>game</string>\r\n  <string>gate</string>" +
            "\r\n  <string>gentle</string>\r\n  <string>girl</string>\r\n  <string>glass</str" +
            "ing>\r\n  <string>gold</string>\r\n  <string>grass</string>\r\n  <string>green</" +
            "string>\r\n  <string>group</string>\r\n  <string>guess</string>\r\n  <string>hai" +
            "r</string>\r\n  <string>hand</string>\r\n  <string>hard</string>\r\n  <string>ha" +
            "ve</string>\r\n  <string>hear</string>\r\n  <string>heat</string>\r\n  <string>h" +
            "elp</string>\r\n  <string>hill</string>\r\n  <string>hold</string>\r\n  <string>" +
            "home</string>\r\n  <string>horse</string>\r\n  <string>hour</string>\r\n  <strin" +
            "g>huge</string>\r\n  <string>ice</string>\r\n  <string>inch</string>\r\n  <strin" +
            "g>iron</string>\r\n  <string>jump</string>\r\n  <string>keep</string>\r\n  <stri" +
            "ng>kind</string>\r\n  <string>kitchen</string>\r\n  <string>lake</string>\r\n  <" +
            "string>large</string>\r\n  <string>late</string>\r\n  <string>law</string>\r\n  " +
            "<string>lead</string>\r\n  <string>leave</string>\r\n  <string>leg</string>\r\n " +
            " <string>level</string>\r\n  <string>lift</string>\r\n  <string>line</string>\r\n" +
            "  <string>listen</string>\r\n  <string>live</string>\r\n  <string>look</string>\r" +
            "\n  <string>loud</string>\r\n  <string>low</string>\r\n  <string>main</string>\r" +
            "\n  <string>man</string>\r\n  <string>map</string>\r\n  <string>market</string>\r" +
            "\n  <string>meal</string>\r\n  <string>meat</string>\r\n  <string>middle</string" +
            ">\r\n  <string>mind</string>\r\n  <string>miss</string>\r\n  <string>month</stri" +
            "ng>\r\n  <string>morning</string>\r\n  <string>mountain</string>\r\n  <string>mu" +
            "sic</string>\r\n  <string>narrow</string>\r\n  <string>near</string>\r\n  <strin" +
            "g>never</string>\r\n  <string>next</string>\r\n  <string>noise</string>\r\n  <st" +
            "ring>nose</string>\r\n  <string>number</string>\r\n  <string>offer</string>\r\n " +
            " <string>old</string>\r\n  <string>order</string>\r\n  <string>paper</string>\r\n" +
            "  <string>part</string>\r\n  <string>pass</string>\r\n  <string>pay</string>\r\n" +
            "  <string>pick</string>\r\n  <string>piece</string>\r\n  <string>plain</string>\r" +
            "\n  <string>plant</string>\r\n  <string>point</string>\r\n  <string>power</strin" +
            "g>\r\n  <string>pretty</string>\r\n  <string>pull</string>\r\n  <string>quick</s" +
            "tring>\r\n  <string>rain</string>\r\n  <string>read</string>\r\n  <string>real</" +
            "string>\r\n  <string>remember</string>\r\n  <string>rich</string>\r\n  <string>r" +
            "ight</string>\r\n  <string>river</string>\r\n  <string>rock</string>\r\n  <strin" +
            "g>round</string>\r\n  <string>rule</string>\r\n  <string>safe</string>\r\n  <str" +
            "ing>sand</string>\r\n  <string>say</string>\r\n  <string>science</string>\r\n  <" +
            "string>season</string>\r\n  <string>second</string>\r\n  <string>sell</string>\r" +
            "\n  <string>sense</string>\r\n  <string>settle</string>\r\n  <string>shape</stri" +
            "ng>\r\n  <string>sharp</string>\r\n  <string>shop</string>\r\n  <string>show</st" +
            "ring>\r\n  <string>sign</string>\r\n  <string>simple</string>\r\n  <string>siste" +
            "r</string>\r\n  <string>six</string>\r\n  <string>skin</string>\r\n  <string>sle" +
            "ep</string>\r\n  <string>small</string>\r\n  <string>smile</string>\r\n  <string" +
            ">soft</string>\r\n  <string>solve</string>\r\n  <string>sound</string>\r\n  <str" +
            "ing>space</string>\r\n  <string>speed</string>\r\n  <string>spend</string>\r\n  " +
            "<string>square</string>\r\n  <string>star</string>\r\n  <string>station</string>" +
            "\r\n  <string>step</string>\r\n  <string>still</string>\r\n  <string>stop</strin" +
            "g>\r\n  <string>story</string>\r\n  <string>strange</string>\r\n  <string>strong" +
            "</string>\r\n  <string>sugar</string>\r\n  <string>sun</string>\r\n  <string>swi" +
            "m</string>\r\n  <string>tail</string>\r\n  <string>talk</string>\r\n  <string>te" +
            "ach</string>\r\n  <string>tell</string>\r\n  <string>test</string>\r\n  <string>" +
            "thick</string>\r\n  <string>think</string>\r\n  <string>three</string>\r\n  <str" +
            "ing>tie</string>\r\n  <string>tiny</string>\r\n  <string>together</string>\r\n  " +
            "<string>tool</string>\r\n  <string>touch</string>\r\n  <string>track</string>\r\n" +
            "  <string>train</string>\r\n  <string>tree</string>\r\n  <string>true</string>\r" +
            "\n  <string>turn</string>\r\n  <string>two</string>\r\n  <string>until</string>\r" +
            "\n  <string>use</string>\r\n  <string>value</string>\r\n  <string>view</string>\r" +
            "\n  <string>voice</string>\r\n  <string>walk</string>\r\n  <string>want</string>" +
            "\r\n  <string>wash</string>\r\n  <string>water</string>\r\n  <string>way</string" +
            ">\r\n  <string>weather</string>\r\n  <string>weight</string>\r\n  <string>wheel<" +
            "/string>\r\n  <string>whole</string>\r\n  <string>wild</string>\r\n  <string>win" +
            "dow</string>\r\n  <string>wise</string>\r\n  <string>wonder</string>\r\n  <strin" +
            "g>word</string>\r\n  <string>world</string>\r\n  <string>year</string>\r\n  <str" +
            "ing>young</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection RandomWords {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["RandomWords"]));
            }
            set {
                this["RandomWords"] = value;
            }
        }
    }
}
