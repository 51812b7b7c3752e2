namespace SyneLia.DataTools.Generators.AddressesAndPhones
{
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class AddressAndPhoneSettings : global::System.Configuration.ApplicationSettingsBase
    {
        
        private static AddressAndPhoneSettings defaultInstance = ((AddressAndPhoneSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AddressAndPhoneSettings())));
        
        public static AddressAndPhoneSettings Default
        {
            get
            {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.o" +
            "rg/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <s" +
            "tring>Afghanistan</string>\r\n  <string>Akrotiri</string>\r\n  <string>Albania</st" +
            "ring>\r\n  <string>Algeria</string>\r\n  <string>American Samoa</string>\r\n  <string" +
            ">Andorra</string>\r\n  <string>Angola</string>\r\n  <string>Anguilla</string>\r\n  <s" +
            "tring>Antarctica</string>\r\n  <string>Antigua and Barbuda</string>\r\n  <string>Ar" +
            "gentina</string>\r\n  <string>Armenia</string>\r\n  <string>Aruba</string>\r\n  <strin" +
            "g>Ashmore and Cartier Islands</string>\r\n  <string>Australia</string>\r\n  <string>" +
            "Austria</string>\r\n  <string>Azerbaijan</string>\r\n  <string>Bahamas, The</string" +
            ">\r\n  <string>Bahrain</string>\r\n  <string>Bangladesh</string>\r\n  <string>Barbados</s" +
            "tring>\r\n  <string>Bassas da India</string>\r\n  <string>Belarus</string>\r\n  <strin" +
            "g>Belgium</string>\r\n  <string>Belize</string>\r\n  <string>Benin</string>\r\n  <string" +
            ">Bermuda</string>\r\n  <string>Bhutan</string>\r\n  <string>Bolivia</string>\r\n  <stri" +
            "ng>Bosnia and Herzegovina</string>\r\n  <string>Botswana</string>\r\n  <string>Bouv" +
            "et Island</string>\r\n  <string>Brazil</string>\r\n  <string>British Indian Ocean T" +
            "erritory</string>\r\n  <string>British Virgin Islands</string>\r\n  <string>Brunei</" +
            "string>\r\n  <string>Bulgaria</string>\r\n  <string>Burkina Faso</string>\r\n  <string>" +
            "Burma</string>\r\n  <string>Burundi</string>\r\n  <string>Cambodia</string>\r\n  <string" +
            ">Cameroon</string>\r\n  <string>Canada</string>\r\n  <string>Cape Verde</string>\r\n  <s" +
            "tring>Cayman Islands</string>\r\n  <string>Central African Republic</string>\r\n  <s" +
            "tring>Chad</string>\r\n  <string>Chile</string>\r\n  <string>China</string>\r\n  <strin" +
            "g>Christmas Island</string>\r\n  <string>Clipperton Island</string>\r\n  <string>Coc" +
            "os (Keeling) Islands</string>\r\n  <string>Colombia</string>\r\n  <string>Comoros</st" +
            "ring>\r\n  <string>Congo, Democratic Republic of the</string>\r\n  <string>Congo, Re" +
            "public of the</string>\r\n  <string>Cook Islands</string>\r\n  <string>Coral Sea Isl" +
            "ands</string>\r\n  <string>Costa Rica</string>\r\n  <string>Cote d'Ivoire</string" +
            ">\r\n  <string>Croatia</string>\r\n  <string>Cuba</string>\r\n  <string>Cyprus</string>\r\n " +
            " <string>Czech Republic</string>\r\n  <string>Denmark</string>\r\n  <string>Dhekelia" +
            "</string>\r\n  <string>Djibouti</string>\r\n  <string>Dominica</string>\r\n  <string>D" +
            "ominican Republic</string>\r\n  <string>Ecuador</string>\r\n  <string>Egypt</string>" +
            "\r\n  <string>El Salvador</string>\r\n  <string>Equatorial Guinea</string>\r\n  <string>" +
            "Eritrea</string>\r\n  <string>Estonia</string>\r\n  <string>Ethiopia</string>\r\n  <string" +
            ">Europa Island</string>\r\n  <string>Falkland Islands (Islas Malvinas)</string>\r\n  <" +
            "string>Faroe Islands</string>\r\n  <string>Fiji</string>\r\n  <string>Finland</strin" +
            "g>\r\n  <string>France</string>\r\n  <string>French Guiana</string>\r\n  <string>French" +
            " Polynesia</string>\r\n  <string>French Southern and Antarctic Lands</string>\r\n  <st" +
            "ring>Gabon</string>\r\n  <string>Gambia, The</string>\r\n  <string>Gaza Strip</string" +
            ">\r\n  <string>Georgia</string>\r\n  <string>Germany</string>\r\n  <string>Ghana</string" +
            ">\r\n  <string>Gibraltar</string>\r\n  <string>Glorioso Islands</string>\r\n  <string>Gr" +
            "eece</string>\r\n  <string>Greenland</string>\r\n  <string>Grenada</string>\r\n  <strin" +
            "g>Guadeloupe</string>\r\n  <string>Guam</string>\r\n  <string>Guatemala</string>\r\n  <" +
            "string>Guernsey</string>\r\n  <string>Guinea</string>\r\n  <string>Guinea-Bissau</stri" +
            "ng>\r\n  <string>Guyana</string>\r\n  <string>Haiti</string>\r\n  <string>Heard Island" +
            " and McDonald Islands</string>\r\n  <string>Holy See (Vatican City)</string>\r\n  <str" +
            "ing>Honduras</string>\r\n  <string>Hong Kong</string>\r\n  <string>Hungary</string>\r\n  " +
            "<string>Iceland</string>\r\n  <string>India</string>\r\n  <string>Indonesia</string>" +
            "\r\n  <string>Iran</string>\r\n  <string>Iraq</string>\r\n  <string>Ireland</string>\r\n  " +
            "<string>Isle of Man</string>\r\n  <string>Israel</string>\r\n  <string>Italy</string>" +
            "\r\n  <string>Jamaica</string>\r\n  <string>Jan Mayen</string>\r\n  <string>Japan</string" +
            ">\r\n  <string>Jersey</string>\r\n  <string>Jordan</string>\r\n  <string>Juan de Nova I" +
            "sland</string>\r\n  <string>Kazakhstan</string>\r\n  <string>Kenya</string>\r\n  <string" +
            ">Kiribati</string>\r\n  <string>Korea, North</string>\r\n  <string>Korea, South</stri" +
            "ng>\r\n  <string>Kuwait</string>\r\n  <string>Kyrgyzstan</string>\r\n  <string>Laos</stri" +
            "ng>\r\n  <string>Latvia</string>\r\n  <string>Lebanon</string>\r\n  <string>Lesotho</stri" +
            "ng>\r\n  <string>Liberia</string>\r\n  <string>Libya</string>\r\n  <string>Liechtenstein" +
            "</string>\r\n  <string>Lithuania</string>\r\n  <string>Luxembourg</string>\r\n  <string>" +
            "Macau</string>\r\n  <string>Macedonia</string>\r\n  <string>Madagascar</string>\r\n  <st" +
            "ring>Malawi</string>\r\n  <string>Malaysia</string>\r\n  <string>Maldives</string>\r\n  " +
            "<string>Mali</string>\r\n  <string>Malta</string>\r\n  <string>Marshall Islands</stri" +
            "ng>\r\n  <string>Martinique</string>\r\n  <string>Mauritania</string>\r\n  <string>Mauri" +
            "tius</string>\r\n  <string>Mayotte</string>\r\n  <string>Mexico</string>\r\n  <string>Mi" +
            "cronesia, Federated States of</string>\r\n  <string>Moldova</string>\r\n  <string>Mo" +
            "naco</string>\r\n  <string>Mongolia</string>\r\n  <string>Montserrat</string>\r\n  <strin" +
            "g>Morocco</string>\r\n  <string>Mozambique</string>\r\n  <string>Namibia</string>\r\n  " +
            "<string>Nauru</string>\r\n  <string>Navassa Island</string>\r\n  <string>Nepal</string" +
            ">\r\n  <string>Netherlands</string>\r\n  <string>Netherlands Antilles</string>\r\n  <strin" +
            "g>New Caledonia</string>\r\n  <string>New Zealand</string>\r\n  <string>Nicaragua</str" +
            "ing>\r\n  <string>Niger</string>\r\n  <string>Nigeria</string>\r\n  <string>Niue</string>\r\n" +
            "  <string>Norfolk Island</string>\r\n  <string>Northern Mariana Islands</string>\r\n  <" +
            "string>Norway</string>\r\n  <string>Oman</string>\r\n  <string>Pakistan</string>\r\n  <" +
            "string>Palau</string>\r\n  <string>Panama</string>\r\n  <string>Papua New Guinea</str" +
            "ing>\r\n  <string>Paracel Islands</string>\r\n  <string>Paraguay</string>\r\n  <string>P" +
            "eru</string>\r\n  <string>Philippines</string>\r\n  <string>Pitcairn Islands</string>" +
            "\r\n  <string>Poland</string>\r\n  <string>Portugal</string>\r\n  <string>Puerto Rico</s" +
            "tring>\r\n  <string>Qatar</string>\r\n  <string>Reunion</string>\r\n  <string>Romania</s" +
            "tring>\r\n  <string>Russia</string>\r\n  <string>Rwanda</string>\r\n  <string>Saint Helen" +
            "a</string>\r\n  <string>Saint Kitts and Nevis</string>\r\n  <string>Saint Lucia</strin" +
            "g>\r\n  <string>Saint Pierre and Miquelon</string>\r\n  <string>Saint Vincent and the G" +
            "renadines</string>\r\n  <string>Samoa</string>\r\n  <string>San Marino</string>\r\n  <str" +
            "ing>Sao Tome and Principe</string>\r\n  <string>Saudi Arabia</string>\r\n  <string>Sen" +
            "egal</string>\r\n  <string>Serbia and Montenegro</string>\r\n  <string>Seychelles</str" +
            "ing>\r\n  <string>Sierra Leone</string>\r\n  <string>Singapore</string>\r\n  <string>Slov" +
            "akia</string>\r\n  <string>Slovenia</string>\r\n  <string>Solomon Islands</string>\r\n " +
            " <string>Somalia</string>\r\n  <string>South Africa</string>\r\n  <string>South Georg" +
            "ia and the South Sandwich Islands</string>\r\n  <string>Spain</string>\r\n  <string>Sp" +
            "ratly Islands</string>\r\n  <string>Sri Lanka</string>\r\n  <string>Sudan</string>\r\n  " +
            "<string>Suriname</string>\r\n  <string>Svalbard</string>\r\n  <string>Swaziland</strin" +
            "g>\r\n  <string>Sweden</string>\r\n  <string>Switzerland</string>\r\n  <string>Syria</str" +
            "ing>\r\n  <string>Taiwan</string>\r\n  <string>Tajikistan</string>\r\n  <string>Tanzani" +
            "a</string>\r\n  <string>Thailand</string>\r\n  <string>Timor-Leste</string>\r\n  <strin" +
            "g>Togo</string>\r\n  <string>Tokelau</string>\r\n  <string>Tonga</string>\r\n  <string>Tr" +
            "inidad and Tobago</string>\r\n  <string>Tromelin Island</string>\r\n  <string>Tunisia<" +
            "/string>\r\n  <string>Turkey</string>\r\n  <string>Turkmenistan</string>\r\n  <string>Tu" +
            "rks and Caicos Islands</string>\r\n  <string>Tuvalu</string>\r\n  <string>Uganda</s" +
            "tring>\r\n  <string>Ukraine</string>\r\n  <string>United Arab Emirates</string>\r\n  <str" +
            "ing>United Kingdom</string>\r\n  <string>United States</string>\r\n  <string>Uruguay<" +
            "/string>\r\n  <string>Uzbekistan</string>\r\n  <string>Vanuatu</string>\r\n  <string>Ven" +
            "ezuela</string>\r\n  <string>Vietnam</string>\r\n  <string>Virgin Islands</string>\r\n  <" +
            "string>Wake Island</string>\r\n  <string>Wallis and Futuna</string>\r\n  <string>West" +
            " Bank</string>\r\n  <string>Western Sahara</string>\r\n  <string>Yemen</string>\r\n  <s" +
            "tring>Zambia</string>\r\n  <string>Zimbabwe</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection Countries
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["Countries"]));
            }
            set
            {
                this["Countries"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("([A-PR-UWYZ]([0-9]{1,2}|([A-HK-Y][0-9]|[A-HK-Y][0-9]([0-9]|[ABEHMNPRV-Y]))|[0-9]" +
            "[A-HJKPS-UW]) [0-9][ABD-HJLNP-UW-Z]{2})")]
        public string UKPostCode
        {
            get
            {
                return ((string)(this["UKPostCode"]));
            }
            set
            {
                this["UKPostCode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\d{5}")]
        public string USPostCode
        {
            get
            {
                return ((string)(this["USPostCode"]));
            }
            set
            {
                this["USPostCode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <string>Downing</string>
  <string>Watling</string>
  <string>Baker</string>
  <string>Regent</string>
  <string>Oxford</string>
  <string>Beeston</string>
  <string>Denbigh</string>
  <string>Launceston</string>
  <string>Ludlow</string>
  <string>Beeston</string>
  <string>Woodford</string>
  <string>Swanlow</string>
  <string>Heron</string>
  <string>Delamere</string>
  <string>Crook</string>
</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection StreetNames
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["StreetNames"]));
            }
            set
            {
                this["StreetNames"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.o" +
            "rg/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <s" +
            "tring>Mayfair</string>\r\n  <string>Picadilly</string>\r\n  <string>Covent Garden</st" +
            "ring>\r\n  <string>Over</string>\r\n  <string>Sale</string>\r\n  <string>Altrincham</s" +
            "tring>\r\n  <string>Wharton</string>\r\n  <string>Deansgate</string>\r\n  <string>Leftw" +
            "ich</string>\r\n  <string>Rudheath</string>\r\n  <string>Salterswall</string>\r\n</Array" +
            "OfString>")]
        public global::System.Collections.Specialized.StringCollection Areas
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["Areas"]));
            }
            set
            {
                this["Areas"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.o" +
            "rg/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <s" +
            "tring>York</string>\r\n  <string>London</string>\r\n  <string>Manchester</string>\r\n " +
            " <string>Brimingham</string>\r\n  <string>Manchester</string>\r\n  <string>Hull</stri" +
            "ng>\r\n  <string>Edinburgh</string>\r\n  <string>Cardiff</string>\r\n  <string>Bristol</s" +
            "tring>\r\n  <string>Glasgow</string>\r\n  <string>Gloucester</string>\r\n  <string>Derb" +
            "y</string>\r\n  <string>Chesterfield</string>\r\n  <string>Sheffield</string>\r\n  <stri" +
            "ng>Scarborough</string>\r\n  <string>Whitby</string>\r\n  <string>Newcastle</string>\r\n" +
            "  <string>Liverpool</string>\r\n  <string>Carenarfon</string>\r\n  <string>Chirk</stri" +
            "ng>\r\n  <string>Colwyn Bay</string>\r\n  <string>Bangor</string>\r\n  <string>Chester</" +
            "string>\r\n  <string>Oswestry</string>\r\n  <string>Southport</string>\r\n  <string>Lanca" +
            "ster</string>\r\n  <string>Oxford</string>\r\n  <string>Cambridge</string>\r\n</ArrayOfStr" +
            "ing>")]
        public global::System.Collections.Specialized.StringCollection Towns
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["Towns"]));
            }
            set
            {
                this["Towns"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.o" +
            "rg/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <s" +
            "tring>Cheshire</string>\r\n  <string>Lancashire</string>\r\n  <string>Yorkshire</stri" +
            "ng>\r\n  <string>Hampshire</string>\r\n  <string>Greater London</string>\r\n  <string>Gr" +
            "eater Manchester</string>\r\n  <string>Shropshire</string>\r\n  <string>Northumberlan" +
            "d</string>\r\n  <string>Worcestershire</string>\r\n  <string>Herefordshire</string>\r\n  " +
            "<string>Northamptonshire</string>\r\n  <string>Devon</string>\r\n  <string>Cornwall</s" +
            "tring>\r\n  <string>Avon</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection Counties
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["Counties"]));
            }
            set
            {
                this["Counties"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.o" +
            "rg/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <s" +
            "tring>Avenue</string>\r\n  <string>Road</string>\r\n  <string>Lane</string>\r\n  <strin" +
            "g>Crescent</string>\r\n  <string>*Hill</string>\r\n  <string>Street</string>\r\n  <strin" +
            "g>*Square</string>\r\n  <string>Drive</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection StreetTypes
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["StreetTypes"]));
            }
            set
            {
                this["StreetTypes"] = value;
            }
        }
    }
}
