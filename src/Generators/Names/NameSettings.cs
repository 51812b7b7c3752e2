/*
 * Ten user-scoped lists are held in one shared settings object, each read and written by string
 * key through the base class indexer. The lists cover job titles, departments, company names,
 * statuses and types, personal titles, first names and surnames. Every getter casts the stored
 * object to StringCollection, and every setter hands the new value straight to the indexer, so no
 * property adds checks of its own. The defaults are embedded in attributes as XML string arrays.
 * All callers share the single synchronized instance returned by Default, and their edits stay in
 * memory until Save is called on it.
 */
namespace SyneLia.DataTools.Generators.Names {
    
    
    /// <summary>
    /// This class holds user-scoped string lists. Each property reads and writes its list through
    /// the base class indexer under a fixed key. User-scoped values can be changed at run time and
    /// are kept per user by the settings provider. Application-scoped values would be read-only
    /// instead. The default settings provider stores user values in a location tied to the
    /// assembly's identity, including its version. A build with a new version starts from these
    /// defaults unless Upgrade is called on the instance.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0" +
        ".0.0")]
    internal sealed class NameSettings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized marks this same instance as synchronized and hands it back, which is why
        /// the cast to NameSettings succeeds. Its lock covers reading and assigning values through
        /// the settings indexer. It does not cover work done on a StringCollection after a getter
        /// has returned it, and StringCollection has no locking of its own. Enumerating a list on
        /// one thread while another thread adds to it is therefore not guarded by anything in this
        /// class.
        /// </summary>
        private static NameSettings defaultInstance = ((NameSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new NameSettings())));
        
        /// <summary>
        /// Every caller shares this one instance for the life of the AppDomain. Unsaved edits made
        /// by one part of the program are therefore visible to all the others. Values load lazily
        /// on first property access, not when the static field is initialised.
        /// </summary>
        public static NameSettings Default {
            // Nothing in this class assigns defaultInstance after its initializer, so every read
            // of Default returns the same object and callers may keep it in a field. Handlers
            // attached to its SettingChanging, PropertyChanged or SettingsSaving events therefore
            // see assignments and saves made through any other reference to it. A handler that
            // cancels a change in SettingChanging blocks that change for the whole program, not
            // only for the code that attached the handler.
            get {
                // The field is filled while the type is initialised, so it is not null by the time
                // this line runs, and no lazy creation or lock is needed here. If constructing the
                // instance threw, the first use of the type throws TypeInitializationException
                // instead of returning null.
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The default is the XmlSerializer form of a string array. It is parsed only when the user
        /// has no stored value under this key, so changing a list here never reaches users who
        /// already have one saved. Calling Reset on the instance brings these defaults back. The
        /// markup must stay well formed: entity escapes such as "health &amp;amp; safety officer"
        /// read back as "health &amp; safety officer", but a bare ampersand or an unclosed tag
        /// leaves the default unreadable. Entries are kept exactly as written, including any spaces
        /// inside the element text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3" +
            ".org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" +
            "  <string>accountant</string>\r\n  <string>administrative assistant</string>" +
            "\r\n  <string>administrative officer</string>\r\n  <string>agricultural worker</str" +
            "ing>\r\n  <string>ambulance staff</string>\r\n  <string>analyst</string>\r\n  <str" +
            "ing>assembler</string>\r\n  <string>attendant </string>\r\n  <string>baker</stri" +
            "ng>\r\n  <string>bar staff</string>\r\n  <string>boilerman</string>\r\n  <string" +
            ">butcher</string>\r\n  <string>buyer</string>\r\n  <string>cable jointer</string>" +
            "\r\n  <string>call centre staff</string>\r\n  <string>canteen worker</string>\r\n" +
            "  <string>care assistant</string>\r\n  <string>caretaker</string>\r\n  <string>ca" +
            "rpenter</string>\r\n  <string>cashier</string>\r\n  <string>catering assistant</st" +
            "ring>\r\n  <string>chargehand</string>\r\n  <string>checker</string>\r\n  <strin" +
            "g>checkout operator</string>\r\n  <string>chef </string>\r\n  <string>chemist</str" +
            "ing>\r\n  <string>cleaner</string>\r\n  <string>clerk</string>\r\n  <string>clerk/" +
            "typist</string>\r\n  <string>computer staff</string>\r\n  <string>construction wo" +
            "rker</string>\r\n  <string>controller</string>\r\n  <string>cook</string>\r\n  <" +
            "string>craftsman</string>\r\n  <string>curator </string>\r\n  <string>customer ad" +
            "viser</string>\r\n  <string>dentist</string>\r\n  <string>designer</string>\r\n  <" +
            "string>despatch worker</string>\r\n  <string>doctor</string>\r\n  <string>draugh" +
            "tsman</string>\r\n  <string>driller</string>\r\n  <string>driver</string>\r\n  <str" +
            "ing>editor</string>\r\n  <string>electrician</string>\r\n  <string>engineer</stri" +
            "ng>\r\n  <string>environmental health officer</string>\r\n  <string>executive offi" +
            "cer</string>\r\n  <string>finance officer</string>\r\n  <string>fire fighter</stri" +
            "ng>\r\n  <string>fitter</string>\r\n  <string>foreman</string>\r\n  <string>fundrai" +
            "ser</string>\r\n  <string>gardener </string>\r\n  <string>general worker</string>" +
            "\r\n  <string>graduate trainee</string>\r\n  <string>graphics officer </string>\r\n" +
            "  <string>handyman</string>\r\n  <string>health &amp; safety officer</string>\r\n  <" +
            "string>healthcare assistant</string>\r\n  <string>housekeeper</string>\r\n  <strin" +
            "g>housing officer</string>\r\n  <string>information officer</string>\r\n  <strin" +
            "g>inspector/tester</string>\r\n  <string>IT business analyst</string>\r\n  <stri" +
            "ng>IT manager</string>\r\n  <string>janitor</string>\r\n  <string>joiner</string>\r\n" +
            "  <string>jouranlist </string>\r\n  <string>laboratory assistant</string>\r\n  <str" +
            "ing>laboratory technician</string>\r\n  <string>labourer</string>\r\n  <string>lea" +
            "ding hand</string>\r\n  <string>lecturer</string>\r\n  <string>leisure centre wor" +
            "ker</string>\r\n  <string>librarian</string>\r\n  <string>library assistant</strin" +
            "g>\r\n  <string>line feeder</string>\r\n  <string>machine minder</string>\r\n  <str" +
            "ing>machine operator</string>\r\n  <string>machinist</string>\r\n  <string>mainten" +
            "ance worker</string>\r\n  <string>manager</string>\r\n  <string>marketing officer" +
            "</string>\r\n  <string>material handler</string>\r\n  <string>mechanic</string>\r\n" +
            "  <string>messenger</string>\r\n  <string>meter reader</string>\r\n  <string>mill" +
            "wright</string>\r\n  <string>museum assistant</string>\r\n  <string>nurse</string" +
            ">\r\n  <string>operative</string>\r\n  <string>operator</string>\r\n  <string>packe" +
            "r</string>\r\n  <string>painter/paint sprayer</string>\r\n  <string>payroll office" +
            "r</string>\r\n  <string>personal assistant</string>\r\n  <string>personnel assista" +
            "nt</string>\r\n  <string>personnel manager</string>\r\n  <string>personnel officer</" +
            "string>\r\n  <string>pharmacist</string>\r\n  <string>photographer </string>\r\n  <str" +
            "ing>planner</string>\r\n  <string>plumber</string>\r\n  <string>police officer</s" +
            "tring>\r\n  <string>porter</string>\r\n  <string>postal worker </string>\r\n  <stri" +
            "ng>printer</string>\r\n  <string>prison officer </string>\r\n  <string>probation offi" +
            "cer</string>\r\n  <string>production engineer</string>\r\n  <string>production work" +
            "er</string>\r\n  <string>project engineer</string>\r\n  <string>project worker</string" +
            ">\r\n  <string>public relations officer </string>\r\n  <string>quality control offic" +
            "er </string>\r\n  <string>receiver/checker</string>\r\n  <string>receptionist</string>" +
            "\r\n  <string>researcher</string>\r\n  <string>restaurant worker</string>\r\n  <strin" +
            "g>sales assistant</string>\r\n  <string>sales representative</string>\r\n  <string>s" +
            "cientist</string>\r\n  <string>secretary</string>\r\n  <string>section head</string>" +
            "\r\n  <string>section leader</string>\r\n  <string>security officer</string>\r\n  <st" +
            "ring>semi-skilled worker</string>\r\n  <string>service engineer</string>\r\n  <str" +
            "ing>setter operator</string>\r\n  <string>shift leader</string>\r\n  <string>skille" +
            "d worker</string>\r\n  <string>social worker</string>\r\n  <string>statistician </s" +
            "tring>\r\n  <string>stock-keeper</string>\r\n  <string>storekeeper/storeman</string>" +
            "\r\n  <string>supervisor</string>\r\n  <string>surveyor</string>\r\n  <string>teacher" +
            "</string>\r\n  <string>teaching assistant</string>\r\n  <string>team leader</string>" +
            "\r\n  <string>technical assistant</string>\r\n  <string>technician</string>\r\n  <stri" +
            "ng>telephonist</string>\r\n  <string>textile worker</string>\r\n  <string>toolmak" +
            "er</string>\r\n  <string>train driver</string>\r\n  <string>train guard</string>\r\n " +
            " <string>training officer</string>\r\n  <string>typist</string>\r\n  <string>under" +
            "writer</string>\r\n  <string>unskilled worker</string>\r\n  <string>veterinary nurse" +
            "</string>\r\n  <string>veterinary surgeon</string>\r\n  <string>waiter/waitress</strin" +
            "g>\r\n  <string>warden</string>\r\n  <string>warehouse worker</string>\r\n  <string" +
            ">webmaster</string>\r\n  <string>welder</string>\r\n  <string>welfare worker</string" +
            ">\r\n  <string>word processor operator</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection JobTitles {
            // Reading this property hands back the collection object that the settings store
            // holds, not a fresh copy. Adding to it or removing from it in place changes what
            // every later read sees for the rest of the session. Because the value is a reference
            // type, the base class also treats it as changed once it has been read. A later Save
            // then writes the whole list to the user's store. From then on that user keeps the
            // saved list even if the default below is edited.
            get {
                // The key string must match the property name exactly. ApplicationSettingsBase
                // builds its property table from these public properties and looks values up by
                // that name, so a mismatch throws SettingsPropertyNotFoundException on first
                // access. Renaming the property and the key together also moves the per-user value
                // to a new name. Lists that users have already saved under the old name are then
                // no longer read, and they get the default again.
                return ((global::System.Collections.Specialized.StringCollection)(this["JobTitles"]));
            }
            // Lookups against this list are exact and case-sensitive, because
            // StringCollection.Contains and IndexOf compare with string equality. With the default
            // list, Contains("chef") is false, because the stored entry is "chef " with a trailing
            // space and a length of 5, while Contains("chef ") is true. In the same way,
            // Contains("it manager") is false against the stored "IT manager". A list assigned
            // here keeps its entries as given, so any trimming or case folding has to happen
            // before the assignment or in the code that reads the list.
            set {
                // Assigning a collection replaces the stored value for this session. References
                // that callers took earlier still point at the old collection and no longer follow
                // the setting. The new value reaches the user's store only when Save is called on
                // this instance. A null assigned here is stored as is, and the getter then returns
                // null, because casting null to StringCollection succeeds.
                this["JobTitles"] = value;
            }
        }
        
        /// <summary>
        /// Three entries in this default use "&amp;amp;". For example, "Research &amp;amp;
        /// Development" reads back as "Research &amp; Development". When editing, keep such
        /// escapes, or write the text through the property so the serializer escapes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3" +
            ".org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" +
            "  <string>Sales</string>\r\n  <string>Marketing</string>\r\n  <string>Sales &amp; " +
            "Marketing</string>\r\n  <string>Warehousing</string>\r\n  <string>Production</stri" +
            "ng>\r\n  <string>Design Team</string>\r\n  <string>Accounts</string>\r\n  <string>Go" +
            "ods Receivable</string>\r\n  <string>Shipping</string>\r\n  <string>Stock</string>" +
            "\r\n  <string>Depot</string>\r\n  <string>Delivery</string>\r\n  <string>Support</stri" +
            "ng>\r\n  <string>Development</string>\r\n  <string>Research &amp; Development</string>\r" +
            "\n  <string>Reception</string>\r\n  <string>Legal</string>\r\n  <string>Administrati" +
            "on</string>\r\n  <string>Billing</string>\r\n  <string>Customer Service</string>\r\n  " +
            "<string>Repairs</string>\r\n  <string>Facilities</string>\r\n  <string>Buildings &am" +
            "p; Maintenance</string>\r\n  <string>Purchasing</string>\r\n  <string>Planning</string>" +
            "\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection Departments {
            // The Departments default has 25 entries, so valid indexes run from 0 to 24. A list
            // the user has emptied has Count 0, and any index into it throws
            // ArgumentOutOfRangeException. Nothing here stops an empty list from being assigned or
            // saved.
            get {
                // Each escaped ampersand in the default comes back as a single ampersand. "Sales &
                // Marketing" is therefore 17 characters long, and it is one entry, distinct from
                // both "Sales" and "Marketing". Counting from 0 in the default order, index 2
                // gives "Sales & Marketing", index 14 gives "Research & Development", index 22
                // gives "Buildings & Maintenance" and index 24 gives "Planning". A caller that
                // picks by index has to check the index against Count on each read, because a
                // saved user list can be shorter or longer than the default.
                return ((global::System.Collections.Specialized.StringCollection)(this["Departments"]));
            }
            // Assignment goes through the base indexer, which first raises SettingChanging with
            // the new value. If a handler sets Cancel, nothing is stored and the getter keeps
            // returning the old list. Otherwise the value is stored and PropertyChanged is raised
            // with the name Departments. Neither event fires for Add or Remove on the collection
            // the getter returns, because StringCollection raises no events, so listeners only
            // hear about whole replacements. Assigning the collection that is already stored still
            // raises both events, since no equality check is made.
            set {
                // Setting this replaces the whole Departments list. Entries are not merged with
                // the previous list or checked for duplicates.
                this["Departments"] = value;
            }
        }
        
        /// <summary>
        /// This default is a surname list, like the LastNames default, but it is stored under its
        /// own key. Editing one of the two lists therefore never changes the other, and each falls
        /// back to its own default on Reset. In the C# text the apostrophes appear as \' escapes,
        /// so the element reads O'Brien. An apostrophe needs no XML escape inside element text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3" +
            ".org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" +
            "  <string>Abbott</string>\r\n  <string>Acevedo</string>\r\n  <string>Acosta</stri" +
            "ng>\r\n  <string>Adams</string>\r\n  <string>Adkins</string>\r\n  <string>Aguilar</s" +
            "tring>\r\n  <string>Aguirre</string>\r\n  <string>Albert</string>\r\n  <string>Alex" +
            "ander</string>\r\n  <string>Alford</string>\r\n  <string>Allen</string>\r\n  <strin" +
            "g>Allison</string>\r\n  <string>Alston</string>\r\n  <string>Alvarado</string>\r\n  " +
            "<string>Alvarez</string>\r\n  <string>Anderson</string>\r\n  <string>Andrews</stri" +
            "ng>\r\n  <string>Anthony</string>\r\n  <string>Armstrong</string>\r\n  <string>Arnol" +
            "d</string>\r\n  <string>Ashley</string>\r\n  <string>Atkins</string>\r\n  <string" +
            ">Atkinson</string>\r\n  <string>Austin</string>\r\n  <string>Avery</string>\r\n  <st" +
            "ring>Avila</string>\r\n  <string>Ayala</string>\r\n  <string>Ayers</string>\r\n  <s" +
            "tring>Bailey</string>\r\n  <string>Baird</string>\r\n  <string>Baker</string>\r\n  <" +
            "string>Baldwin</string>\r\n  <string>Ball</string>\r\n  <string>Ballard</string>\r\n" +
            "  <string>Banks</string>\r\n  <string>Barber</string>\r\n  <string>Barker</string>" +
            "\r\n  <string>Barlow</string>\r\n  <string>Barnes</string>\r\n  <string>Barnett</str" +
            "ing>\r\n  <string>Barr</string>\r\n  <string>Barrera</string>\r\n  <string>Barrett</s" +
            "tring>\r\n  <string>Barron</string>\r\n  <string>Barry</string>\r\n  <string>Bartle" +
            "tt</string>\r\n  <string>Barton</string>\r\n  <string>Bass</string>\r\n  <string>Bat" +
            "es</string>\r\n  <string>Battle</string>\r\n  <string>Bauer</string>\r\n  <string>B" +
            "axter</string>\r\n  <string>Beach</string>\r\n  <string>Bean</string>\r\n  <string>B" +
            "eard</string>\r\n  <string>Beasley</string>\r\n  <string>Beck</string>\r\n  <string>" +
            "Becker</string>\r\n  <string>Bell</string>\r\n  <string>Bender</string>\r\n  <string>" +
            "Benjamin</string>\r\n  <string>Bennett</string>\r\n  <string>Benson</string>\r\n  <stri" +
            "ng>Bentley</string>\r\n  <string>Benton</string>\r\n  <string>Berg</string>\r\n  <st" +
            "ring>Berger</string>\r\n  <string>Bernard</string>\r\n  <string>Berry</string>\r\n  <" +
            "string>Best</string>\r\n  <string>Bird</string>\r\n  <string>Bishop</string>\r\n  <s" +
            "tring>Black</string>\r\n  <string>Blackburn</string>\r\n  <string>Blackwell</string" +
            ">\r\n  <string>Blair</string>\r\n  <string>Blake</string>\r\n  <string>Blanchard</stri" +
            "ng>\r\n  <string>Blankenship</string>\r\n  <string>Blevins</string>\r\n  <string>Bo" +
            "lton</string>\r\n  <string>Bond</string>\r\n  <string>Bonner</string>\r\n  <string>" +
            "Booker</string>\r\n  <string>Boone</string>\r\n  <string>Booth</string>\r\n  <string" +
            ">Bowen</string>\r\n  <string>Bowers</string>\r\n  <string>Bowman</string>\r\n  <string" +
            ">Boyd</string>\r\n  <string>Boyer</string>\r\n  <string>Boyle</string>\r\n  <string>" +
            "Bradford</string>\r\n  <string>Bradley</string>\r\n  <string>Bradshaw</string>\r\n  <" +
            "string>Brady</string>\r\n  <string>Branch</string>\r\n  <string>Bray</string>\r\n  <" +
            "string>Brennan</string>\r\n  <string>Brewer</string>\r\n  <string>Bridges</string>" +
            "\r\n  <string>Briggs</string>\r\n  <string>Bright</string>\r\n  <string>Britt</string" +
            ">\r\n  <string>Brock</string>\r\n  <string>Brooks</string>\r\n  <string>Brown</string" +
            ">\r\n  <string>Browning</string>\r\n  <string>Bruce</string>\r\n  <string>Bryan</string" +
            ">\r\n  <string>Bryant</string>\r\n  <string>Buchanan</string>\r\n  <string>Buck</string" +
            ">\r\n  <string>Buckley</string>\r\n  <string>Buckner</string>\r\n  <string>Bullock</str" +
            "ing>\r\n  <string>Burch</string>\r\n  <string>Burgess</string>\r\n  <string>Burke</s" +
            "tring>\r\n  <string>Burks</string>\r\n  <string>Burnett</string>\r\n  <string>Burns</" +
            "string>\r\n  <string>Burris</string>\r\n  <string>Burt</string>\r\n  <string>Burton" +
            "</string>\r\n  <string>Bush</string>\r\n  <string>Butler</string>\r\n  <string>Byers" +
            "</string>\r\n  <string>Byrd</string>\r\n  <string>Cabrera</string>\r\n  <string>Cain" +
            "</string>\r\n  <string>Calderon</string>\r\n  <string>Caldwell</string>\r\n  <string" +
            ">Calhoun</string>\r\n  <string>Callahan</string>\r\n  <string>Camacho</string>\r\n  <" +
            "string>Cameron</string>\r\n  <string>Campbell</string>\r\n  <string>Campos</string>" +
            "\r\n  <string>Cannon</string>\r\n  <string>Cantrell</string>\r\n  <string>Cantu</stri" +
            "ng>\r\n  <string>Cardenas</string>\r\n  <string>Carey</string>\r\n  <string>Carlson</" +
            "string>\r\n  <string>Carney</string>\r\n  <string>Carpenter</string>\r\n  <string>Ca" +
            "rr</string>\r\n  <string>Carrillo</string>\r\n  <string>Carroll</string>\r\n  <string" +
            ">Carson</string>\r\n  <string>Carter</string>\r\n  <string>Carver</string>\r\n  <strin" +
            "g>Case</string>\r\n  <string>Casey</string>\r\n  <string>Cash</string>\r\n  <string>C" +
            "astaneda</string>\r\n  <string>Castillo</string>\r\n  <string>Castro</string>\r\n  <st" +
            "ring>Cervantes</string>\r\n  <string>Chambers</string>\r\n  <string>Chan</string>\r\n " +
            " <string>Chandler</string>\r\n  <string>Chaney</string>\r\n  <string>Chang</string>" +
            "\r\n  <string>Chapman</string>\r\n  <string>Charles</string>\r\n  <string>Chase</strin" +
            "g>\r\n  <string>Chavez</string>\r\n  <string>Chen</string>\r\n  <string>Cherry</strin" +
            "g>\r\n  <string>Christensen</string>\r\n  <string>Christian</string>\r\n  <string>Chur" +
            "ch</string>\r\n  <string>Clark</string>\r\n  <string>Clarke</string>\r\n  <string>Cl" +
            "ay</string>\r\n  <string>Clayton</string>\r\n  <string>Clements</string>\r\n  <string" +
            ">Clemons</string>\r\n  <string>Cleveland</string>\r\n  <string>Cline</string>\r\n  <st" +
            "ring>Cobb</string>\r\n  <string>Cochran</string>\r\n  <string>Coffey</string>\r\n  <s" +
            "tring>Cohen</string>\r\n  <string>Cole</string>\r\n  <string>Coleman</string>\r\n  <s" +
            "tring>Collier</string>\r\n  <string>Collins</string>\r\n  <string>Colon</string>\r\n  " +
            "<string>Combs</string>\r\n  <string>Compton</string>\r\n  <string>Conley</string>\r\n  " +
            "<string>Conner</string>\r\n  <string>Conrad</string>\r\n  <string>Contreras</s" +
            "tring>\r\n  <string>Conway</string>\r\n  <string>Cook</string>\r\n  <string>Cooke</" +
            "string>\r\n  <string>Cooley</string>\r\n  <string>Cooper</string>\r\n  <string>Copel" +
            "and</string>\r\n  <string>Cortez</string>\r\n  <string>Cote</string>\r\n  <string>Cot" +
            "ton</string>\r\n  <string>Cox</string>\r\n  <string>Craft</string>\r\n  <string>Cra" +
            "ig</string>\r\n  <string>Crane</string>\r\n  <string>Crawford</string>\r\n  <strin" +
            "g>Crosby</string>\r\n  <string>Cross</string>\r\n  <string>Cruz</string>\r\n  <strin" +
            "g>Cummings</string>\r\n  <string>Cunningham</string>\r\n  <string>Curry</string>\r\n  " +
            "<string>Curtis</string>\r\n  <string>Dale</string>\r\n  <string>Dalton</string>\r\n  " +
            "<string>Daniel</string>\r\n  <string>Daniels</string>\r\n  <string>Daughe" +
            "rty</string>\r\n  <string>Davenport</string>\r\n  <string>David</string>\r\n  <strin" +
            "g>Davidson</string>\r\n  <string>Davis</string>\r\n  <string>Dawson</string>\r\n  <st" +
            "ring>Day</string>\r\n  <string>Dean</string>\r\n  <string>Decker</string>\r\n  <strin" +
            "g>Dejesus</string>\r\n  <string>Delacruz</string>\r\n  <string>Delaney</string>\r\n  <" +
            "string>Deleon</string>\r\n  <string>Delgado</string>\r\n  <string>Dennis</string>\r\n " +
            " <string>Diaz</string>\r\n  <string>Dickerson</string>\r\n  <string>Dickson</string" +
            ">\r\n  <string>Dillard</string>\r\n  <string>Dillon</string>\r\n  <string>Dixon</strin" +
            "g>\r\n  <string>Dodson</string>\r\n  <string>Dominguez</string>\r\n  <string>Donald" +
            "son</string>\r\n  <string>Donovan</string>\r\n  <string>Dorsey</string>\r\n  <string>D" +
            "otson</string>\r\n  <string>Douglas</string>\r\n  <string>Downs</string>\r\n  <string" +
            ">Doyle</string>\r\n  <string>Drake</string>\r\n  <string>Dudley</string>\r\n  <string" +
            ">Duffy</string>\r\n  <string>Duke</string>\r\n  <string>Duncan</string>\r\n  <string>D" +
            "unlap</string>\r\n  <string>Dunn</string>\r\n  <string>Duran</string>\r\n  <string>Dur" +
            "ham</string>\r\n  <string>Dyer</string>\r\n  <string>Eaton</string>\r\n  <string>Ed" +
            "wards</string>\r\n  <string>Elliott</string>\r\n  <string>Ellis</string>\r\n  <string" +
            ">Ellison</string>\r\n  <string>Emerson</string>\r\n  <string>England</string>\r\n  <st" +
            "ring>English</string>\r\n  <string>Erickson</string>\r\n  <string>Espinoza</string>" +
            "\r\n  <string>Estes</string>\r\n  <string>Estrada</string>\r\n  <string>Evans</string" +
            ">\r\n  <string>Everett</string>\r\n  <string>Ewing</string>\r\n  <string>Farley</strin" +
            "g>\r\n  <string>Farmer</string>\r\n  <string>Farrell</string>\r\n  <string>Faulkner</s" +
            "tring>\r\n  <string>Ferguson</string>\r\n  <string>Fernandez</string>\r\n  <string>Fer" +
            "rell</string>\r\n  <string>Fields</string>\r\n  <string>Figueroa</string>\r\n  <strin" +
            "g>Finch</string>\r\n  <string>Finley</string>\r\n  <string>Fischer</string>\r\n  <strin" +
            "g>Fisher</string>\r\n  <string>Fitzgerald</string>\r\n  <string>Fitzpatrick</strin" +
            "g>\r\n  <string>Fleming</string>\r\n  <string>Fletcher</string>\r\n  <string>Flores</s" +
            "tring>\r\n  <string>Flowers</string>\r\n  <string>Floyd</string>\r\n  <string>Flynn</s" +
            "tring>\r\n  <string>Foley</string>\r\n  <string>Forbes</string>\r\n  <string>Ford</st" +
            "ring>\r\n  <string>Foreman</string>\r\n  <string>Foster</string>\r\n  <string>Fowle" +
            "r</string>\r\n  <string>Fox</string>\r\n  <string>Francis</string>\r\n  <string>Franc" +
            "o</string>\r\n  <string>Frank</string>\r\n  <string>Franklin</string>\r\n  <string>Fr" +
            "anks</string>\r\n  <string>Frazier</string>\r\n  <string>Frederick</string>\r\n  <strin" +
            "g>Freeman</string>\r\n  <string>French</string>\r\n  <string>Frost</string>\r\n  <strin" +
            "g>Fry</string>\r\n  <string>Frye</string>\r\n  <string>Fuentes</string>\r\n  <string>F" +
            "uller</string>\r\n  <string>Fulton</string>\r\n  <string>Gaines</string>\r\n  <strin" +
            "g>Gallagher</string>\r\n  <string>Gallegos</string>\r\n  <string>Galloway</string>\r\n  <" +
            "string>Gamble</string>\r\n  <string>Garcia</string>\r\n  <string>Gardner</string>\r\n " +
            " <string>Garner</string>\r\n  <string>Garrett</string>\r\n  <string>Garrison</string" +
            ">\r\n  <string>Garza</string>\r\n  <string>Gates</string>\r\n  <string>Gay</string>\r\n " +
            " <string>Gentry</string>\r\n  <string>George</string>\r\n  <string>Gibbs</string>\r\n " +
            " <string>Gibson</string>\r\n  <string>Gilbert</string>\r\n  <string>Giles</string>\r\n " +
            " <string>Gill</string>\r\n  <string>Gillespie</string>\r\n  <string>Gilliam</string" +
            ">\r\n  <string>Gilmore</string>\r\n  <string>Glass</string>\r\n  <string>Glenn</string" +
            ">\r\n  <string>Glover</string>\r\n  <string>Goff</string>\r\n  <string>Golden</string>" +
            "\r\n  <string>Gomez</string>\r\n  <string>Gonzales</string>\r\n  <string>Gonzalez</stri" +
            "ng>\r\n  <string>Good</string>\r\n  <string>Goodman</string>\r\n  <string>Goodwin</str" +
            "ing>\r\n  <string>Gordon</string>\r\n  <string>Gould</string>\r\n  <string>Graham</str" +
            "ing>\r\n  <string>Grant</string>\r\n  <string>Graves</string>\r\n  <string>Gray</strin" +
            "g>\r\n  <string>Green</string>\r\n  <string>Greene</string>\r\n  <string>Greer</string" +
            ">\r\n  <string>Gregory</string>\r\n  <string>Griffin</string>\r\n  <string>Griffith</st" +
            "ring>\r\n  <string>Grimes</string>\r\n  <string>Gross</string>\r\n  <string>Guerra</str" +
            "ing>\r\n  <string>Guerrero</string>\r\n  <string>Guthrie</string>\r\n  <string>Gutierre" +
            "z</string>\r\n  <string>Guy</string>\r\n  <string>Guzman</string>\r\n  <string>Hahn</s" +
            "tring>\r\n  <string>Hale</string>\r\n  <string>Haley</string>\r\n  <string>Hall</strin" +
            "g>\r\n  <string>Hamilton</string>\r\n  <string>Hammond</string>\r\n  <string>Hampton</s" +
            "tring>\r\n  <string>Hancock</string>\r\n  <string>Haney</string>\r\n  <string>Hansen</" +
            "string>\r\n  <string>Hanson</string>\r\n  <string>Hardin</string>\r\n  <string>Harding" +
            "</string>\r\n  <string>Hardy</string>\r\n  <string>Harmon</string>\r\n  <string>Harpe" +
            "r</string>\r\n  <string>Harrell</string>\r\n  <string>Harrington</string>\r\n  <string" +
            ">Harris</string>\r\n  <string>Harrison</string>\r\n  <string>Hart</string>\r\n  <string" +
            ">Hartman</string>\r\n  <string>Harvey</string>\r\n  <string>Hatfield</string>\r\n  <stri" +
            "ng>Hawkins</string>\r\n  <string>Hayden</string>\r\n  <string>Hayes</string>\r\n  <strin" +
            "g>Haynes</string>\r\n  <string>Hays</string>\r\n  <string>Head</string>\r\n  <string>Heat" +
            "h</string>\r\n  <string>Hebert</string>\r\n  <string>Henderson</string>\r\n  <string>Hen" +
            "dricks</string>\r\n  <string>Hendrix</string>\r\n  <string>Henry</string>\r\n  <string>He" +
            "nsley</string>\r\n  <string>Henson</string>\r\n  <string>Herman</string>\r\n  <string>Hern" +
            "andez</string>\r\n  <string>Herrera</string>\r\n  <string>Herring</string>\r\n  <string>H" +
            "ess</string>\r\n  <string>Hester</string>\r\n  <string>Hewitt</string>\r\n  <string>Hickma" +
            "n</string>\r\n  <string>Hicks</string>\r\n  <string>Higgins</string>\r\n  <string>Hill</st" +
            "ring>\r\n  <string>Hines</string>\r\n  <string>Hinton</string>\r\n  <string>Hobbs</string" +
            ">\r\n  <string>Hodge</string>\r\n  <string>Hodges</string>\r\n  <string>Hoffman</string>\r" +
            "\n  <string>Hogan</string>\r\n  <string>Holcomb</string>\r\n  <string>Holden</string>\r\n  " +
            "<string>Holder</string>\r\n  <string>Holland</string>\r\n  <string>Holloway</string>\r\n" +
            "  <string>Holman</string>\r\n  <string>Holmes</string>\r\n  <string>Holt</string>\r\n  <st" +
            "ring>Hood</string>\r\n  <string>Hooper</string>\r\n  <string>Hoover</string>\r\n  <strin" +
            "g>Hopkins</string>\r\n  <string>Hopper</string>\r\n  <string>Horn</string>\r\n  <string>Hor" +
            "ne</string>\r\n  <string>Horton</string>\r\n  <string>House</string>\r\n  <string>Houston<" +
            "/string>\r\n  <string>Howard</string>\r\n  <string>Howe</string>\r\n  <string>Howell</stri" +
            "ng>\r\n  <string>Hubbard</string>\r\n  <string>Huber</string>\r\n  <string>Hudson</string>\r" +
            "\n  <string>Huff</string>\r\n  <string>Huffman</string>\r\n  <string>Hughes</string>\r\n  <s" +
            "tring>Hull</string>\r\n  <string>Humphrey</string>\r\n  <string>Hunt</string>\r\n  <string" +
            ">Hunter</string>\r\n  <string>Hurley</string>\r\n  <string>Hurst</string>\r\n  <string>Hutc" +
            "hinson</string>\r\n  <string>Hyde</string>\r\n  <string>Ingram</string>\r\n  <string>Irwin<" +
            "/string>\r\n  <string>Jackson</string>\r\n  <string>Jacobs</string>\r\n  <string>Jacobson<" +
            "/string>\r\n  <string>James</string>\r\n  <string>Jarvis</string>\r\n  <string>Jefferson</" +
            "string>\r\n  <string>Jenkins</string>\r\n  <string>Jennings</string>\r\n  <string>Jensen</s" +
            "tring>\r\n  <string>Jimenez</string>\r\n  <string>Johns</string>\r\n  <string>Johnson</stri" +
            "ng>\r\n  <string>Johnston</string>\r\n  <string>Jones</string>\r\n  <string>Jordan</string" +
            ">\r\n  <string>Joseph</string>\r\n  <string>Joyce</string>\r\n  <string>Joyner</string>\r\n  " +
            "<string>Juarez</string>\r\n  <string>Justice</string>\r\n  <string>Kane</string>\r\n  <str" +
            "ing>Kaufman</string>\r\n  <string>Keith</string>\r\n  <string>Keller</string>\r\n  <string>" +
            "Kelley</string>\r\n  <string>Kelly</string>\r\n  <string>Kemp</string>\r\n  <string>Kennedy<" +
            "/string>\r\n  <string>Kent</string>\r\n  <string>Kerr</string>\r\n  <string>Key</string>\r\n " +
            " <string>Kidd</string>\r\n  <string>Kim</string>\r\n  <string>King</string>\r\n  <string>Kin" +
            "ney</string>\r\n  <string>Kirby</string>\r\n  <string>Kirk</string>\r\n  <string>Kirkland</s" +
            "tring>\r\n  <string>Klein</string>\r\n  <string>Kline</string>\r\n  <string>Knapp</string>\r" +
            "\n  <string>Knight</string>\r\n  <string>Knowles</string>\r\n  <string>Knox</string>\r\n  <str" +
            "ing>Koch</string>\r\n  <string>Kramer</string>\r\n  <string>Lamb</string>\r\n  <string>Lambe" +
            "rt</string>\r\n  <string>Lancaster</string>\r\n  <string>Landry</string>\r\n  <string>Lane</s" +
            "tring>\r\n  <string>Lang</string>\r\n  <string>Langley</string>\r\n  <string>Lara</string>" +
            "\r\n  <string>Larsen</string>\r\n  <string>Larson</string>\r\n  <string>Lawrence</string>" +
            "\r\n  <string>Lawson</string>\r\n  <string>Le</string>\r\n  <string>Leach</string>\r\n  <strin" +
            "g>Leblanc</string>\r\n  <string>Lee</string>\r\n  <string>Leon</string>\r\n  <string>Leonard<" +
            "/string>\r\n  <string>Lester</string>\r\n  <string>Levine</string>\r\n  <string>Levy</string" +
            ">\r\n  <string>Lewis</string>\r\n  <string>Lindsay</string>\r\n  <string>Lindsey</string>\r\n " +
            " <string>Little</string>\r\n  <string>Livingston</string>\r\n  <string>Lloyd</string>\r\n  " +
            "<string>Logan</string>\r\n  <string>Long</string>\r\n  <string>Lopez</string>\r\n  <string>Lot" +
            "t</string>\r\n  <string>Love</string>\r\n  <string>Lowe</string>\r\n  <string>Lowery</string>" +
            "\r\n  <string>Lucas</string>\r\n  <string>Luna</string>\r\n  <string>Lynch</string>\r\n  <string" +
            ">Lynn</string>\r\n  <string>Lyons</string>\r\n  <string>MacDonald</string>\r\n  <string>Macias<" +
            "/string>\r\n  <string>Mack</string>\r\n  <string>Madden</string>\r\n  <string>Maddox</string" +
            ">\r\n  <string>Maldonado</string>\r\n  <string>Malone</string>\r\n  <string>Mann</string>\r\n " +
            " <string>Manning</string>\r\n  <string>Marks</string>\r\n  <string>Marquez</string>\r\n  <str" +
            "ing>Marsh</string>\r\n  <string>Marshall</string>\r\n  <string>Martin</string>\r\n  <string>M" +
            "artinez</string>\r\n  <string>Mason</string>\r\n  <string>Massey</string>\r\n  <string>Mathew" +
            "s</string>\r\n  <string>Mathis</string>\r\n  <string>Matthews</string>\r\n  <string>Maxwell<" +
            "/string>\r\n  <string>May</string>\r\n  <string>Mayer</string>\r\n  <string>Maynard</string>" +
            "\r\n  <string>Mayo</string>\r\n  <string>Mays</string>\r\n  <string>Mcbride</string>\r\n  <stri" +
            "ng>Mccall</string>\r\n  <string>Mccarthy</string>\r\n  <string>Mccarty</string>\r\n  <string>" +
            "Mcclain</string>\r\n  <string>Mcclure</string>\r\n  <string>Mcconnell</string>\r\n  <string>" +
            "Mccormick</string>\r\n  <string>Mccoy</string>\r\n  <string>Mccray</string>\r\n  <string>Mccu" +
            "llough</string>\r\n  <string>Mcdaniel</string>\r\n  <string>Mcdonald</string>\r\n  <string>Mc" +
            "dowell</string>\r\n  <string>Mcfadden</string>\r\n  <string>Mcfarland</string>\r\n  <string>M" +
            "cgee</string>\r\n  <string>Mcgowan</string>\r\n  <string>Mcguire</string>\r\n  <string>Mcinto" +
            "sh</string>\r\n  <string>Mcintyre</string>\r\n  <string>Mckay</string>\r\n  <string>Mckee</s" +
            "tring>\r\n  <string>Mckenzie</string>\r\n  <string>Mckinney</string>\r\n  <string>Mcknight</" +
            "string>\r\n  <string>Mclaughlin</string>\r\n  <string>Mclean</string>\r\n  <string>Mcleod</s" +
            "tring>\r\n  <string>Mcmahon</string>\r\n  <string>Mcmillan</string>\r\n  <string>Mcneil</stri" +
            "ng>\r\n  <string>Mcpherson</string>\r\n  <string>Meadows</string>\r\n  <string>Medina</string" +
            ">\r\n  <string>Mejia</string>\r\n  <string>Melendez</string>\r\n  <string>Melton</string>\r\n  " +
            "<string>Mendez</string>\r\n  <string>Mendoza</string>\r\n  <string>Mercado</string>\r\n  <st" +
            "ring>Mercer</string>\r\n  <string>Merrill</string>\r\n  <string>Merritt</string>\r\n  <strin" +
            "g>Meyer</string>\r\n  <string>Meyers</string>\r\n  <string>Michael</string>\r\n  <string>Mid" +
            "dleton</string>\r\n  <string>Miles</string>\r\n  <string>Miller</string>\r\n  <string>Mills</" +
            "string>\r\n  <string>Miranda</string>\r\n  <string>Mitchell</string>\r\n  <string>Molina</st" +
            "ring>\r\n  <string>Monroe</string>\r\n  <string>Montgomery</string>\r\n  <string>Montoya</st" +
            "ring>\r\n  <string>Moody</string>\r\n  <string>Moon</string>\r\n  <string>Mooney</string>\r\n " +
            " <string>Moore</string>\r\n  <string>Morales</string>\r\n  <string>Moran</string>\r\n  <strin" +
            "g>Moreno</string>\r\n  <string>Morgan</string>\r\n  <string>Morin</string>\r\n  <string>Morri" +
            "s</string>\r\n  <string>Morrison</string>\r\n  <string>Morrow</string>\r\n  <string>Morse</s" +
            "tring>\r\n  <string>Morton</string>\r\n  <string>Moses</string>\r\n  <string>Mosley</string>" +
            "\r\n  <string>Moss</string>\r\n  <string>Mueller</string>\r\n  <string>Mullen</string>\r\n  <s" +
            "tring>Mullins</string>\r\n  <string>Munoz</string>\r\n  <string>Murphy</string>\r\n  <string>" +
            "Murray</string>\r\n  <string>Myers</string>\r\n  <string>Nash</string>\r\n  <string>Navarro<" +
            "/string>\r\n  <string>Neal</string>\r\n  <string>Nelson</string>\r\n  <string>Newman</stri" +
            "ng>\r\n  <string>Newton</string>\r\n  <string>Nguyen</string>\r\n  <string>Nichols</string>" +
            "\r\n  <string>Nicholson</string>\r\n  <string>Nielsen</string>\r\n  <string>Nieves</string>" +
            "\r\n  <string>Nixon</string>\r\n  <string>Noble</string>\r\n  <string>Noel</string>\r\n  <stri" +
            "ng>Nolan</string>\r\n  <string>Norman</string>\r\n  <string>Norris</string>\r\n  <string>Nor" +
            "ton</string>\r\n  <string>Nunez</string>\r\n  <string>O\'Brien</string>\r\n  <string>Ochoa<" +
            "/string>\r\n  <string>O\'Connor</string>\r\n  <string>Odom</string>\r\n  <string>O\'Donnell<" +
            "/string>\r\n  <string>Oliver</string>\r\n  <string>Olsen</string>\r\n  <string>Olson</string" +
            ">\r\n  <string>O\'Neal</string>\r\n  <string>O\'Neil</string>\r\n  <string>O\'Neill</string>\r\n" +
            "  <string>Orr</string>\r\n  <string>Ortega</string>\r\n  <string>Ortiz</string>\r\n  <stri" +
            "ng>Osborn</string>\r\n  <string>Osborne</string>\r\n  <string>Owen</string>\r\n  <string>Ow" +
            "ens</string>\r\n  <string>Pace</string>\r\n  <string>Pacheco</string>\r\n  <string>Padil" +
            "la</string>\r\n  <string>Page</string>\r\n  <string>Palmer</string>\r\n  <string>Park</s" +
            "tring>\r\n  <string>Parker</string>\r\n  <string>Parks</string>\r\n  <string>Parrish</" +
            "string>\r\n  <string>Parsons</string>\r\n  <string>Pate</string>\r\n  <string>Patel</st" +
            "ring>\r\n  <string>Patrick</string>\r\n  <string>Patterson</string>\r\n  <string>Patto" +
            "n</string>\r\n  <string>Paul</string>\r\n  <string>Payne</string>\r\n  <string>Pearso" +
            "n</string>\r\n  <string>Peck</string>\r\n  <string>Pena</string>\r\n  <string>Penning" +
            "ton</string>\r\n  <string>Perez</string>\r\n  <string>Perkins</string>\r\n  <string>P" +
            "erry</string>\r\n  <string>Peters</string>\r\n  <string>Petersen</string>\r\n  <string>" +
            "Peterson</string>\r\n  <string>Petty</string>\r\n  <string>Phelps</string>\r\n  <string" +
            ">Phillips</string>\r\n  <string>Pickett</string>\r\n  <string>Pierce</string>\r\n  <stri" +
            "ng>Pittman</string>\r\n  <string>Pitts</string>\r\n  <string>Pollard</string>\r\n  <stri" +
            "ng>Poole</string>\r\n  <string>Pope</string>\r\n  <string>Porter</string>\r\n  <string>Po" +
            "tter</string>\r\n  <string>Potts</string>\r\n  <string>Powell</string>\r\n  <string>Power" +
            "s</string>\r\n  <string>Pratt</string>\r\n  <string>Preston</string>\r\n  <string>Price</" +
            "string>\r\n  <string>Prince</string>\r\n  <string>Pruitt</string>\r\n  <string>Puckett</st" +
            "ring>\r\n  <string>Pugh</string>\r\n  <string>Quinn</string>\r\n  <string>Ramirez</string" +
            ">\r\n  <string>Ramos</string>\r\n  <string>Ramsey</string>\r\n  <string>Randall</string>" +
            "\r\n  <string>Randolph</string>\r\n  <string>Rasmussen</string>\r\n  <string>Ratliff</string>" +
            "\r\n  <string>Ray</string>\r\n  <string>Raymond</string>\r\n  <string>Reed</string>\r\n  <string" +
            ">Reese</string>\r\n  <string>Reeves</string>\r\n  <string>Reid</string>\r\n  <string>Reilly</s" +
            "tring>\r\n  <string>Reyes</string>\r\n  <string>Reynolds</string>\r\n  <string>Rhodes</strin" +
            "g>\r\n  <string>Rice</string>\r\n  <string>Rich</string>\r\n  <string>Richard</string>\r\n  <s" +
            "tring>Richards</string>\r\n  <string>Richardson</string>\r\n  <string>Richmond</string>\r\n" +
            "  <string>Riddle</string>\r\n  <string>Riggs</string>\r\n  <string>Riley</string>\r\n  <strin" +
            "g>Rios</string>\r\n  <string>Rivas</string>\r\n  <string>Rivera</string>\r\n  <string>Rivers<" +
            "/string>\r\n  <string>Roach</string>\r\n  <string>Robbins</string>\r\n  <string>Roberson</stri" +
            "ng>\r\n  <string>Roberts</string>\r\n  <string>Robertson</string>\r\n  <string>Robinson</strin" +
            "g>\r\n  <string>Robles</string>\r\n  <string>Rocha</string>\r\n  <string>Rodgers</string>\r\n  " +
            "<string>Rodriguez</string>\r\n  <string>Rodriquez</string>\r\n  <string>Rogers</string>\r\n  " +
            "<string>Rojas</string>\r\n  <string>Rollins</string>\r\n  <string>Roman</string>\r\n  <string" +
            ">Romero</string>\r\n  <string>Rosa</string>\r\n  <string>Rosales</string>\r\n  <string>Rosario" +
            "</string>\r\n  <string>Rose</string>\r\n  <string>Ross</string>\r\n  <string>Roth</string>\r\n " +
            " <string>Rowe</string>\r\n  <string>Rowland</string>\r\n  <string>Roy</string>\r\n  <string>R" +
            "uiz</string>\r\n  <string>Rush</string>\r\n  <string>Russell</string>\r\n  <string>Russo</stri" +
            "ng>\r\n  <string>Rutledge</string>\r\n  <string>Ryan</string>\r\n  <string>Salas</string>\r\n  <s" +
            "tring>Salazar</string>\r\n  <string>Salinas</string>\r\n  <string>Sampson</string>\r\n  <string" +
            ">Sanchez</string>\r\n  <string>Sanders</string>\r\n  <string>Sandoval</string>\r\n  <string>Sanf" +
            "ord</string>\r\n  <string>Santana</string>\r\n  <string>Santiago</string>\r\n  <string>Santos</s" +
            "tring>\r\n  <string>Sargent</string>\r\n  <string>Saunders</string>\r\n  <string>Savage</string>" +
            "\r\n  <string>Sawyer</string>\r\n  <string>Schmidt</string>\r\n  <string>Schneider</string>\r\n  <" +
            "string>Schroeder</string>\r\n  <string>Schultz</string>\r\n  <string>Schwartz</string>\r\n  <st" +
            "ring>Scott</string>\r\n  <string>Sears</string>\r\n  <string>Sellers</string>\r\n  <string>Serran" +
            "o</string>\r\n  <string>Sexton</string>\r\n  <string>Shaffer</string>\r\n  <string>Shannon</strin" +
            "g>\r\n  <string>Sharp</string>\r\n  <string>Sharpe</string>\r\n  <string>Shaw</string>\r\n  <string>S" +
            "helton</string>\r\n  <string>Shepard</string>\r\n  <string>Shepherd</string>\r\n  <string>Sheppard</s" +
            "tring>\r\n  <string>Sherman</string>\r\n  <string>Shields</string>\r\n  <string>Short</string>\r\n  " +
            "<string>Silva</string>\r\n  <string>Simmons</string>\r\n  <string>Simon</string>\r\n  <string>Simpson" +
            "</string>\r\n  <string>Sims</string>\r\n  <string>Singleton</string>\r\n  <string>Skinner</string>\r\n " +
            " <string>Slater</string>\r\n  <string>Sloan</string>\r\n  <string>Small</string>\r\n  <string>Smit" +
            "h</string>\r\n  <string>Snider</string>\r\n  <string>Snow</string>\r\n  <string>Snyder</string>\r\n  " +
            "<string>Solis</string>\r\n  <string>Solomon</string>\r\n  <string>Sosa</string>\r\n  <string>Soto</s" +
            "tring>\r\n  <string>Sparks</string>\r\n  <string>Spears</string>\r\n  <string>Spence</string>\r\n  <s" +
            "tring>Spencer</string>\r\n  <string>Stafford</string>\r\n  <string>Stanley</string>\r\n  <string>Sta" +
            "nton</string>\r\n  <string>Stark</string>\r\n  <string>Steele</string>\r\n  <string>Stein</string>\r\n  " +
            "<string>Stephens</string>\r\n  <string>Stephenson</string>\r\n  <string>Stevens</string>\r\n  <str" +
            "ing>Stevenson</string>\r\n  <string>Stewart</string>\r\n  <string>Stokes</string>\r\n  <string>Stone<" +
            "/string>\r\n  <string>Stout</string>\r\n  <string>Strickland</string>\r\n  <string>Strong</string>" +
            "\r\n  <string>Stuart</string>\r\n  <string>Suarez</string>\r\n  <string>Sullivan</string>\r\n  <stri" +
            "ng>Summers</string>\r\n  <string>Sutton</string>\r\n  <string>Swanson</string>\r\n  <string>Swee" +
            "ney</string>\r\n  <string>Sweet</string>\r\n  <string>Sykes</string>\r\n  <string>Talley</string>" +
            "\r\n  <string>Tanner</string>\r\n  <string>Tate</string>\r\n  <string>Taylor</string>\r\n  <string>Te" +
            "rrell</string>\r\n  <string>Terry</string>\r\n  <string>Thomas</string>\r\n  <string>Thompson</str" +
            "ing>\r\n  <string>Thornton</string>\r\n  <string>Tillman</string>\r\n  <string>Todd</string>\r\n  <s" +
            "tring>Torres</string>\r\n  <string>Townsend</string>\r\n  <string>Tran</string>\r\n  <string>Travis" +
            "</string>\r\n  <string>Trevino</string>\r\n  <string>Trujillo</string>\r\n  <string>Tucker</string" +
            ">\r\n  <string>Turner</string>\r\n  <string>Tyler</string>\r\n  <string>Tyson</string>\r\n  <string" +
            ">Underwood</string>\r\n  <string>Valdez</string>\r\n  <string>Valencia</string>\r\n  <string>Valen" +
            "tine</string>\r\n  <string>Valenzuela</string>\r\n  <string>Vance</string>\r\n  <string>Vang</st" +
            "ring>\r\n  <string>Vargas</string>\r\n  <string>Vasquez</string>\r\n  <string>Vaughan</string>\r" +
            "\n  <string>Vaughn</string>\r\n  <string>Vazquez</string>\r\n  <string>Vega</string>\r\n  <string>" +
            "Velasquez</string>\r\n  <string>Velazquez</string>\r\n  <string>Velez</string>\r\n  <string>Villa" +
            "rreal</string>\r\n  <string>Vincent</string>\r\n  <string>Vinson</string>\r\n  <string>Wade</stri" +
            "ng>\r\n  <string>Wagner</string>\r\n  <string>Walker</string>\r\n  <string>Wall</string>\r\n  <stri" +
            "ng>Wallace</string>\r\n  <string>Waller</string>\r\n  <string>Walls</string>\r\n  <string>Walsh</st" +
            "ring>\r\n  <string>Walter</string>\r\n  <string>Walters</string>\r\n  <string>Walton</string>\r\n  " +
            "<string>Ward</string>\r\n  <string>Ware</string>\r\n  <string>Warner</string>\r\n  <string>Warren</" +
            "string>\r\n  <string>Washington</string>\r\n  <string>Waters</string>\r\n  <string>Watkins</string" +
            ">\r\n  <string>Watson</string>\r\n  <string>Watts</string>\r\n  <string>Weaver</string>\r\n  <string>" +
            "Webb</string>\r\n  <string>Weber</string>\r\n  <string>Webster</string>\r\n  <string>Weeks</string>\r" +
            "\n  <string>Weiss</string>\r\n  <string>Welch</string>\r\n  <string>Wells</string>\r\n  <string>West" +
            "</string>\r\n  <string>Wheeler</string>\r\n  <string>Whitaker</string>\r\n  <string>White</string>\r\n  " +
            "<string>Whitehead</string>\r\n  <string>Whitfield</string>\r\n  <string>Whitley</string>\r\n  <string>" +
            "Whitney</string>\r\n  <string>Wiggins</string>\r\n  <string>Wilcox</string>\r\n  <string>Wilder</string>\r\n  " +
            "<string>Wiley</string>\r\n  <string>Wilkerson</string>\r\n  <string>Wilkins</string>\r\n  <string>Wilkinson" +
            "</string>\r\n  <string>William</string>\r\n  <string>Williams</string>\r\n  <string>Williamson</string>\r\n  " +
            "<string>Willis</string>\r\n  <string>Wilson</string>\r\n  <string>Winters</string>\r\n  <string>Wise</string>\r\n  " +
            "<string>Witt</string>\r\n  <string>Wolf</string>\r\n  <string>Wolfe</string>\r\n  <string>Wong</string>\r\n  " +
            "<string>Wood</string>\r\n  <string>Woodard</string>\r\n  <string>Woods</string>\r\n  <string>Woodward</string>\r\n  " +
            "<string>Wooten</string>\r\n  <string>Workman</string>\r\n  <string>Wright</string>\r\n  <string>Wyatt</string>\r\n  " +
            "<string>Wynn</string>\r\n  <string>Yang</string>\r\n  <string>Yates</string>\r\n  <string>York</string>\r\n  <string>" +
            "Young</string>\r\n  <string>Zamora</string>\r\n  <string>Zimmerman</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection CompanyNames {
            // Each key's default is deserialized into its own StringCollection. This getter and
            // LastNames therefore return different objects even where both lists hold the same
            // surname. Removing a name from the list returned here leaves it in LastNames. A user
            // may also have a saved value under one key and none under the other. In that case
            // this getter returns the saved list while LastNames returns its default, or the other
            // way round.
            get {
                // The same key rule applies here: "CompanyNames" must match the property name, or
                // the lookup throws.
                return ((global::System.Collections.Specialized.StringCollection)(this["CompanyNames"]));
            }
            // Assigning one collection object to both CompanyNames and LastNames makes the two
            // keys hold the same reference for the rest of the session. An Add through either
            // getter then shows in both, and a later Save writes the shared contents under both
            // keys. After a Reload or a restart, each key is deserialized separately again, so the
            // sharing does not carry over.
            set {
                // A collection assigned here replaces only the CompanyNames value. LastNames keeps
                // its own value.
                this["CompanyNames"] = value;
            }
        }
        
        /// <summary>
        /// The first element is empty, so this default holds seven entries and only six of them
        /// have text. The blank entry is an item like any other and counts toward Count. Deleting
        /// it or adding more blanks changes how many entries the list has.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3" +
            ".org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" +
            "  <string />\r\n  <string>Limited</string>\r\n  <string>Ltd</string>\r\n  <strin" +
            "g>Plc</string>\r\n  <string>llc</string>\r\n  <string>Corp</string>\r\n  <string>G" +
            "mbH</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection CompanyStatuses {
            // The blank first element is an empty string tag with no nil marker, so it comes back
            // as an empty string rather than null. With the default list, index 0 returns "" and
            // index 3 returns "Plc", and string.IsNullOrEmpty is true only for index 0.
            // Contains("") is true against the default. Code that joins a name, a space and a
            // status from this list ends with a single trailing space whenever index 0 is picked,
            // unless it tests for the empty entry first.
            get {
                // The collection returned here includes the blank entry unless a user's saved list
                // has removed it.
                return ((global::System.Collections.Specialized.StringCollection)(this["CompanyStatuses"]));
            }
            // The collection object passed in becomes the stored value itself. Later Add or Remove
            // calls that the caller makes on its own reference therefore change what the getter
            // returns, without raising SettingChanging again.
            set {
                // If a SettingChanging handler cancels this assignment, the previous list stays in
                // place, with or without its blank entry, and the setter returns without any
                // error. A caller cannot tell from the call alone whether its new list was taken,
                // and has to read the property back to check.
                this["CompanyStatuses"] = value;
            }
        }
        
        /// <summary>
        /// This default holds 19 entries. Each element is one whole entry, so "Legal Services" is a
        /// single item and is not split at the space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3" +
            ".org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" +
            "  <string>Engineering</string>\r\n  <string>Scientific</string>\r\n  <string>Fina" +
            "nce</string>\r\n  <string>Holdings</string>\r\n  <string>Property</string>\r\n  <st" +
            "ring>Developments</string>\r\n  <string>Solutions</string>\r\n  <string>Design</s" +
            "tring>\r\n  <string>Creative</string>\r\n  <string>Logistics</string>\r\n  <string" +
            ">Transport</string>\r\n  <string>Distribution</string>\r\n  <string>Medical</strin" +
            "g>\r\n  <string>Software</string>\r\n  <string>Recruitment</string>\r\n  <string>Reso" +
            "urces</string>\r\n  <string>Utilities</string>\r\n  <string>Investments</string>\r" +
            "\n  <string>Legal Services</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection CompanyTypes {
            // Entries are compared whole. Against the default, Contains("Legal Services") is true,
            // while Contains("Legal") and Contains("Services") are both false. With the default
            // Count of 19, index 18 returns "Legal Services" and index 19 throws
            // ArgumentOutOfRangeException.
            get {
                // Nothing here splits, trims or sorts the entries, so they come back in the stored
                // order. In the default, "Engineering" is index 0, "Software" index 13 and
                // "Investments" index 17.
                return ((global::System.Collections.Specialized.StringCollection)(this["CompanyTypes"]));
            }
            // StringCollection allows duplicates, so an assigned list keeps them. For example, the
            // default plus a second "Software" has Count 20. A uniform pick by index then lands on
            // "Software" twice as often as on any single other entry.
            set {
                // A null assigned here is stored like any other value. After it, the getter
                // returns null, and reading Count on the result throws NullReferenceException
                // until a list is assigned again or Reset restores the default.
                this["CompanyTypes"] = value;
            }
        }
        
        /// <summary>
        /// This default holds eleven entries, and only "Mr" lacks the leading asterisk. Nothing in
        /// this class strips the asterisk, so callers receive it as part of the string. Entries
        /// added by users keep whatever prefix they were typed with.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3" +
            ".org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" +
            "  <string>Mr</string>\r\n  <string>*Mstr</string>\r\n  <string>*Master</string>\r" +
            "\n  <string>*Dr</string>\r\n  <string>*Doctor</string>\r\n  <string>*Rev</string>\r" +
            "\n  <string>*Doc</string>\r\n  <string>*Prof</string>\r\n  <string>*Professor</string>\r" +
            "\n  <string>*Reverend</string>\r\n  <string>*Sir</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection MaleTitles {
            // With the default list, index 0 returns "Mr", which is two characters, and index 3
            // returns "*Dr", which is three, because the asterisk is part of the stored text.
            // Contains("Dr") is therefore false and Contains("*Dr") is true. StartsWith("*") is
            // true for ten of the eleven default entries. Code that shows a title without the
            // marker has to remove the first character itself, while "Mr" needs no change.
            get {
                // The asterisk prefixes come back unchanged from this getter.
                return ((global::System.Collections.Specialized.StringCollection)(this["MaleTitles"]));
            }
            // A list assigned here may lack "Mr" or carry the marker on different entries. Nothing
            // compares the new list with the default or with FemaleTitles before it is stored.
            set {
                // The value is stored under the MaleTitles key only. The same titles in
                // FemaleTitles, such as "*Dr", keep their own stored form even if this list
                // changes their spelling or removes them.
                this["MaleTitles"] = value;
            }
        }
        
        /// <summary>
        /// This default holds 100 names, all in upper case. This class does not change case in
        /// either direction, so names added by users stay exactly as typed. StringCollection keeps
        /// duplicates, so a name added twice is stored twice and counts twice toward Count.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3" +
            ".org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" +
            "  <string>AARON</string>\r\n  <string>ADAM</string>\r\n  <string>AIDAN</string>\r" +
            "\n  <string>ALEX</string>\r\n  <string>ALEXANDER</string>\r\n  <string>ALFIE</strin" +
            "g>\r\n  <string>ANDREW</string>\r\n  <string>ARCHIE</string>\r\n  <string>ASHTON</strin" +
            "g>\r\n  <string>BAILEY</string>\r\n  <string>BEN</string>\r\n  <string>BENJAMIN</st" +
            "ring>\r\n  <string>BILLY</string>\r\n  <string>BRADLEY</string>\r\n  <string>BRANDON</" +
            "string>\r\n  <string>CALLUM</string>\r\n  <string>CAMERON</string>\r\n  <string>CHARL" +
            "ES</string>\r\n  <string>CHARLIE</string>\r\n  <string>CHRISTOPHER</string>\r\n  <stri" +
            "ng>CONNOR</string>\r\n  <string>COREY</string>\r\n  <string>DANIEL</string>\r\n  <" +
            "string>DAVID</string>\r\n  <string>DOMINIC</string>\r\n  <string>DYLAN</string>\r\n  <" +
            "string>EDWARD</string>\r\n  <string>ELLIOT</string>\r\n  <string>ELLIS</string>\r\n  <" +
            "string>ETHAN</string>\r\n  <string>EVAN</string>\r\n  <string>FINLAY</string>\r\n  <s" +
            "tring>FINLEY</string>\r\n  <string>FREDDIE</string>\r\n  <string>GABRIEL</string>\r\n " +
            " <string>GEORGE</string>\r\n  <string>HARLEY</string>\r\n  <string>HARRISON</string>" +
            "\r\n  <string>HARRY</string>\r\n  <string>HARVEY</string>\r\n  <string>HAYDEN</string>" +
            "\r\n  <string>HENRY</string>\r\n  <string>ISAAC</string>\r\n  <string>JACK</string>\r\n " +
            " <string>JACOB</string>\r\n  <string>JAKE</string>\r\n  <string>JAMES</string>\r\n " +
            " <string>JAMIE</string>\r\n  <string>JAY</string>\r\n  <string>JAYDEN</string>\r\n  <s" +
            "tring>JOE</string>\r\n  <string>JOEL</string>\r\n  <string>JOHN</string>\r\n  <string>" +
            "JOSEPH</string>\r\n  <string>JOSHUA</string>\r\n  <string>KAI</string>\r\n  <string>KI" +
            "AN</string>\r\n  <string>KIERAN</string>\r\n  <string>KYLE</string>\r\n  <string>LEO</" +
            "string>\r\n  <string>LEON</string>\r\n  <string>LEWIS</string>\r\n  <string>LIAM</string" +
            ">\r\n  <string>LOGAN</string>\r\n  <string>LOUIE</string>\r\n  <string>LOUIS</string>\r\n " +
            " <string>LUCA</string>\r\n  <string>LUCAS</string>\r\n  <string>LUKE</string>\r\n  <stri" +
            "ng>MASON</string>\r\n  <string>MATTHEW</string>\r\n  <string>MAX</string>\r\n  <string>" +
            "MICHAEL</string>\r\n  <string>MOHAMMAD</string>\r\n  <string>MOHAMMED</string>\r\n  <s" +
            "tring>MORGAN</string>\r\n  <string>MUHAMMAD</string>\r\n  <string>NATHAN</string>\r\n  <" +
            "string>NOAH</string>\r\n  <string>OLIVER</string>\r\n  <string>OSCAR</string>\r\n  <stri" +
            "ng>OWEN</string>\r\n  <string>REECE</string>\r\n  <string>REUBEN</string>\r\n  <string" +
            ">RHYS</string>\r\n  <string>RILEY</string>\r\n  <string>ROBERT</string>\r\n  <string>RYA" +
            "N</string>\r\n  <string>SAM</string>\r\n  <string>SAMUEL</string>\r\n  <string>SEAN</strin" +
            "g>\r\n  <string>SEBASTIAN</string>\r\n  <string>TAYLOR</string>\r\n  <string>THEO</string" +
            ">\r\n  <string>THOMAS</string>\r\n  <string>TOBY</string>\r\n  <string>TYLER</string>\r\n  <s" +
            "tring>WILLIAM</string>\r\n  <string>ZACHARY</string>\r\n  <string>ZAK</string>\r\n</ArrayOfStr" +
            "ing>")]
        public global::System.Collections.Specialized.StringCollection MaleFirstNames {
            // Comparison is case-sensitive, so against the default Contains("AARON") is true,
            // Contains("Aaron") is false and IndexOf("ADAM") returns 1. Spelling variants are
            // separate entries, not aliases. "MOHAMMAD", "MOHAMMED" and "MUHAMMAD" are three
            // items, and removing one leaves the other two in place.
            get {
                // The returned collection is the live stored one. Sorting it, clearing it, or
                // rewriting an entry in place changes the list that every later caller sees in
                // this session. For example, setting index 0 to "Aaron" leaves Count unchanged,
                // but from then on Contains("AARON") is false for every caller.
                return ((global::System.Collections.Specialized.StringCollection)(this["MaleFirstNames"]));
            }
            // An assigned list may mix cases, and "Aaron" and "AARON" are stored as two different
            // entries. A list holding both therefore has one more item than the distinct names it
            // contains.
            set {
                // Only the MaleFirstNames key changes here, because FemaleFirstNames is stored and
                // saved under its own key. Moving a name from one list to the other needs one edit
                // or assignment on each list.
                this["MaleFirstNames"] = value;
            }
        }
        
        /// <summary>
        /// This default holds ten entries. Seven of them carry the leading asterisk and have the
        /// same text as entries in MaleTitles, while "Mrs", "Miss" and "Ms" have none. The two
        /// title lists are stored under separate keys. A change to a shared title in one list does
        /// not carry over to the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3" +
            ".org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" +
            "  <string>*Dr</string>\r\n  <string>*Doctor</string>\r\n  <string>*Rev</string>\r" +
            "\n  <string>*Doc</string>\r\n  <string>*Prof</string>\r\n  <string>*Professor</string>\r" +
            "\n  <string>*Reverend</string>\r\n  <string>Mrs</string>\r\n  <string>Miss</string>" +
            "\r\n  <string>Ms</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection FemaleTitles {
            // Indexes differ between the two title lists even for the same text. In the defaults,
            // "*Dr" is index 0 here but index 3 in MaleTitles, and "*Reverend" is index 6 here but
            // index 9 there. "Mrs" is index 7, "Miss" index 8 and "Ms" index 9, and these are the
            // only defaults here without the marker. A position taken from one list cannot be
            // reused on the other. Contains on one collection says nothing about the other.
            get {
                // The asterisk prefixes come back unchanged from this getter, and this list is
                // read independently of MaleTitles.
                return ((global::System.Collections.Specialized.StringCollection)(this["FemaleTitles"]));
            }
            // A SettingChanging handler receives the setting name FemaleTitles and the new list
            // before it is stored. In this class, the setters are the only point where an incoming
            // list can be inspected or the change cancelled. Edits made through the getter's
            // collection pass no such point.
            set {
                // Assignment and saving are separate steps. After this line, every reader of
                // Default sees the new list at once, but only Save writes it to the user's store.
                // A Reload called before Save brings back the stored list and drops this
                // assignment.
                this["FemaleTitles"] = value;
            }
        }
        
        /// <summary>
        /// This default holds 100 names, all in upper case, which matches the male list. The
        /// surname lists use mixed case instead. Any casing change is left to the code that reads
        /// these lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3" +
            ".org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" +
            "  <string>ABBIE</string>\r\n  <string>ABIGAIL</string>\r\n  <string>AIMEE</stri" +
            "ng>\r\n  <string>ALEXANDRA</string>\r\n  <string>ALICE</string>\r\n  <string>ALICIA" +
            "</string>\r\n  <string>ALISHA</string>\r\n  <string>AMBER</string>\r\n  <string>AME" +
            "LIA</string>\r\n  <string>AMELIE</string>\r\n  <string>AMY</string>\r\n  <string>ANNA" +
            "</string>\r\n  <string>AVA</string>\r\n  <string>BETHANY</string>\r\n  <string>BROOKE" +
            "</string>\r\n  <string>CAITLIN</string>\r\n  <string>CHARLOTTE</string>\r\n  <string>CH" +
            "LOE</string>\r\n  <string>COURTNEY</string>\r\n  <string>DAISY</string>\r\n  <string>" +
            "ELEANOR</string>\r\n  <string>ELIZABETH</string>\r\n  <string>ELLA</string>\r\n  <string>" +
            "ELLIE</string>\r\n  <string>EMILY</string>\r\n  <string>EMMA</string>\r\n  <string>ERIN<" +
            "/string>\r\n  <string>EVA</string>\r\n  <string>EVE</string>\r\n  <string>EVELYN</st" +
            "ring>\r\n  <string>EVIE</string>\r\n  <string>FAITH</string>\r\n  <string>FRANCESCA</stri" +
            "ng>\r\n  <string>FREYA</string>\r\n  <string>GEORGIA</string>\r\n  <string>GRACE</strin" +
            "g>\r\n  <string>GRACIE</string>\r\n  <string>HANNAH</string>\r\n  <string>HARRIET</strin" +
            "g>\r\n  <string>HOLLIE</string>\r\n  <string>HOLLY</string>\r\n  <string>IMOGEN</string" +
            ">\r\n  <string>ISABEL</string>\r\n  <string>ISABELLA</string>\r\n  <string>ISABELLE</st" +
            "ring>\r\n  <string>ISLA</string>\r\n  <string>ISOBEL</string>\r\n  <string>JASMINE</strin" +
            "g>\r\n  <string>JESSICA</string>\r\n  <string>JULIA</string>\r\n  <string>KATIE</string" +
            ">\r\n  <string>KEIRA</string>\r\n  <string>LACEY</string>\r\n  <string>LAUREN</string>\r" +
            "\n  <string>LAYLA</string>\r\n  <string>LEAH</string>\r\n  <string>LEXIE</string>\r\n  " +
            "<string>LIBBY</string>\r\n  <string>LILLY</string>\r\n  <string>LILY</string>\r\n  " +
            "<string>LOLA</string>\r\n  <string>LUCY</string>\r\n  <string>LYDIA</string>\r\n  <stri" +
            "ng>MADDISON</string>\r\n  <string>MADELEINE</string>\r\n  <string>MADISON</string>\r" +
            "\n  <string>MAISIE</string>\r\n  <string>MARIA</string>\r\n  <string>MARTHA</string>" +
            "\r\n  <string>MATILDA</string>\r\n  <string>MAYA</string>\r\n  <string>MEGAN</string>" +
            "\r\n  <string>MIA</string>\r\n  <string>MILLIE</string>\r\n  <string>MOLLY</string>" +
            "\r\n  <string>NIAMH</string>\r\n  <string>NICOLE</string>\r\n  <string>OLIVIA</string" +
            ">\r\n  <string>PAIGE</string>\r\n  <string>PHOEBE</string>\r\n  <string>POPPY</string>" +
            "\r\n  <string>REBECCA</string>\r\n  <string>ROSE</string>\r\n  <string>ROSIE</string>" +
            "\r\n  <string>RUBY</string>\r\n  <string>SARA</string>\r\n  <string>SARAH</string>" +
            "\r\n  <string>SCARLETT</string>\r\n  <string>SHANNON</string>\r\n  <string>SIENNA</s" +
            "tring>\r\n  <string>SKYE</string>\r\n  <string>SOFIA</string>\r\n  <string>SOPHIA</st" +
            "ring>\r\n  <string>SOPHIE</string>\r\n  <string>SUMMER</string>\r\n  <string>TIA</stri" +
            "ng>\r\n  <string>TILLY</string>\r\n  <string>VICTORIA</string>\r\n  <string>ZARA</stri" +
            "ng>\r\n  <string>ZOE</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection FemaleFirstNames {
            // Near-duplicate spellings are separate entries. The default holds "ISABEL",
            // "ISABELLA", "ISABELLE" and "ISOBEL" as four items, and "LILLY" and "LILY" as two.
            // Removing one spelling keeps the others. Contains("LILY") is true, while
            // Contains("Lily") is false.
            get {
                // Nothing here changes case, so the stored entry stays "ZOE" and comparisons
                // against it stay case-sensitive. If a name is to appear as "Zoe", the code
                // reading the list has to change the case itself.
                return ((global::System.Collections.Specialized.StringCollection)(this["FemaleFirstNames"]));
            }
            // An empty list assigned here is accepted like any other. A pick such as
            // list[r.Next(list.Count)] then calls Next(0), which returns 0. Reading index 0 of the
            // empty list then throws ArgumentOutOfRangeException.
            set {
                // After the value is stored, the base class raises PropertyChanged with the name
                // FemaleFirstNames. A listener that reads the property again then gets the new
                // collection. A listener that kept the old collection keeps seeing the old
                // entries.
                this["FemaleFirstNames"] = value;
            }
        }
        
        /// <summary>
        /// Surnames here are in mixed case, while the first-name lists are in upper case. This list
        /// and CompanyNames are separate keys with separate per-user values, even though both
        /// default to surnames.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3" +
            ".org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" +
            "  <string>Abbott</string>\r\n  <string>Acevedo</string>\r\n  <string>Acosta</stri" +
            "ng>\r\n  <string>Adams</string>\r\n  <string>Adkins</string>\r\n  <string>Aguilar</s" +
            "tring>\r\n  <string>Aguirre</string>\r\n  <string>Albert</string>\r\n  <string>Alex" +
            "ander</string>\r\n  <string>Alford</string>\r\n  <string>Allen</string>\r\n  <strin" +
            "g>Allison</string>\r\n  <string>Alston</string>\r\n  <string>Alvarado</string>\r\n  " +
            "<string>Alvarez</string>\r\n  <string>Anderson</string>\r\n  <string>Andrews</stri" +
            "ng>\r\n  <string>Anthony</string>\r\n  <string>Armstrong</string>\r\n  <string>Arnol" +
            "d</string>\r\n  <string>Ashley</string>\r\n  <string>Atkins</string>\r\n  <string" +
            ">Atkinson</string>\r\n  <string>Austin</string>\r\n  <string>Avery</string>\r\n  <st" +
            "ring>Avila</string>\r\n  <string>Ayala</string>\r\n  <string>Ayers</string>\r\n  <s" +
            "tring>Bailey</string>\r\n  <string>Baird</string>\r\n  <string>Baker</string>\r\n  <" +
            "string>Baldwin</string>\r\n  <string>Ball</string>\r\n  <string>Ballard</string>\r\n" +
            "  <string>Banks</string>\r\n  <string>Barber</string>\r\n  <string>Barker</string>" +
            "\r\n  <string>Barlow</string>\r\n  <string>Barnes</string>\r\n  <string>Barnett</str" +
            "ing>\r\n  <string>Barr</string>\r\n  <string>Barrera</string>\r\n  <string>Barrett</s" +
            "tring>\r\n  <string>Barron</string>\r\n  <string>Barry</string>\r\n  <string>Bartle" +
            "tt</string>\r\n  <string>Barton</string>\r\n  <string>Bass</string>\r\n  <string>Bat" +
            "es</string>\r\n  <string>Battle</string>\r\n  <string>Bauer</string>\r\n  <string>B" +
            "axter</string>\r\n  <string>Beach</string>\r\n  <string>Bean</string>\r\n  <string>B" +
            "eard</string>\r\n  <string>Beasley</string>\r\n  <string>Beck</string>\r\n  <string>" +
            "Becker</string>\r\n  <string>Bell</string>\r\n  <string>Bender</string>\r\n  <string>" +
            "Benjamin</string>\r\n  <string>Bennett</string>\r\n  <string>Benson</string>\r\n  <stri" +
            "ng>Bentley</string>\r\n  <string>Benton</string>\r\n  <string>Berg</string>\r\n  <st" +
            "ring>Berger</string>\r\n  <string>Bernard</string>\r\n  <string>Berry</string>\r\n  <" +
            "string>Best</string>\r\n  <string>Bird</string>\r\n  <string>Bishop</string>\r\n  <s" +
            "tring>Black</string>\r\n  <string>Blackburn</string>\r\n  <string>Blackwell</string" +
            ">\r\n  <string>Blair</string>\r\n  <string>Blake</string>\r\n  <string>Blanchard</stri" +
            "ng>\r\n  <string>Blankenship</string>\r\n  <string>Blevins</string>\r\n  <string>Bo" +
            "lton</string>\r\n  <string>Bond</string>\r\n  <string>Bonner</string>\r\n  <string>" +
            "Booker</string>\r\n  <string>Boone</string>\r\n  <string>Booth</string>\r\n  <string" +
            ">Bowen</string>\r\n  <string>Bowers</string>\r\n  <string>Bowman</string>\r\n  <string" +
            ">Boyd</string>\r\n  <string>Boyer</string>\r\n  <string>Boyle</string>\r\n  <string>" +
            "Bradford</string>\r\n  <string>Bradley</string>\r\n  <string>Bradshaw</string>\r\n  <" +
            "string>Brady</string>\r\n  <string>Branch</string>\r\n  <string>Bray</string>\r\n  <" +
            "string>Brennan</string>\r\n  <string>Brewer</string>\r\n  <string>Bridges</string>" +
            "\r\n  <string>Briggs</string>\r\n  <string>Bright</string>\r\n  <string>Britt</string" +
            ">\r\n  <string>Brock</string>\r\n  <string>Brooks</string>\r\n  <string>Brown</string" +
            ">\r\n  <string>Browning</string>\r\n  <string>Bruce</string>\r\n  <string>Bryan</string" +
            ">\r\n  <string>Bryant</string>\r\n  <string>Buchanan</string>\r\n  <string>Buck</string" +
            ">\r\n  <string>Buckley</string>\r\n  <string>Buckner</string>\r\n  <string>Bullock</str" +
            "ing>\r\n  <string>Burch</string>\r\n  <string>Burgess</string>\r\n  <string>Burke</s" +
            "tring>\r\n  <string>Burks</string>\r\n  <string>Burnett</string>\r\n  <string>Burns</" +
            "string>\r\n  <string>Burris</string>\r\n  <string>Burt</string>\r\n  <string>Burton" +
            "</string>\r\n  <string>Bush</string>\r\n  <string>Butler</string>\r\n  <string>Byers" +
            "</string>\r\n  <string>Byrd</string>\r\n  <string>Cabrera</string>\r\n  <string>Cain" +
            "</string>\r\n  <string>Calderon</string>\r\n  <string>Caldwell</string>\r\n  <string" +
            ">Calhoun</string>\r\n  <string>Callahan</string>\r\n  <string>Camacho</string>\r\n  <" +
            "string>Cameron</string>\r\n  <string>Campbell</string>\r\n  <string>Campos</string>" +
            "\r\n  <string>Cannon</string>\r\n  <string>Cantrell</string>\r\n  <string>Cantu</stri" +
            "ng>\r\n  <string>Cardenas</string>\r\n  <string>Carey</string>\r\n  <string>Carlson</" +
            "string>\r\n  <string>Carney</string>\r\n  <string>Carpenter</string>\r\n  <string>Ca" +
            "rr</string>\r\n  <string>Carrillo</string>\r\n  <string>Carroll</string>\r\n  <string" +
            ">Carson</string>\r\n  <string>Carter</string>\r\n  <string>Carver</string>\r\n  <strin" +
            "g>Case</string>\r\n  <string>Casey</string>\r\n  <string>Cash</string>\r\n  <string>C" +
            "astaneda</string>\r\n  <string>Castillo</string>\r\n  <string>Castro</string>\r\n  <st" +
            "ring>Cervantes</string>\r\n  <string>Chambers</string>\r\n  <string>Chan</string>\r\n " +
            " <string>Chandler</string>\r\n  <string>Chaney</string>\r\n  <string>Chang</string>" +
            "\r\n  <string>Chapman</string>\r\n  <string>Charles</string>\r\n  <string>Chase</strin" +
            "g>\r\n  <string>Chavez</string>\r\n  <string>Chen</string>\r\n  <string>Cherry</strin" +
            "g>\r\n  <string>Christensen</string>\r\n  <string>Christian</string>\r\n  <string>Chur" +
            "ch</string>\r\n  <string>Clark</string>\r\n  <string>Clarke</string>\r\n  <string>Cl" +
            "ay</string>\r\n  <string>Clayton</string>\r\n  <string>Clements</string>\r\n  <string" +
            ">Clemons</string>\r\n  <string>Cleveland</string>\r\n  <string>Cline</string>\r\n  <st" +
            "ring>Cobb</string>\r\n  <string>Cochran</string>\r\n  <string>Coffey</string>\r\n  <s" +
            "tring>Cohen</string>\r\n  <string>Cole</string>\r\n  <string>Coleman</string>\r\n  <s" +
            "tring>Collier</string>\r\n  <string>Collins</string>\r\n  <string>Colon</string>\r\n  " +
            "<string>Combs</string>\r\n  <string>Compton</string>\r\n  <string>Conley</string>\r\n  " +
            "<string>Conner</string>\r\n  <string>Conrad</string>\r\n  <string>Contreras</s" +
            "tring>\r\n  <string>Conway</string>\r\n  <string>Cook</string>\r\n  <string>Cooke</" +
            "string>\r\n  <string>Cooley</string>\r\n  <string>Cooper</string>\r\n  <string>Copel" +
            "and</string>\r\n  <string>Cortez</string>\r\n  <string>Cote</string>\r\n  <string>Cot" +
            "ton</string>\r\n  <string>Cox</string>\r\n  <string>Craft</string>\r\n  <string>Cra" +
            "ig</string>\r\n  <string>Crane</string>\r\n  <string>Crawford</string>\r\n  <strin" +
            "g>Crosby</string>\r\n  <string>Cross</string>\r\n  <string>Cruz</string>\r\n  <strin" +
            "g>Cummings</string>\r\n  <string>Cunningham</string>\r\n  <string>Curry</string>\r\n  " +
            "<string>Curtis</string>\r\n  <string>Dale</string>\r\n  <string>Dalton</string>\r\n  " +
            "<string>Daniel</string>\r\n  <string>Daniels</string>\r\n  <string>Daughe" +
            "rty</string>\r\n  <string>Davenport</string>\r\n  <string>David</string>\r\n  <strin" +
            "g>Davidson</string>\r\n  <string>Davis</string>\r\n  <string>Dawson</string>\r\n  <st" +
            "ring>Day</string>\r\n  <string>Dean</string>\r\n  <string>Decker</string>\r\n  <strin" +
            "g>Dejesus</string>\r\n  <string>Delacruz</string>\r\n  <string>Delaney</string>\r\n  <" +
            "string>Deleon</string>\r\n  <string>Delgado</string>\r\n  <string>Dennis</string>\r\n " +
            " <string>Diaz</string>\r\n  <string>Dickerson</string>\r\n  <string>Dickson</string" +
            ">\r\n  <string>Dillard</string>\r\n  <string>Dillon</string>\r\n  <string>Dixon</strin" +
            "g>\r\n  <string>Dodson</string>\r\n  <string>Dominguez</string>\r\n  <string>Donald" +
            "son</string>\r\n  <string>Donovan</string>\r\n  <string>Dorsey</string>\r\n  <string>D" +
            "otson</string>\r\n  <string>Douglas</string>\r\n  <string>Downs</string>\r\n  <string" +
            ">Doyle</string>\r\n  <string>Drake</string>\r\n  <string>Dudley</string>\r\n  <string" +
            ">Duffy</string>\r\n  <string>Duke</string>\r\n  <string>Duncan</string>\r\n  <string>D" +
            "unlap</string>\r\n  <string>Dunn</string>\r\n  <string>Duran</string>\r\n  <string>Dur" +
            "ham</string>\r\n  <string>Dyer</string>\r\n  <string>Eaton</string>\r\n  <string>Ed" +
            "wards</string>\r\n  <string>Elliott</string>\r\n  <string>Ellis</string>\r\n  <string" +
            ">Ellison</string>\r\n  <string>Emerson</string>\r\n  <string>England</string>\r\n  <st" +
            "ring>English</string>\r\n  <string>Erickson</string>\r\n  <string>Espinoza</string>" +
            "\r\n  <string>Estes</string>\r\n  <string>Estrada</string>\r\n  <string>Evans</string" +
            ">\r\n  <string>Everett</string>\r\n  <string>Ewing</string>\r\n  <string>Farley</strin" +
            "g>\r\n  <string>Farmer</string>\r\n  <string>Farrell</string>\r\n  <string>Faulkner</s" +
            "tring>\r\n  <string>Ferguson</string>\r\n  <string>Fernandez</string>\r\n  <string>Fer" +
            "rell</string>\r\n  <string>Fields</string>\r\n  <string>Figueroa</string>\r\n  <strin" +
            "g>Finch</string>\r\n  <string>Finley</string>\r\n  <string>Fischer</string>\r\n  <strin" +
            "g>Fisher</string>\r\n  <string>Fitzgerald</string>\r\n  <string>Fitzpatrick</strin" +
            "g>\r\n  <string>Fleming</string>\r\n  <string>Fletcher</string>\r\n  <string>Flores</s" +
            "tring>\r\n  <string>Flowers</string>\r\n  <string>Floyd</string>\r\n  <string>Flynn</s" +
            "tring>\r\n  <string>Foley</string>\r\n  <string>Forbes</string>\r\n  <string>Ford</st" +
            "ring>\r\n  <string>Foreman</string>\r\n  <string>Foster</string>\r\n  <string>Fowle" +
            "r</string>\r\n  <string>Fox</string>\r\n  <string>Francis</string>\r\n  <string>Franc" +
            "o</string>\r\n  <string>Frank</string>\r\n  <string>Franklin</string>\r\n  <string>Fr" +
            "anks</string>\r\n  <string>Frazier</string>\r\n  <string>Frederick</string>\r\n  <strin" +
            "g>Freeman</string>\r\n  <string>French</string>\r\n  <string>Frost</string>\r\n  <strin" +
            "g>Fry</string>\r\n  <string>Frye</string>\r\n  <string>Fuentes</string>\r\n  <string>F" +
            "uller</string>\r\n  <string>Fulton</string>\r\n  <string>Gaines</string>\r\n  <strin" +
            "g>Gallagher</string>\r\n  <string>Gallegos</string>\r\n  <string>Galloway</string>\r\n  <" +
            "string>Gamble</string>\r\n  <string>Garcia</string>\r\n  <string>Gardner</string>\r\n " +
            " <string>Garner</string>\r\n  <string>Garrett</string>\r\n  <string>Garrison</string" +
            ">\r\n  <string>Garza</string>\r\n  <string>Gates</string>\r\n  <string>Gay</string>\r\n " +
            " <string>Gentry</string>\r\n  <string>George</string>\r\n  <string>Gibbs</string>\r\n " +
            " <string>Gibson</string>\r\n  <string>Gilbert</string>\r\n  <string>Giles</string>\r\n " +
            " <string>Gill</string>\r\n  <string>Gillespie</string>\r\n  <string>Gilliam</string" +
            ">\r\n  <string>Gilmore</string>\r\n  <string>Glass</string>\r\n  <string>Glenn</string" +
            ">\r\n  <string>Glover</string>\r\n  <string>Goff</string>\r\n  <string>Golden</string>" +
            "\r\n  <string>Gomez</string>\r\n  <string>Gonzales</string>\r\n  <string>Gonzalez</stri" +
            "ng>\r\n  <string>Good</string>\r\n  <string>Goodman</string>\r\n  <string>Goodwin</str" +
            "ing>\r\n  <string>Gordon</string>\r\n  <string>Gould</string>\r\n  <string>Graham</str" +
            "ing>\r\n  <string>Grant</string>\r\n  <string>Graves</string>\r\n  <string>Gray</strin" +
            "g>\r\n  <string>Green</string>\r\n  <string>Greene</string>\r\n  <string>Greer</string" +
            ">\r\n  <string>Gregory</string>\r\n  <string>Griffin</string>\r\n  <string>Griffith</st" +
            "ring>\r\n  <string>Grimes</string>\r\n  <string>Gross</string>\r\n  <string>Guerra</str" +
            "ing>\r\n  <string>Guerrero</string>\r\n  <string>Guthrie</string>\r\n  <string>Gutierre" +
            "z</string>\r\n  <string>Guy</string>\r\n  <string>Guzman</string>\r\n  <string>Hahn</s" +
            "tring>\r\n  <string>Hale</string>\r\n  <string>Haley</string>\r\n  <string>Hall</strin" +
            "g>\r\n  <string>Hamilton</string>\r\n  <string>Hammond</string>\r\n  <string>Hampton</s" +
            "tring>\r\n  <string>Hancock</string>\r\n  <string>Haney</string>\r\n  <string>Hansen</" +
            "string>\r\n  <string>Hanson</string>\r\n  <string>Hardin</string>\r\n  <string>Harding" +
            "</string>\r\n  <string>Hardy</string>\r\n  <string>Harmon</string>\r\n  <string>Harpe" +
            "r</string>\r\n  <string>Harrell</string>\r\n  <string>Harrington</string>\r\n  <string" +
            ">Harris</string>\r\n  <string>Harrison</string>\r\n  <string>Hart</string>\r\n  <string" +
            ">Hartman</string>\r\n  <string>Harvey</string>\r\n  <string>Hatfield</string>\r\n  <stri" +
            "ng>Hawkins</string>\r\n  <string>Hayden</string>\r\n  <string>Hayes</string>\r\n  <strin" +
            "g>Haynes</string>\r\n  <string>Hays</string>\r\n  <string>Head</string>\r\n  <string>Heat" +
            "h</string>\r\n  <string>Hebert</string>\r\n  <string>Henderson</string>\r\n  <string>Hen" +
            "dricks</string>\r\n  <string>Hendrix</string>\r\n  <string>Henry</string>\r\n  <string>He" +
            "nsley</string>\r\n  <string>Henson</string>\r\n  <string>Herman</string>\r\n  <string>Hern" +
            "andez</string>\r\n  <string>Herrera</string>\r\n  <string>Herring</string>\r\n  <string>H" +
            "ess</string>\r\n  <string>Hester</string>\r\n  <string>Hewitt</string>\r\n  <string>Hickma" +
            "n</string>\r\n  <string>Hicks</string>\r\n  <string>Higgins</string>\r\n  <string>Hill</st" +
            "ring>\r\n  <string>Hines</string>\r\n  <string>Hinton</string>\r\n  <string>Hobbs</string" +
            ">\r\n  <string>Hodge</string>\r\n  <string>Hodges</string>\r\n  <string>Hoffman</string>\r" +
            "\n  <string>Hogan</string>\r\n  <string>Holcomb</string>\r\n  <string>Holden</string>\r\n  " +
            "<string>Holder</string>\r\n  <string>Holland</string>\r\n  <string>Holloway</string>\r\n" +
            "  <string>Holman</string>\r\n  <string>Holmes</string>\r\n  <string>Holt</string>\r\n  <st" +
            "ring>Hood</string>\r\n  <string>Hooper</string>\r\n  <string>Hoover</string>\r\n  <strin" +
            "g>Hopkins</string>\r\n  <string>Hopper</string>\r\n  <string>Horn</string>\r\n  <string>Hor" +
            "ne</string>\r\n  <string>Horton</string>\r\n  <string>House</string>\r\n  <string>Houston<" +
            "/string>\r\n  <string>Howard</string>\r\n  <string>Howe</string>\r\n  <string>Howell</stri" +
            "ng>\r\n  <string>Hubbard</string>\r\n  <string>Huber</string>\r\n  <string>Hudson</string>\r" +
            "\n  <string>Huff</string>\r\n  <string>Huffman</string>\r\n  <string>Hughes</string>\r\n  <s" +
            "tring>Hull</string>\r\n  <string>Humphrey</string>\r\n  <string>Hunt</string>\r\n  <string" +
            ">Hunter</string>\r\n  <string>Hurley</string>\r\n  <string>Hurst</string>\r\n  <string>Hutc" +
            "hinson</string>\r\n  <string>Hyde</string>\r\n  <string>Ingram</string>\r\n  <string>Irwin<" +
            "/string>\r\n  <string>Jackson</string>\r\n  <string>Jacobs</string>\r\n  <string>Jacobson<" +
            "/string>\r\n  <string>James</string>\r\n  <string>Jarvis</string>\r\n  <string>Jefferson</" +
            "string>\r\n  <string>Jenkins</string>\r\n  <string>Jennings</string>\r\n  <string>Jensen</s" +
            "tring>\r\n  <string>Jimenez</string>\r\n  <string>Johns</string>\r\n  <string>Johnson</stri" +
            "ng>\r\n  <string>Johnston</string>\r\n  <string>Jones</string>\r\n  <string>Jordan</string" +
            ">\r\n  <string>Joseph</string>\r\n  <string>Joyce</string>\r\n  <string>Joyner</string>\r\n  " +
            "<string>Juarez</string>\r\n  <string>Justice</string>\r\n  <string>Kane</string>\r\n  <str" +
            "ing>Kaufman</string>\r\n  <string>Keith</string>\r\n  <string>Keller</string>\r\n  <string>" +
            "Kelley</string>\r\n  <string>Kelly</string>\r\n  <string>Kemp</string>\r\n  <string>Kennedy<" +
            "/string>\r\n  <string>Kent</string>\r\n  <string>Kerr</string>\r\n  <string>Key</string>\r\n " +
            " <string>Kidd</string>\r\n  <string>Kim</string>\r\n  <string>King</string>\r\n  <string>Kin" +
            "ney</string>\r\n  <string>Kirby</string>\r\n  <string>Kirk</string>\r\n  <string>Kirkland</s" +
            "tring>\r\n  <string>Klein</string>\r\n  <string>Kline</string>\r\n  <string>Knapp</string>\r" +
            "\n  <string>Knight</string>\r\n  <string>Knowles</string>\r\n  <string>Knox</string>\r\n  <str" +
            "ing>Koch</string>\r\n  <string>Kramer</string>\r\n  <string>Lamb</string>\r\n  <string>Lambe" +
            "rt</string>\r\n  <string>Lancaster</string>\r\n  <string>Landry</string>\r\n  <string>Lane</s" +
            "tring>\r\n  <string>Lang</string>\r\n  <string>Langley</string>\r\n  <string>Lara</string>" +
            "\r\n  <string>Larsen</string>\r\n  <string>Larson</string>\r\n  <string>Lawrence</string>" +
            "\r\n  <string>Lawson</string>\r\n  <string>Le</string>\r\n  <string>Leach</string>\r\n  <strin" +
            "g>Leblanc</string>\r\n  <string>Lee</string>\r\n  <string>Leon</string>\r\n  <string>Leonard<" +
            "/string>\r\n  <string>Lester</string>\r\n  <string>Levine</string>\r\n  <string>Levy</string" +
            ">\r\n  <string>Lewis</string>\r\n  <string>Lindsay</string>\r\n  <string>Lindsey</string>\r\n " +
            " <string>Little</string>\r\n  <string>Livingston</string>\r\n  <string>Lloyd</string>\r\n  " +
            "<string>Logan</string>\r\n  <string>Long</string>\r\n  <string>Lopez</string>\r\n  <string>Lot" +
            "t</string>\r\n  <string>Love</string>\r\n  <string>Lowe</string>\r\n  <string>Lowery</string>" +
            "\r\n  <string>Lucas</string>\r\n  <string>Luna</string>\r\n  <string>Lynch</string>\r\n  <string" +
            ">Lynn</string>\r\n  <string>Lyons</string>\r\n  <string>MacDonald</string>\r\n  <string>Macias<" +
            "/string>\r\n  <string>Mack</string>\r\n  <string>Madden</string>\r\n  <string>Maddox</string" +
            ">\r\n  <string>Maldonado</string>\r\n  <string>Malone</string>\r\n  <string>Mann</string>\r\n " +
            " <string>Manning</string>\r\n  <string>Marks</string>\r\n  <string>Marquez</string>\r\n  <str" +
            "ing>Marsh</string>\r\n  <string>Marshall</string>\r\n  <string>Martin</string>\r\n  <string>M" +
            "artinez</string>\r\n  <string>Mason</string>\r\n  <string>Massey</string>\r\n  <string>Mathew" +
            "s</string>\r\n  <string>Mathis</string>\r\n  <string>Matthews</string>\r\n  <string>Maxwell<" +
            "/string>\r\n  <string>May</string>\r\n  <string>Mayer</string>\r\n  <string>Maynard</string>" +
            "\r\n  <string>Mayo</string>\r\n  <string>Mays</string>\r\n  <string>Mcbride</string>\r\n  <stri" +
            "ng>Mccall</string>\r\n  <string>Mccarthy</string>\r\n  <string>Mccarty</string>\r\n  <string>" +
            "Mcclain</string>\r\n  <string>Mcclure</string>\r\n  <string>Mcconnell</string>\r\n  <string>" +
            "Mccormick</string>\r\n  <string>Mccoy</string>\r\n  <string>Mccray</string>\r\n  <string>Mccu" +
            "llough</string>\r\n  <string>Mcdaniel</string>\r\n  <string>Mcdonald</string>\r\n  <string>Mc" +
            "dowell</string>\r\n  <string>Mcfadden</string>\r\n  <string>Mcfarland</string>\r\n  <string>M" +
            "cgee</string>\r\n  <string>Mcgowan</string>\r\n  <string>Mcguire</string>\r\n  <string>Mcinto" +
            "sh</string>\r\n  <string>Mcintyre</string>\r\n  <string>Mckay</string>\r\n  <string>Mckee</s" +
            "tring>\r\n  <string>Mckenzie</string>\r\n  <string>Mckinney</string>\r\n  <string>Mcknight</" +
            "string>\r\n  <string>Mclaughlin</string>\r\n  <string>Mclean</string>\r\n  <string>Mcleod</s" +
            "tring>\r\n  <string>Mcmahon</string>\r\n  <string>Mcmillan</string>\r\n  <string>Mcneil</stri" +
            "ng>\r\n  <string>Mcpherson</string>\r\n  <string>Meadows</string>\r\n  <string>Medina</string" +
            ">\r\n  <string>Mejia</string>\r\n  <string>Melendez</string>\r\n  <string>Melton</string>\r\n  " +
            "<string>Mendez</string>\r\n  <string>Mendoza</string>\r\n  <string>Mercado</string>\r\n  <st" +
            "ring>Mercer</string>\r\n  <string>Merrill</string>\r\n  <string>Merritt</string>\r\n  <strin" +
            "g>Meyer</string>\r\n  <string>Meyers</string>\r\n  <string>Michael</string>\r\n  <string>Mid" +
            "dleton</string>\r\n  <string>Miles</string>\r\n  <string>Miller</string>\r\n  <string>Mills</" +
            "string>\r\n  <string>Miranda</string>\r\n  <string>Mitchell</string>\r\n  <string>Molina</st" +
            "ring>\r\n  <string>Monroe</string>\r\n  <string>Montgomery</string>\r\n  <string>Montoya</st" +
            "ring>\r\n  <string>Moody</string>\r\n  <string>Moon</string>\r\n  <string>Mooney</string>\r\n " +
            " <string>Moore</string>\r\n  <string>Morales</string>\r\n  <string>Moran</string>\r\n  <strin" +
            "g>Moreno</string>\r\n  <string>Morgan</string>\r\n  <string>Morin</string>\r\n  <string>Morri" +
            "s</string>\r\n  <string>Morrison</string>\r\n  <string>Morrow</string>\r\n  <string>Morse</s" +
            "tring>\r\n  <string>Morton</string>\r\n  <string>Moses</string>\r\n  <string>Mosley</string>" +
            "\r\n  <string>Moss</string>\r\n  <string>Mueller</string>\r\n  <string>Mullen</string>\r\n  <s" +
            "tring>Mullins</string>\r\n  <string>Munoz</string>\r\n  <string>Murphy</string>\r\n  <string>" +
            "Murray</string>\r\n  <string>Myers</string>\r\n  <string>Nash</string>\r\n  <string>Navarro<" +
            "/string>\r\n  <string>Neal</string>\r\n  <string>Nelson</string>\r\n  <string>Newman</stri" +
            "ng>\r\n  <string>Newton</string>\r\n  <string>Nguyen</string>\r\n  <string>Nichols</string>" +
            "\r\n  <string>Nicholson</string>\r\n  <string>Nielsen</string>\r\n  <string>Nieves</string>" +
            "\r\n  <string>Nixon</string>\r\n  <string>Noble</string>\r\n  <string>Noel</string>\r\n  <stri" +
            "ng>Nolan</string>\r\n  <string>Norman</string>\r\n  <string>Norris</string>\r\n  <string>Nor" +
            "ton</string>\r\n  <string>Nunez</string>\r\n  <string>O\'Brien</string>\r\n  <string>Ochoa<" +
            "/string>\r\n  <string>O\'Connor</string>\r\n  <string>Odom</string>\r\n  <string>O\'Donnell<" +
            "/string>\r\n  <string>Oliver</string>\r\n  <string>Olsen</string>\r\n  <string>Olson</string" +
            ">\r\n  <string>O\'Neal</string>\r\n  <string>O\'Neil</string>\r\n  <string>O\'Neill</string>\r\n" +
            "  <string>Orr</string>\r\n  <string>Ortega</string>\r\n  <string>Ortiz</string>\r\n  <stri" +
            "ng>Osborn</string>\r\n  <string>Osborne</string>\r\n  <string>Owen</string>\r\n  <string>Ow" +
            "ens</string>\r\n  <string>Pace</string>\r\n  <string>Pacheco</string>\r\n  <string>Padil" +
            "la</string>\r\n  <string>Page</string>\r\n  <string>Palmer</string>\r\n  <string>Park</s" +
            "tring>\r\n  <string>Parker</string>\r\n  <string>Parks</string>\r\n  <string>Parrish</" +
            "string>\r\n  <string>Parsons</string>\r\n  <string>Pate</string>\r\n  <string>Patel</st" +
            "ring>\r\n  <string>Patrick</string>\r\n  <string>Patterson</string>\r\n  <string>Patto" +
            "n</string>\r\n  <string>Paul</string>\r\n  <string>Payne</string>\r\n  <string>Pearso" +
            "n</string>\r\n  <string>Peck</string>\r\n  <string>Pena</string>\r\n  <string>Penning" +
            "ton</string>\r\n  <string>Perez</string>\r\n  <string>Perkins</string>\r\n  <string>P" +
            "erry</string>\r\n  <string>Peters</string>\r\n  <string>Petersen</string>\r\n  <string>" +
            "Peterson</string>\r\n  <string>Petty</string>\r\n  <string>Phelps</string>\r\n  <string" +
            ">Phillips</string>\r\n  <string>Pickett</string>\r\n  <string>Pierce</string>\r\n  <stri" +
            "ng>Pittman</string>\r\n  <string>Pitts</string>\r\n  <string>Pollard</string>\r\n  <stri" +
            "ng>Poole</string>\r\n  <string>Pope</string>\r\n  <string>Porter</string>\r\n  <string>Po" +
            "tter</string>\r\n  <string>Potts</string>\r\n  <string>Powell</string>\r\n  <string>Power" +
            "s</string>\r\n  <string>Pratt</string>\r\n  <string>Preston</string>\r\n  <string>Price</" +
            "string>\r\n  <string>Prince</string>\r\n  <string>Pruitt</string>\r\n  <string>Puckett</st" +
            "ring>\r\n  <string>Pugh</string>\r\n  <string>Quinn</string>\r\n  <string>Ramirez</string" +
            ">\r\n  <string>Ramos</string>\r\n  <string>Ramsey</string>\r\n  <string>Randall</string>" +
            "\r\n  <string>Randolph</string>\r\n  <string>Rasmussen</string>\r\n  <string>Ratliff</string>" +
            "\r\n  <string>Ray</string>\r\n  <string>Raymond</string>\r\n  <string>Reed</string>\r\n  <string" +
            ">Reese</string>\r\n  <string>Reeves</string>\r\n  <string>Reid</string>\r\n  <string>Reilly</s" +
            "tring>\r\n  <string>Reyes</string>\r\n  <string>Reynolds</string>\r\n  <string>Rhodes</strin" +
            "g>\r\n  <string>Rice</string>\r\n  <string>Rich</string>\r\n  <string>Richard</string>\r\n  <s" +
            "tring>Richards</string>\r\n  <string>Richardson</string>\r\n  <string>Richmond</string>\r\n" +
            "  <string>Riddle</string>\r\n  <string>Riggs</string>\r\n  <string>Riley</string>\r\n  <strin" +
            "g>Rios</string>\r\n  <string>Rivas</string>\r\n  <string>Rivera</string>\r\n  <string>Rivers<" +
            "/string>\r\n  <string>Roach</string>\r\n  <string>Robbins</string>\r\n  <string>Roberson</stri" +
            "ng>\r\n  <string>Roberts</string>\r\n  <string>Robertson</string>\r\n  <string>Robinson</strin" +
            "g>\r\n  <string>Robles</string>\r\n  <string>Rocha</string>\r\n  <string>Rodgers</string>\r\n  " +
            "<string>Rodriguez</string>\r\n  <string>Rodriquez</string>\r\n  <string>Rogers</string>\r\n  " +
            "<string>Rojas</string>\r\n  <string>Rollins</string>\r\n  <string>Roman</string>\r\n  <string" +
            ">Romero</string>\r\n  <string>Rosa</string>\r\n  <string>Rosales</string>\r\n  <string>Rosario" +
            "</string>\r\n  <string>Rose</string>\r\n  <string>Ross</string>\r\n  <string>Roth</string>\r\n " +
            " <string>Rowe</string>\r\n  <string>Rowland</string>\r\n  <string>Roy</string>\r\n  <string>R" +
            "uiz</string>\r\n  <string>Rush</string>\r\n  <string>Russell</string>\r\n  <string>Russo</stri" +
            "ng>\r\n  <string>Rutledge</string>\r\n  <string>Ryan</string>\r\n  <string>Salas</string>\r\n  <s" +
            "tring>Salazar</string>\r\n  <string>Salinas</string>\r\n  <string>Sampson</string>\r\n  <string" +
            ">Sanchez</string>\r\n  <string>Sanders</string>\r\n  <string>Sandoval</string>\r\n  <string>Sanf" +
            "ord</string>\r\n  <string>Santana</string>\r\n  <string>Santiago</string>\r\n  <string>Santos</s" +
            "tring>\r\n  <string>Sargent</string>\r\n  <string>Saunders</string>\r\n  <string>Savage</string>" +
            "\r\n  <string>Sawyer</string>\r\n  <string>Schmidt</string>\r\n  <string>Schneider</string>\r\n  <" +
            "string>Schroeder</string>\r\n  <string>Schultz</string>\r\n  <string>Schwartz</string>\r\n  <st" +
            "ring>Scott</string>\r\n  <string>Sears</string>\r\n  <string>Sellers</string>\r\n  <string>Serran" +
            "o</string>\r\n  <string>Sexton</string>\r\n  <string>Shaffer</string>\r\n  <string>Shannon</strin" +
            "g>\r\n  <string>Sharp</string>\r\n  <string>Sharpe</string>\r\n  <string>Shaw</string>\r\n  <string>S" +
            "helton</string>\r\n  <string>Shepard</string>\r\n  <string>Shepherd</string>\r\n  <string>Sheppard</s" +
            "tring>\r\n  <string>Sherman</string>\r\n  <string>Shields</string>\r\n  <string>Short</string>\r\n  " +
            "<string>Silva</string>\r\n  <string>Simmons</string>\r\n  <string>Simon</string>\r\n  <string>Simpson" +
            "</string>\r\n  <string>Sims</string>\r\n  <string>Singleton</string>\r\n  <string>Skinner</string>\r\n " +
            " <string>Slater</string>\r\n  <string>Sloan</string>\r\n  <string>Small</string>\r\n  <string>Smit" +
            "h</string>\r\n  <string>Snider</string>\r\n  <string>Snow</string>\r\n  <string>Snyder</string>\r\n  " +
            "<string>Solis</string>\r\n  <string>Solomon</string>\r\n  <string>Sosa</string>\r\n  <string>Soto</s" +
            "tring>\r\n  <string>Sparks</string>\r\n  <string>Spears</string>\r\n  <string>Spence</string>\r\n  <s" +
            "tring>Spencer</string>\r\n  <string>Stafford</string>\r\n  <string>Stanley</string>\r\n  <string>Sta" +
            "nton</string>\r\n  <string>Stark</string>\r\n  <string>Steele</string>\r\n  <string>Stein</string>\r\n  " +
            "<string>Stephens</string>\r\n  <string>Stephenson</string>\r\n  <string>Stevens</string>\r\n  <str" +
            "ing>Stevenson</string>\r\n  <string>Stewart</string>\r\n  <string>Stokes</string>\r\n  <string>Stone<" +
            "/string>\r\n  <string>Stout</string>\r\n  <string>Strickland</string>\r\n  <string>Strong</string>" +
            "\r\n  <string>Stuart</string>\r\n  <string>Suarez</string>\r\n  <string>Sullivan</string>\r\n  <stri" +
            "ng>Summers</string>\r\n  <string>Sutton</string>\r\n  <string>Swanson</string>\r\n  <string>Swee" +
            "ney</string>\r\n  <string>Sweet</string>\r\n  <string>Sykes</string>\r\n  <string>Talley</string>" +
            "\r\n  <string>Tanner</string>\r\n  <string>Tate</string>\r\n  <string>Taylor</string>\r\n  <string>Te" +
            "rrell</string>\r\n  <string>Terry</string>\r\n  <string>Thomas</string>\r\n  <string>Thompson</str" +
            "ing>\r\n  <string>Thornton</string>\r\n  <string>Tillman</string>\r\n  <string>Todd</string>\r\n  <s" +
            "tring>Torres</string>\r\n  <string>Townsend</string>\r\n  <string>Tran</string>\r\n  <string>Travis" +
            "</string>\r\n  <string>Trevino</string>\r\n  <string>Trujillo</string>\r\n  <string>Tucker</string" +
            ">\r\n  <string>Turner</string>\r\n  <string>Tyler</string>\r\n  <string>Tyson</string>\r\n  <string" +
            ">Underwood</string>\r\n  <string>Valdez</string>\r\n  <string>Valencia</string>\r\n  <string>Valen" +
            "tine</string>\r\n  <string>Valenzuela</string>\r\n  <string>Vance</string>\r\n  <string>Vang</st" +
            "ring>\r\n  <string>Vargas</string>\r\n  <string>Vasquez</string>\r\n  <string>Vaughan</string>\r" +
            "\n  <string>Vaughn</string>\r\n  <string>Vazquez</string>\r\n  <string>Vega</string>\r\n  <string>" +
            "Velasquez</string>\r\n  <string>Velazquez</string>\r\n  <string>Velez</string>\r\n  <string>Villa" +
            "rreal</string>\r\n  <string>Vincent</string>\r\n  <string>Vinson</string>\r\n  <string>Wade</stri" +
            "ng>\r\n  <string>Wagner</string>\r\n  <string>Walker</string>\r\n  <string>Wall</string>\r\n  <stri" +
            "ng>Wallace</string>\r\n  <string>Waller</string>\r\n  <string>Walls</string>\r\n  <string>Walsh</st" +
            "ring>\r\n  <string>Walter</string>\r\n  <string>Walters</string>\r\n  <string>Walton</string>\r\n  " +
            "<string>Ward</string>\r\n  <string>Ware</string>\r\n  <string>Warner</string>\r\n  <string>Warren</" +
            "string>\r\n  <string>Washington</string>\r\n  <string>Waters</string>\r\n  <string>Watkins</string" +
            ">\r\n  <string>Watson</string>\r\n  <string>Watts</string>\r\n  <string>Weaver</string>\r\n  <string>" +
            "Webb</string>\r\n  <string>Weber</string>\r\n  <string>Webster</string>\r\n  <string>Weeks</string>\r" +
            "\n  <string>Weiss</string>\r\n  <string>Welch</string>\r\n  <string>Wells</string>\r\n  <string>West" +
            "</string>\r\n  <string>Wheeler</string>\r\n  <string>Whitaker</string>\r\n  <string>White</string>\r\n  " +
            "<string>Whitehead</string>\r\n  <string>Whitfield</string>\r\n  <string>Whitley</string>\r\n  <string>" +
            "Whitney</string>\r\n  <string>Wiggins</string>\r\n  <string>Wilcox</string>\r\n  <string>Wilder</string>\r\n  " +
            "<string>Wiley</string>\r\n  <string>Wilkerson</string>\r\n  <string>Wilkins</string>\r\n  <string>Wilkinson" +
            "</string>\r\n  <string>William</string>\r\n  <string>Williams</string>\r\n  <string>Williamson</string>\r\n  " +
            "<string>Willis</string>\r\n  <string>Wilson</string>\r\n  <string>Winters</string>\r\n  <string>Wise</string>\r\n  " +
            "<string>Witt</string>\r\n  <string>Wolf</string>\r\n  <string>Wolfe</string>\r\n  <string>Wong</string>\r\n  " +
            "<string>Wood</string>\r\n  <string>Woodard</string>\r\n  <string>Woods</string>\r\n  <string>Woodward</string>\r\n  " +
            "<string>Wooten</string>\r\n  <string>Workman</string>\r\n  <string>Wright</string>\r\n  <string>Wyatt</string>\r\n  " +
            "<string>Wynn</string>\r\n  <string>Yang</string>\r\n  <string>Yates</string>\r\n  <string>York</string>\r\n  <string>" +
            "Young</string>\r\n  <string>Zamora</string>\r\n  <string>Zimmerman</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection LastNames {
            // Surname casing is kept entry by entry. "MacDonald" has a capital D, while "Mcbride"
            // and "Mccall" have a lower-case letter after "Mc". Against the default,
            // Contains("McBride") is false and Contains("Mcbride") is true. Similar spellings such
            // as "Rodriguez" and "Rodriquez" are separate entries. The apostrophe in "O'Brien" is
            // a literal character in the returned string, so that entry is seven characters long.
            get {
                // This returns the user's saved surname list when one exists, and otherwise the
                // default parsed from the attribute above.
                return ((global::System.Collections.Specialized.StringCollection)(this["LastNames"]));
            }
            // Replacing this list does not touch CompanyNames, so after an assignment the two
            // surname lists can differ in content and length. Code that takes an index from one
            // list and reads it from the other has to check the index against that list's own
            // Count.
            set {
                // This line raises SettingChanging and stores the value unless a handler cancels,
                // then raises PropertyChanged. Only the store itself runs under the instance lock
                // set up by Synchronized. The new list is kept for this user only if Save runs
                // before the process ends. A Reload before that drops it, and a Reset replaces it
                // with the default.
                this["LastNames"] = value;
            }
        }
    }
}
