/*
 * Lets the user map a worksheet's columns onto address parts: one source postcode column and seven
 * destination columns. When the form loads, SetupFields reads the column names from Worksheet and
 * fills each drop-down, preselecting a column whose name matches a list of candidate names. On OK,
 * ValidateInput checks the choices. AssignFields then copies each selection into the public string
 * properties, adding a new string column to the worksheet for any drop-down left on the create-new
 * entry. Worksheet must be set before the form is shown, because loading reads it.
 */
using System;
using System.Linq;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;
using DevExpress.XtraEditors;

namespace SyneLia.DataTools.PostcodeAnywhere.Addresses
{
    /// <summary>
    /// Defines the <see cref="GetStreetAddressPreDialog" />
    /// </summary>
    public class GetStreetAddressPreDialog : SyneLia.DataTools.Ui.Bases.BaseDialog
    {
        #region Constants

        /// <summary>
        /// Sentinel item texts placed ahead of the column names in the destination drop-downs.
        /// AssignField and ValidateInput recognise them by exact string equality.
        /// </summary>
        public const string STRING_SKIP = "[Skip this field]";
        public const string STRING_NEW = "[Create new field]";

        #endregion

        #region Private fields

        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit postcodeComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit secondaryStreetComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit primaryStreetComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit dependentLocalityComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit doubleDependentLocalityComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit postTownComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit countyComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ComboBoxEdit countryComboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The _column names.
        /// </summary>
        private string[] _columnNames;

        #endregion

        #region Constructor

        public GetStreetAddressPreDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the Worksheet
        /// </summary>
        public SyneLia.DataTools.Interfaces.HostApplication.IWorksheet Worksheet { get; set; }

        #endregion

        #region Methods

        // Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Every drop-down disables its text editor, so a selection can only be one of the items
        /// SetupField adds. The OK button has no DialogResult, so the form stays open unless
        /// okSimpleButton_Click sets one, whereas Cancel closes the form directly.
        /// </summary>
        private void InitializeComponent()
        {
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.postcodeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.secondaryStreetComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.primaryStreetComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dependentLocalityComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.doubleDependentLocalityComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.postTownComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.countyComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.countryComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.postcodeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryStreetComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.primaryStreetComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dependentLocalityComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleDependentLocalityComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTownComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countyComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(399, 24);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 32;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(34, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Postcode:";
            // 
            // postcodeComboBoxEdit
            // 
            this.postcodeComboBoxEdit.Location = new System.Drawing.Point(184, 41);
            this.postcodeComboBoxEdit.Name = "postcodeComboBoxEdit";
            this.postcodeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.postcodeComboBoxEdit.Properties.DropDownRows = 20;
            this.postcodeComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.postcodeComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.postcodeComboBoxEdit.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(362, 23);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Source ";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 83);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(362, 23);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Destinations ";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(34, 115);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(84, 13);
            this.labelControl11.TabIndex = 16;
            this.labelControl11.Text = "Secondary Street";
            // 
            // secondaryStreetComboBoxEdit
            // 
            this.secondaryStreetComboBoxEdit.Location = new System.Drawing.Point(184, 112);
            this.secondaryStreetComboBoxEdit.Name = "secondaryStreetComboBoxEdit";
            this.secondaryStreetComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.secondaryStreetComboBoxEdit.Properties.DropDownRows = 20;
            this.secondaryStreetComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.secondaryStreetComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.secondaryStreetComboBoxEdit.TabIndex = 17;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(34, 141);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(69, 13);
            this.labelControl12.TabIndex = 18;
            this.labelControl12.Text = "Primary Street";
            // 
            // primaryStreetComboBoxEdit
            // 
            this.primaryStreetComboBoxEdit.Location = new System.Drawing.Point(184, 138);
            this.primaryStreetComboBoxEdit.Name = "primaryStreetComboBoxEdit";
            this.primaryStreetComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.primaryStreetComboBoxEdit.Properties.DropDownRows = 20;
            this.primaryStreetComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.primaryStreetComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.primaryStreetComboBoxEdit.TabIndex = 19;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(34, 167);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(92, 13);
            this.labelControl13.TabIndex = 20;
            this.labelControl13.Text = "Dependent Locality";
            // 
            // dependentLocalityComboBoxEdit
            // 
            this.dependentLocalityComboBoxEdit.Location = new System.Drawing.Point(184, 164);
            this.dependentLocalityComboBoxEdit.Name = "dependentLocalityComboBoxEdit";
            this.dependentLocalityComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dependentLocalityComboBoxEdit.Properties.DropDownRows = 20;
            this.dependentLocalityComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dependentLocalityComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.dependentLocalityComboBoxEdit.TabIndex = 21;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(34, 193);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(128, 13);
            this.labelControl14.TabIndex = 22;
            this.labelControl14.Text = "Double Dependent Locality";
            // 
            // doubleDependentLocalityComboBoxEdit
            // 
            this.doubleDependentLocalityComboBoxEdit.Location = new System.Drawing.Point(184, 190);
            this.doubleDependentLocalityComboBoxEdit.Name = "doubleDependentLocalityComboBoxEdit";
            this.doubleDependentLocalityComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.doubleDependentLocalityComboBoxEdit.Properties.DropDownRows = 20;
            this.doubleDependentLocalityComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.doubleDependentLocalityComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.doubleDependentLocalityComboBoxEdit.TabIndex = 23;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(34, 219);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(50, 13);
            this.labelControl15.TabIndex = 24;
            this.labelControl15.Text = "Post Town";
            // 
            // postTownComboBoxEdit
            // 
            this.postTownComboBoxEdit.Location = new System.Drawing.Point(184, 216);
            this.postTownComboBoxEdit.Name = "postTownComboBoxEdit";
            this.postTownComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.postTownComboBoxEdit.Properties.DropDownRows = 20;
            this.postTownComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.postTownComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.postTownComboBoxEdit.TabIndex = 25;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(34, 245);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(35, 13);
            this.labelControl16.TabIndex = 26;
            this.labelControl16.Text = "County";
            // 
            // countyComboBoxEdit
            // 
            this.countyComboBoxEdit.Location = new System.Drawing.Point(184, 242);
            this.countyComboBoxEdit.Name = "countyComboBoxEdit";
            this.countyComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.countyComboBoxEdit.Properties.DropDownRows = 20;
            this.countyComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.countyComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.countyComboBoxEdit.TabIndex = 27;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(34, 271);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(39, 13);
            this.labelControl17.TabIndex = 28;
            this.labelControl17.Text = "Country";
            // 
            // countryComboBoxEdit
            // 
            this.countryComboBoxEdit.Location = new System.Drawing.Point(184, 268);
            this.countryComboBoxEdit.Name = "countryComboBoxEdit";
            this.countryComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.countryComboBoxEdit.Properties.DropDownRows = 20;
            this.countryComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.countryComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.countryComboBoxEdit.TabIndex = 29;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(399, 53);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 33;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // GetStreetAddressPreDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(487, 308);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.countryComboBoxEdit);
            this.Controls.Add(this.countyComboBoxEdit);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.postTownComboBoxEdit);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.doubleDependentLocalityComboBoxEdit);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.dependentLocalityComboBoxEdit);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.primaryStreetComboBoxEdit);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.secondaryStreetComboBoxEdit);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.postcodeComboBoxEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Name = "GetStreetAddressPreDialog";
            this.Text = "Get Street Address - Field Setup";
            this.Load += new System.EventHandler(this.ChooseAddressPreDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.postcodeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryStreetComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.primaryStreetComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dependentLocalityComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleDependentLocalityComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTownComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countyComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Takes a snapshot of the worksheet's column names into _columnNames, then fills each
        /// drop-down. The postcode list gets neither sentinel, so it stays unselected unless some
        /// column matches POSTCODE.
        /// </summary>
        private void SetupFields()
        {
            var list = new System.Collections.Generic.List<String>();

            foreach (string s in Worksheet.AllColumns.Select(column => column.DataColumn.ColumnName))
                list.Add(s);

            _columnNames = list.ToArray();

            this.SetupField(postcodeComboBoxEdit, false, false, "POSTCODE");
            this.SetupField(secondaryStreetComboBoxEdit, true, true, "SECONDARYSTREET", "SUBSTREET", "LINE1");
            this.SetupField(primaryStreetComboBoxEdit, true, true, "PRIMARYSTREET", "STREET", "LINE2", "LINE1");
            this.SetupField(dependentLocalityComboBoxEdit, true, true, "DEPENDENTLOCALITY", "LOCALITY", "LINE4", "LINE3");
            this.SetupField(doubleDependentLocalityComboBoxEdit, true, true, "DOUBLEDEPENDENTLOCALITY", "SUB LOCALITY", "AREA", "LINE3");
            this.SetupField(postTownComboBoxEdit, true, true, "POSTTOWN", "TOWN", "CITY", "TOWNCITY");
            this.SetupField(countyComboBoxEdit, true, true, "COUNTY");
            this.SetupField(countryComboBoxEdit, true, true, "COUNTRY");
        }

        /// <summary>
        /// The SetupField.
        /// </summary>
        /// <param name="comboBoxEdit">The comboBoxEdit<see cref="ComboBoxEdit"/></param>
        /// <param name="includeSkip">The includeSkip<see cref="bool"/></param>
        /// <param name="includeNew">The includeNew<see cref="bool"/></param>
        /// <param name="autoSelectNames">The autoSelectNames<see cref="string[]"/></param>
        private void SetupField(DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit, bool includeSkip, bool includeNew, params string[] autoSelectNames)
        {
            // BeginUpdate and EndUpdate in try/finally batch the item additions and release the
            // list even if an Add throws.
            comboBoxEdit.Properties.Items.BeginUpdate();

            try
            {
                int selectionIndex = -1;

                if (includeSkip)
                    comboBoxEdit.Properties.Items.Add(STRING_SKIP);

                // When the create-new entry is present it becomes the default selection (index 1,
                // after the skip entry), replaced only if a column name matches.
                if (includeNew)
                    selectionIndex = comboBoxEdit.Properties.Items.Add(STRING_NEW);

                // The first candidate name is kept in Tag, and AssignField uses it as the name of
                // the column it creates.
                if (autoSelectNames.Length > 0)
                    comboBoxEdit.Tag = autoSelectNames[0];

                foreach (string s in _columnNames)
                {
                    int itemIndex = comboBoxEdit.Properties.Items.Add(s);
                    foreach (string n in autoSelectNames)
                    {
                        if (s.ToUpper().Replace(" ", "").StartsWith(n.ToUpper().Replace(" ", "")))
                        {
                            selectionIndex = itemIndex;
                            break;
                        }
                    }
                }

                // An index of -1 leaves nothing selected, which for the postcode list makes
                // ValidateInput reject the dialog.
                comboBoxEdit.SelectedIndex = selectionIndex;
            }
            finally
            {
                comboBoxEdit.Properties.Items.EndUpdate();
            }
        }

        /// <summary>
        /// Postcode through Country are set by AssignFields on a successful OK. Each holds a column
        /// name, or an empty string for a skipped field.
        /// </summary>
        public string Postcode { get; set; }

        public string SubBuilding { get; set; }

        public string BuildingName { get; set; }

        public string BuildingNumber { get; set; }

        public string Company { get; set; }

        public string Department { get; set; }

        public string POBox { get; set; }

        public string SecondaryStreet { get; set; }

        public string PrimaryStreet { get; set; }

        public string DependentLocality { get; set; }

        public string DoubleDependentLocality { get; set; }

        public string PostTown { get; set; }

        public string County { get; set; }

        public string Country { get; set; }

        public string TypeString { get; set; }


        #region Control events

        /// <summary>
        /// The okSimpleButton_Click.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            // Returning without setting DialogResult keeps the dialog open so the user can correct
            // the selection.
            if (ValidateInput() == false)
                return;

            // Fields are assigned only after validation passes, because AssignField may add
            // columns to the worksheet.
            AssignFields();

            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// The AssignFields.
        /// </summary>
        private void AssignFields()
        {
            Postcode = AssignField(postcodeComboBoxEdit);
            SecondaryStreet = AssignField(secondaryStreetComboBoxEdit);
            PrimaryStreet = AssignField(primaryStreetComboBoxEdit);
            DependentLocality = AssignField(dependentLocalityComboBoxEdit);
            DoubleDependentLocality = AssignField(doubleDependentLocalityComboBoxEdit);
            PostTown = AssignField(postTownComboBoxEdit);
            County = AssignField(countyComboBoxEdit);
            Country = AssignField(countryComboBoxEdit);
        }

        /// <summary>
        /// The AssignField.
        /// </summary>
        /// <param name="comboBoxEdit">The comboBoxEdit<see cref="ComboBoxEdit"/></param>
        /// <returns>The <see cref="string"/></returns>
        private string AssignField(DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit)
        {
            // The result starts empty, so a null or whitespace selection also yields an empty
            // string.
            string result = string.Empty;

            string s = comboBoxEdit.SelectedItem as string;

            if (string.IsNullOrWhiteSpace(s) == false)
            {
                if (s == STRING_NEW)
                {
                    // The new column takes the first candidate name stored in Tag by SetupField,
                    // for example PRIMARYSTREET, and is added to the worksheet as a string column
                    // here.
                    result = comboBoxEdit.Tag as string;
                    Worksheet.AddColumn(result, typeof(System.String));
                }
                else
                    if (s == STRING_SKIP)
                        result = string.Empty;
                    else
                        result = s;
            }

            return result;
        }

        /// <summary>
        /// The ValidateInput.
        /// </summary>
        /// <returns>The <see cref="bool" />.</returns>
        private bool ValidateInput()
        {
            // The postcode list has no sentinels, so an empty selection means no column matched
            // and the user picked none.
            if (string.IsNullOrWhiteSpace(postcodeComboBoxEdit.SelectedItem as string))
            {
                this.Host.ShowMessage("You must specify a source postcode column.");
                return false;
            }

            bool newColumnFound = false;

            var list = new System.Collections.Generic.List<string>();

            // Walks every drop-down on the form, postcode included. Skipped entries are ignored,
            // create-new entries only set a flag, and real column names must be distinct across
            // all the drop-downs.
            foreach (var c in this.Controls)
                if (c is DevExpress.XtraEditors.ComboBoxEdit)
                {
                    string s = (c as DevExpress.XtraEditors.ComboBoxEdit).SelectedItem as string;

                    if (s == STRING_SKIP)
                    {
                        continue;
                    }

                    // Check if there's any new columns.
                    if (s == STRING_NEW)
                    {
                        newColumnFound = true;
                    }
                    else
                    {
                        if (list.Contains(s))
                        {
                            this.Host.ShowMessage("You cannot use the same column name more than once.");
                            return false;
                        }
                        list.Add(s);
                    }
                }

            // The postcode column is already in list, so fewer than two names means no destination
            // column was picked. For example, postcode PC with all others skipped gives a count of
            // 1 and fails, while a single create-new destination passes.
            if (list.Count < 2 && newColumnFound == false)
            {
                this.Host.ShowMessage("You must have at least one destination column.");
                return false;
            }

            return true;
        }

        private void ChooseAddressPreDialog_Load(object sender, EventArgs e)
        {
            // Filling is deferred to Load, so the caller can set Worksheet after construction.
            SetupFields();
        }

        #endregion
    }
}
