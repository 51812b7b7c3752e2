/*
 * A two-page wizard dialog collects a licence holder's name, company, address and contact details
 * and passes them to Manager.Register. Run builds the form around a LicenceManager and shows it
 * modally. When the welcome page is validated, required fields and the email format are checked,
 * with errors marked beside the fields. Only a fully valid page is submitted, and a failed
 * submission keeps the user on that page. The completion page cannot go back, so a successful
 * registration is not submitted a second time from it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;

using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.Licensing.Ui
{
    internal class RegisterForm : BaseForm
    {
        /// <summary>
        /// Holds the pages in a fixed order: the welcome page with the entry fields first, then the
        /// completion page.
        /// </summary>
        private WizardControl wizardControl;
        private WelcomeWizardPage welcomeWizardPage;
        private CompletionWizardPage completionWizardPage;
        private ComboBoxEdit titleComboBoxEdit;
        private LabelControl labelControl1;
        private TextEdit firstTextEdit;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private TextEdit lastTextEdit;
        private TextEdit postalTextEdit;
        private TextEdit countyTextEdit;
        private TextEdit townTextEdit;
        private LabelControl labelControl6;
        private TextEdit address3TextEdit;
        private LabelControl labelControl5;
        private TextEdit address2TextEdit;
        private LabelControl labelControl7;
        private TextEdit address1TextEdit;
        private LabelControl labelControl4;
        private ComboBoxEdit countryComboBoxEdit;
        private LabelControl labelControl8;
        private TextEdit jobtitleTextEdit;
        private TextEdit companyTextEdit;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private TextEdit emailTextEdit;
        private LabelControl labelControl11;
        /// <summary>
        /// Starts checked (EditValue true), so the newsletter subscription is opt-out; its Checked
        /// value is the last argument passed to Register.
        /// </summary>
        private CheckEdit subscribeCheckEdit;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private TextEdit telTextEdit;
        private LabelControl labelControl14;
        /// <summary>
        /// Shows messages beside the failing controls without blinking; it is cleared at the start
        /// of each validation pass.
        /// </summary>
        private ErrorProvider errorProvider;
        private LabelControl finishedLabelControl;

        /// <summary>
        /// The ErrorProvider is created with components as its container, so disposing components
        /// also releases it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit and SuspendLayout call at the top is matched by EndInit and ResumeLayout
        /// at the end, so layout is applied only once every property is set. The two event handlers
        /// are wired in here as well.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            wizardControl = new WizardControl();
            welcomeWizardPage = new WelcomeWizardPage();
            labelControl13 = new LabelControl();
            labelControl12 = new LabelControl();
            subscribeCheckEdit = new CheckEdit();
            lastTextEdit = new TextEdit();
            telTextEdit = new TextEdit();
            emailTextEdit = new TextEdit();
            postalTextEdit = new TextEdit();
            labelControl14 = new LabelControl();
            countyTextEdit = new TextEdit();
            labelControl11 = new LabelControl();
            townTextEdit = new TextEdit();
            labelControl6 = new LabelControl();
            address3TextEdit = new TextEdit();
            labelControl5 = new LabelControl();
            address2TextEdit = new TextEdit();
            labelControl7 = new LabelControl();
            jobtitleTextEdit = new TextEdit();
            companyTextEdit = new TextEdit();
            address1TextEdit = new TextEdit();
            labelControl10 = new LabelControl();
            firstTextEdit = new TextEdit();
            labelControl9 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl4 = new LabelControl();
            countryComboBoxEdit = new ComboBoxEdit();
            titleComboBoxEdit = new ComboBoxEdit();
            labelControl8 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl1 = new LabelControl();
            completionWizardPage = new CompletionWizardPage();
            finishedLabelControl = new LabelControl();
            errorProvider = new ErrorProvider(components);
            ((ISupportInitialize)wizardControl).BeginInit();
            wizardControl.SuspendLayout();
            welcomeWizardPage.SuspendLayout();
            ((ISupportInitialize)subscribeCheckEdit.Properties).BeginInit();
            ((ISupportInitialize)lastTextEdit.Properties).BeginInit();
            ((ISupportInitialize)telTextEdit.Properties).BeginInit();
            ((ISupportInitialize)emailTextEdit.Properties).BeginInit();
            ((ISupportInitialize)postalTextEdit.Properties).BeginInit();
            ((ISupportInitialize)countyTextEdit.Properties).BeginInit();
            ((ISupportInitialize)townTextEdit.Properties).BeginInit();
            ((ISupportInitialize)address3TextEdit.Properties).BeginInit();
            ((ISupportInitialize)address2TextEdit.Properties).BeginInit();
            ((ISupportInitialize)jobtitleTextEdit.Properties).BeginInit();
            ((ISupportInitialize)companyTextEdit.Properties).BeginInit();
            ((ISupportInitialize)address1TextEdit.Properties).BeginInit();
            ((ISupportInitialize)firstTextEdit.Properties).BeginInit();
            ((ISupportInitialize)countryComboBoxEdit.Properties).BeginInit();
            ((ISupportInitialize)titleComboBoxEdit.Properties).BeginInit();
            completionWizardPage.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // wizardControl
            // 
            wizardControl.Controls.Add(welcomeWizardPage);
            wizardControl.Controls.Add(completionWizardPage);
            wizardControl.Dock = DockStyle.Fill;
            wizardControl.Location = new Point(0, 0);
            wizardControl.Name = "wizardControl";
            wizardControl.Pages.AddRange(new BaseWizardPage[] {
                welcomeWizardPage,
                completionWizardPage});
            wizardControl.Size = new Size(541, 622);
            wizardControl.Text = "Registration";
            wizardControl.WizardStyle = WizardStyle.WizardAero;
            // 
            // welcomeWizardPage
            // 
            welcomeWizardPage.Controls.Add(labelControl13);
            welcomeWizardPage.Controls.Add(labelControl12);
            welcomeWizardPage.Controls.Add(subscribeCheckEdit);
            welcomeWizardPage.Controls.Add(lastTextEdit);
            welcomeWizardPage.Controls.Add(telTextEdit);
            welcomeWizardPage.Controls.Add(emailTextEdit);
            welcomeWizardPage.Controls.Add(postalTextEdit);
            welcomeWizardPage.Controls.Add(labelControl14);
            welcomeWizardPage.Controls.Add(countyTextEdit);
            welcomeWizardPage.Controls.Add(labelControl11);
            welcomeWizardPage.Controls.Add(townTextEdit);
            welcomeWizardPage.Controls.Add(labelControl6);
            welcomeWizardPage.Controls.Add(address3TextEdit);
            welcomeWizardPage.Controls.Add(labelControl5);
            welcomeWizardPage.Controls.Add(address2TextEdit);
            welcomeWizardPage.Controls.Add(labelControl7);
            welcomeWizardPage.Controls.Add(jobtitleTextEdit);
            welcomeWizardPage.Controls.Add(companyTextEdit);
            welcomeWizardPage.Controls.Add(address1TextEdit);
            welcomeWizardPage.Controls.Add(labelControl10);
            welcomeWizardPage.Controls.Add(firstTextEdit);
            welcomeWizardPage.Controls.Add(labelControl9);
            welcomeWizardPage.Controls.Add(labelControl3);
            welcomeWizardPage.Controls.Add(labelControl4);
            welcomeWizardPage.Controls.Add(countryComboBoxEdit);
            welcomeWizardPage.Controls.Add(titleComboBoxEdit);
            welcomeWizardPage.Controls.Add(labelControl8);
            welcomeWizardPage.Controls.Add(labelControl2);
            welcomeWizardPage.Controls.Add(labelControl1);
            welcomeWizardPage.Name = "welcomeWizardPage";
            welcomeWizardPage.Size = new Size(481, 460);
            welcomeWizardPage.Text = "Register your licence";
            welcomeWizardPage.PageValidating += new WizardPageValidatingEventHandler(welcomeWizardPage_PageValidating);
            // 
            // labelControl13
            // 
            labelControl13.Appearance.ForeColor = Color.DimGray;
            labelControl13.Location = new Point(268, 399);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(163, 13);
            labelControl13.TabIndex = 28;
            labelControl13.Text = "(you can unsubscribe at any time)";
            // 
            // labelControl12
            // 
            labelControl12.Appearance.ForeColor = Color.DimGray;
            labelControl12.Location = new Point(67, 358);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new Size(299, 13);
            labelControl12.TabIndex = 26;
            labelControl12.Text = "We will never sell or give your email address to any third party";
            // 
            // subscribeCheckEdit
            // 
            subscribeCheckEdit.EditValue = true;
            subscribeCheckEdit.Location = new Point(65, 397);
            subscribeCheckEdit.Name = "subscribeCheckEdit";
            subscribeCheckEdit.Properties.Caption = "Subscribe to our email newsletter";
            subscribeCheckEdit.Size = new Size(197, 19);
            subscribeCheckEdit.TabIndex = 27;
            // 
            // lastTextEdit
            // 
            lastTextEdit.Location = new Point(313, 3);
            lastTextEdit.Name = "lastTextEdit";
            lastTextEdit.Size = new Size(131, 20);
            lastTextEdit.TabIndex = 5;
            // 
            // telTextEdit
            // 
            telTextEdit.Location = new Point(67, 306);
            telTextEdit.Name = "telTextEdit";
            telTextEdit.Size = new Size(237, 20);
            telTextEdit.TabIndex = 23;
            // 
            // emailTextEdit
            // 
            emailTextEdit.Location = new Point(67, 332);
            emailTextEdit.Name = "emailTextEdit";
            emailTextEdit.Size = new Size(377, 20);
            emailTextEdit.TabIndex = 25;
            // 
            // postalTextEdit
            // 
            postalTextEdit.Location = new Point(67, 209);
            postalTextEdit.Name = "postalTextEdit";
            postalTextEdit.Size = new Size(108, 20);
            postalTextEdit.TabIndex = 19;
            // 
            // labelControl14
            // 
            labelControl14.Location = new Point(5, 309);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new Size(50, 13);
            labelControl14.TabIndex = 22;
            labelControl14.Text = "Telephone";
            // 
            // countyTextEdit
            // 
            countyTextEdit.Location = new Point(67, 187);
            countyTextEdit.Name = "countyTextEdit";
            countyTextEdit.Size = new Size(377, 20);
            countyTextEdit.TabIndex = 17;
            // 
            // labelControl11
            // 
            labelControl11.Location = new Point(5, 335);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new Size(24, 13);
            labelControl11.TabIndex = 24;
            labelControl11.Text = "Email";
            // 
            // townTextEdit
            // 
            townTextEdit.Location = new Point(67, 165);
            townTextEdit.Name = "townTextEdit";
            townTextEdit.Size = new Size(377, 20);
            townTextEdit.TabIndex = 15;
            // 
            // labelControl6
            // 
            labelControl6.Location = new Point(5, 212);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(47, 13);
            labelControl6.TabIndex = 18;
            labelControl6.Text = "Postal/Zip";
            // 
            // address3TextEdit
            // 
            address3TextEdit.Location = new Point(67, 143);
            address3TextEdit.Name = "address3TextEdit";
            address3TextEdit.Size = new Size(377, 20);
            address3TextEdit.TabIndex = 13;
            // 
            // labelControl5
            // 
            labelControl5.Location = new Point(5, 190);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(35, 13);
            labelControl5.TabIndex = 16;
            labelControl5.Text = "County";
            // 
            // address2TextEdit
            // 
            address2TextEdit.Location = new Point(67, 121);
            address2TextEdit.Name = "address2TextEdit";
            address2TextEdit.Size = new Size(377, 20);
            address2TextEdit.TabIndex = 12;
            // 
            // labelControl7
            // 
            labelControl7.Location = new Point(5, 168);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(49, 13);
            labelControl7.TabIndex = 14;
            labelControl7.Text = "Town/City";
            // 
            // jobtitleTextEdit
            // 
            jobtitleTextEdit.Location = new Point(67, 55);
            jobtitleTextEdit.Name = "jobtitleTextEdit";
            jobtitleTextEdit.Size = new Size(377, 20);
            jobtitleTextEdit.TabIndex = 9;
            // 
            // companyTextEdit
            // 
            companyTextEdit.Location = new Point(67, 29);
            companyTextEdit.Name = "companyTextEdit";
            companyTextEdit.Size = new Size(377, 20);
            companyTextEdit.TabIndex = 7;
            // 
            // address1TextEdit
            // 
            address1TextEdit.Location = new Point(67, 99);
            address1TextEdit.Name = "address1TextEdit";
            address1TextEdit.Size = new Size(377, 20);
            address1TextEdit.TabIndex = 11;
            // 
            // labelControl10
            // 
            labelControl10.Location = new Point(5, 58);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(40, 13);
            labelControl10.TabIndex = 8;
            labelControl10.Text = "Job Title";
            // 
            // firstTextEdit
            // 
            firstTextEdit.Location = new Point(181, 3);
            firstTextEdit.Name = "firstTextEdit";
            firstTextEdit.Size = new Size(85, 20);
            firstTextEdit.TabIndex = 3;
            // 
            // labelControl9
            // 
            labelControl9.Location = new Point(5, 32);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new Size(45, 13);
            labelControl9.TabIndex = 6;
            labelControl9.Text = "Company";
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(287, 6);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(20, 13);
            labelControl3.TabIndex = 4;
            labelControl3.Text = "Last";
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(5, 102);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(39, 13);
            labelControl4.TabIndex = 10;
            labelControl4.Text = "Address";
            // 
            // countryComboBoxEdit
            // 
            countryComboBoxEdit.Location = new Point(67, 235);
            countryComboBoxEdit.Name = "countryComboBoxEdit";
            countryComboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            countryComboBoxEdit.Properties.DropDownRows = 20;
            countryComboBoxEdit.Properties.Items.AddRange(new object[] {
                "Afghanistan",
                "Albania",
                "Algeria",
                "Andorra",
                "Angola",
                "Antigua & Deps",
                "Argentina",
                "Armenia",
                "Australia",
                "Austria",
                "Azerbaijan",
                "Bahamas",
                "Bahrain",
                "Bangladesh",
                "Barbados",
                "Belarus",
                "Belgium",
                "Belize",
                "Benin",
                "Bhutan",
                "Bolivia",
                "Bosnia Herzegovina",
                "Botswana",
                "Brazil",
                "Brunei",
                "Bulgaria",
                "Burkina",
                "Burundi",
                "Cambodia",
                "Cameroon",
                "Canada",
                "Cape Verde",
                "Central African Rep",
                "Chad",
                "Chile",
                "China",
                "Colombia",
                "Comoros",
                "Congo",
                "Congo {Democratic Rep}",
                "Costa Rica",
                "Croatia",
                "Cuba",
                "Cyprus",
                "Czech Republic",
                "Denmark",
                "Djibouti",
                "Dominica",
                "Dominican Republic",
                "East Timor",
                "Ecuador",
                "Egypt",
                "El Salvador",
                "Equatorial Guinea",
                "Eritrea",
                "Estonia",
                "Ethiopia",
                "Fiji",
                "Finland",
                "France",
                "Gabon",
                "Gambia",
                "Georgia",
                "Germany",
                "Ghana",
                "Greece",
                "Grenada",
                "Guatemala",
                "Guinea",
                "Guinea-Bissau",
                "Guyana",
                "Haiti",
                "Honduras",
                "Hungary",
                "Iceland",
                "India",
                "Indonesia",
                "Iran",
                "Iraq",
                "Ireland {Republic}",
                "Israel",
                "Italy",
                "Ivory Coast",
                "Jamaica",
                "Japan",
                "Jordan",
                "Kazakhstan",
                "Kenya",
                "Kiribati",
                "Korea North",
                "Korea South",
                "Kosovo",
                "Kuwait",
                "Kyrgyzstan",
                "Laos",
                "Latvia",
                "Lebanon",
                "Lesotho",
                "Liberia",
                "Libya",
                "Liechtenstein",
                "Lithuania",
                "Luxembourg",
                "Macedonia",
                "Madagascar",
                "Malawi",
                "Malaysia",
                "Maldives",
                "Mali",
                "Malta",
                "Marshall Islands",
                "Mauritania",
                "Mauritius",
                "Mexico",
                "Micronesia",
                "Moldova",
                "Monaco",
                "Mongolia",
                "Montenegro",
                "Morocco",
                "Mozambique",
                "Myanmar, {Burma}",
                "Namibia",
                "Nauru",
                "Nepal",
                "Netherlands",
                "New Zealand",
                "Nicaragua",
                "Niger",
                "Nigeria",
                "Norway",
                "Oman",
                "Pakistan",
                "Palau",
                "Panama",
                "Papua New Guinea",
                "Paraguay",
                "Peru",
                "Philippines",
                "Poland",
                "Portugal",
                "Qatar",
                "Romania",
                "Russian Federation",
                "Rwanda",
                "St Kitts & Nevis",
                "St Lucia",
                "Saint Vincent & the Grenadines",
                "Samoa",
                "San Marino",
                "Sao Tome & Principe",
                "Saudi Arabia",
                "Senegal",
                "Serbia",
                "Seychelles",
                "Sierra Leone",
                "Singapore",
                "Slovakia",
                "Slovenia",
                "Solomon Islands",
                "Somalia",
                "South Africa",
                "Spain",
                "Sri Lanka",
                "Sudan",
                "Suriname",
                "Swaziland",
                "Sweden",
                "Switzerland",
                "Syria",
                "Taiwan",
                "Tajikistan",
                "Tanzania",
                "Thailand",
                "Togo",
                "Tonga",
                "Trinidad & Tobago",
                "Tunisia",
                "Turkey",
                "Turkmenistan",
                "Tuvalu",
                "Uganda",
                "Ukraine",
                "United Arab Emirates",
                "United Kingdom",
                "United States",
                "Uruguay",
                "Uzbekistan",
                "Vanuatu",
                "Vatican City",
                "Venezuela",
                "Vietnam",
                "Yemen",
                "Zambia",
                "Zimbabwe"});
            countryComboBoxEdit.Properties.PopupSizeable = true;
            countryComboBoxEdit.Size = new Size(377, 20);
            countryComboBoxEdit.TabIndex = 21;
            // 
            // titleComboBoxEdit
            // 
            titleComboBoxEdit.Location = new Point(67, 3);
            titleComboBoxEdit.Name = "titleComboBoxEdit";
            titleComboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            titleComboBoxEdit.Properties.Items.AddRange(new object[] {
                "Mr",
                "Mrs",
                "Ms",
                "Miss",
                "Dr"});
            titleComboBoxEdit.Size = new Size(70, 20);
            titleComboBoxEdit.TabIndex = 1;
            // 
            // labelControl8
            // 
            labelControl8.Location = new Point(5, 238);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(39, 13);
            labelControl8.TabIndex = 20;
            labelControl8.Text = "Country";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(154, 6);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(21, 13);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "First";
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(5, 6);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(20, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Title";
            // 
            // completionWizardPage
            // 
            completionWizardPage.AllowBack = false;
            completionWizardPage.Controls.Add(finishedLabelControl);
            completionWizardPage.Name = "completionWizardPage";
            completionWizardPage.Size = new Size(481, 460);
            completionWizardPage.Text = "Registration";
            // 
            // finishedLabelControl
            // 
            finishedLabelControl.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            finishedLabelControl.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            finishedLabelControl.AutoSizeMode = LabelAutoSizeMode.None;
            finishedLabelControl.Location = new Point(3, 3);
            finishedLabelControl.Name = "finishedLabelControl";
            finishedLabelControl.Size = new Size(475, 93);
            finishedLabelControl.TabIndex = 1;
            finishedLabelControl.Text = "Thank you for taking the time to register your licence with us.";
            // 
            // errorProvider
            // 
            errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider.ContainerControl = this;
            // 
            // RegisterForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(541, 622);
            Controls.Add(wizardControl);
            Name = "RegisterForm";
            Text = "";
            FormClosing += new FormClosingEventHandler(RegisterForm_FormClosing);
            ((ISupportInitialize)wizardControl).EndInit();
            wizardControl.ResumeLayout(false);
            welcomeWizardPage.ResumeLayout(false);
            welcomeWizardPage.PerformLayout();
            ((ISupportInitialize)subscribeCheckEdit.Properties).EndInit();
            ((ISupportInitialize)lastTextEdit.Properties).EndInit();
            ((ISupportInitialize)telTextEdit.Properties).EndInit();
            ((ISupportInitialize)emailTextEdit.Properties).EndInit();
            ((ISupportInitialize)postalTextEdit.Properties).EndInit();
            ((ISupportInitialize)countyTextEdit.Properties).EndInit();
            ((ISupportInitialize)townTextEdit.Properties).EndInit();
            ((ISupportInitialize)address3TextEdit.Properties).EndInit();
            ((ISupportInitialize)address2TextEdit.Properties).EndInit();
            ((ISupportInitialize)jobtitleTextEdit.Properties).EndInit();
            ((ISupportInitialize)companyTextEdit.Properties).EndInit();
            ((ISupportInitialize)address1TextEdit.Properties).EndInit();
            ((ISupportInitialize)firstTextEdit.Properties).EndInit();
            ((ISupportInitialize)countryComboBoxEdit.Properties).EndInit();
            ((ISupportInitialize)titleComboBoxEdit.Properties).EndInit();
            completionWizardPage.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Stays null until InitializeComponent runs, which is why Dispose checks it before use.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Does not assign Manager, yet the validation and closing handlers both call Manager; Run
        /// always uses the other constructor.
        /// </summary>
        internal RegisterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The this() call builds the controls before the manager is stored.
        /// </summary>
        internal RegisterForm(LicenceManager manager)
            : this()
        {
            Manager = manager;
        }

        /// <summary>
        /// Shows the wizard modally and disposes it when it closes.
        /// </summary>
        internal static void Run(LicenceManager manager)
        {
            using (RegisterForm f = new RegisterForm(manager))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Because valid is passed by ref, several calls can share one flag, and a single failure
        /// keeps it false.
        /// </summary>
        private void ValidateRequiredField(Control control, string text, ref bool valid)
        {
            // Only null or empty text fails here; whitespace-only input counts as filled.
            if (String.IsNullOrEmpty(text))
            {
                // Replaces any message already set on this control.
                errorProvider.SetError(control, "Required field");
                valid = false;
            }
        }

        private void welcomeWizardPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            bool valid = true;
            // Errors from an earlier attempt are cleared first, so only the current problems are
            // flagged.
            errorProvider.Clear();
            // Every check runs without stopping at the first failure, so all empty required fields
            // are marked at once; valid is only ever set to false.
            ValidateRequiredField(titleComboBoxEdit, titleComboBoxEdit.Text, ref valid);
            ValidateRequiredField(firstTextEdit, firstTextEdit.Text, ref valid);
            ValidateRequiredField(lastTextEdit, lastTextEdit.Text, ref valid);
            ValidateRequiredField(countryComboBoxEdit, countryComboBoxEdit.Text, ref valid);
            ValidateRequiredField(emailTextEdit, emailTextEdit.Text, ref valid);
            // The format check is skipped for an empty email, which already carries "Required
            // field".
            if (!String.IsNullOrEmpty(emailTextEdit.Text))
            {
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(@"^[_a-zA-Z0-9-]+(\.[_a-zA-Z0-9-]+)*@[a-zA-Z0-9-]+(\.[a-zA-Z0-9-]+)*\.(([0-9]{1,3})|([a-zA-Z]{2,3})|(aero|coop|info|museum|name))$");
                if (!rx.IsMatch(emailTextEdit.Text))
                {
                    errorProvider.SetError(emailTextEdit, "This email address is not valid");
                    valid = false;
                }
            }
            if (!valid)
            {
                // The messages sit beside the fields, and the page stays open until they are
                // corrected.
                e.ErrorText = null;
                e.Valid = false;
                return;
            }
            // The wait cursor covers the Register call, and the finally block restores it even if
            // an exception escapes.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!SubmitRegistrationDetails())
                {
                    // The failure was already reported by SubmitRegistrationDetails, so the page
                    // stays open with no further message.
                    e.ErrorText = @"";
                    e.Valid = false;
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private bool SubmitRegistrationDetails()
        {
            try
            {
                // All values are passed as raw Text, without trimming, so optional fields left
                // blank arrive as empty strings. The order is title, first, last, company, job
                // title, three address lines, town, county, country, telephone, email, then the
                // subscribe flag.
                Manager.Register(titleComboBoxEdit.Text, firstTextEdit.Text, lastTextEdit.Text, companyTextEdit.Text, jobtitleTextEdit.Text,
                    address1TextEdit.Text, address2TextEdit.Text, address3TextEdit.Text, townTextEdit.Text, countyTextEdit.Text, countryComboBoxEdit.Text,
                    telTextEdit.Text, emailTextEdit.Text, subscribeCheckEdit.Checked);
                // True is returned only when Register completes without throwing, which lets the
                // wizard move on to the completion page.
                return true;
            }
            catch (Exception exception)
            {
                // Any exception is shown here and the caller only sees false.
                EngineApi.Host.ShowException(exception);
                return false;
            }
        }

        /// <summary>
        /// Once registered, the form closes without a prompt; otherwise closing is cancelled unless
        /// the user confirms.
        /// </summary>
        private void RegisterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Allow close without registration, but explain benefits of registration
            if (!Manager.IsRegistered)
                e.Cancel = !EngineApi.Host.YesNo("Are you sure you want to cancel the registration process? \n" +
                    "(Registration has a number of benefits)", @"Registration", true, false);
        }
    }
}
