/*
 * Lets the user map worksheet columns for Acorn profiling: one source postcode column and six
 * destination columns. On load, each combo box is filled with the worksheet's column names, plus
 * skip and new-field entries for the destinations, and a likely column is preselected. On OK the
 * choices are validated, then turned into column names in the public properties, and any requested
 * new columns are added to the worksheet. Worksheet must be set before the dialog loads, because
 * loading reads its columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;
namespace SyneLia.DataTools.PostcodeAnywhere.Profiling
{
    public partial class GetAcornPreDialog : BaseDialog
    {
        public GetAcornPreDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes a snapshot of the column names before any SetupField call reads them. The postcode
        /// box gets no skip or new entry, so it can only name an existing column.
        /// </summary>
        private void SetupFields()
        {
            var names = new List<string>();
            foreach (string n in Worksheet.AllColumns.Select((c) => c.DataColumn.ColumnName))
                names.Add(n);
            _columnNames = names.ToArray();
            SetupField(postcodeComboBoxEdit, false, false, "POSTCODE");
            SetupField(categoryComboBoxEdit, true, true, "AcornCategory", "CATEGORY");
            SetupField(categoryNameComboBoxEdit, true, true, "AcornCategoryName", "CategoryName");
            SetupField(groupComboBoxEdit, true, true, "AcornGroup", "Group");
            SetupField(groupNameComboBoxEdit, true, true, "AcornGroupName", "GroupName");
            SetupField(typeComboBoxEdit, true, true, "AcornType", "Type");
            SetupField(typeNameComboBoxEdit, true, true, "AcornTypeName", "TypeName");
        }

        /// <summary>
        /// The first auto-select name goes into Tag and later becomes the name of any new column.
        /// If the new-field entry is present it is the default selection, otherwise nothing is
        /// selected; a matching column then overrides the default.
        /// </summary>
        private void SetupField(ComboBoxEdit comboBoxEdit, bool includeSkip, bool includeNew, params string[] autoSelectNames)
        {
            comboBoxEdit.Properties.Items.BeginUpdate();
            try
            {
                int index = -1;
                if (includeSkip) comboBoxEdit.Properties.Items.Add(STRING_SKIP);
                if (includeNew) index = comboBoxEdit.Properties.Items.Add(STRING_NEW);
                if (autoSelectNames.Length > 0) comboBoxEdit.Tag = autoSelectNames[0];
                foreach (string s in _columnNames)
                {
                    int i = comboBoxEdit.Properties.Items.Add(s);
                    // The break only ends this inner loop, so the column scan goes on and the last
                    // matching column wins. For example, with the hint "CATEGORY", the columns
                    // "Category" and then "Category Name" both match, so "Category Name" is
                    // selected.
                    foreach (string compareString in autoSelectNames)
                    {
                        // Matches by prefix, ignoring case and spaces: "Acorn Category" becomes
                        // "ACORNCATEGORY", which starts with "ACORNCATEGORY".
                        if (s.ToUpper().Replace(" ", "").StartsWith(compareString.ToUpper().Replace(" ", "")))
                        {
                            index = i;
                            break;
                        }
                    }
                }
                comboBoxEdit.SelectedIndex = index;
            }
            finally
            {
                comboBoxEdit.Properties.Items.EndUpdate();
            }

        }

        public string Postcode
        {
            get
            {
                return _postcode;
            }

            set
            {
                _postcode = value;
            }
        }

        public string AcornCategory
        {
            get
            {
                return _acornCategory;
            }

            set
            {
                _acornCategory = value;
            }
        }

        public string AcornCategoryName
        {
            get
            {
                return _acornCategoryName;
            }

            set
            {
                _acornCategoryName = value;
            }
        }

        public string AcornGroup
        {
            get
            {
                return _acornGroup;
            }

            set
            {
                _acornGroup = value;
            }
        }

        public string AcornGroupName
        {
            get
            {
                return _acornGroupName;
            }

            set
            {
                _acornGroupName = value;
            }
        }

        public string AcornType
        {
            get
            {
                return _acornType;
            }

            set
            {
                _acornType = value;
            }
        }

        public string AcornTypeName
        {
            get
            {
                return _acornTypeName;
            }

            set
            {
                _acornTypeName = value;
            }
        }

        /// <summary>
        /// Fields are assigned only after validation passes, because assigning can add columns to
        /// the worksheet.
        /// </summary>
        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            if (!ValidateInput()) return;
            AssignFields();
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void AssignFields()
        {
            Postcode = AssignField(postcodeComboBoxEdit);
            AcornCategory = AssignField(categoryComboBoxEdit);
            AcornCategoryName = AssignField(categoryNameComboBoxEdit);
            AcornGroup = AssignField(groupComboBoxEdit);
            AcornGroupName = AssignField(groupNameComboBoxEdit);
            AcornType = AssignField(typeComboBoxEdit);
            AcornTypeName = AssignField(typeNameComboBoxEdit);
        }

        /// <summary>
        /// Returns an empty string when nothing is selected or skip is chosen. For the new-field
        /// entry it returns the Tag name, such as "AcornCategory", and adds that column to the
        /// worksheet straight away.
        /// </summary>
        private string AssignField(ComboBoxEdit comboBoxEdit)
        {
            string result = string.Empty;
            var item = comboBoxEdit.SelectedItem as string;
            if (!string.IsNullOrWhiteSpace(item))
            {
                if (item == STRING_NEW)
                {
                    result = comboBoxEdit.Tag as string;
                    Worksheet.AddColumn(result, typeof(string));
                }
                else if (item == STRING_SKIP)
                    result = string.Empty;
                else result = item;
            }
            return result;
        }

        private bool ValidateInput()
        {

            // The postcode box has no skip or new entry, so an empty selection here means no
            // source was chosen.
            if (string.IsNullOrWhiteSpace(postcodeComboBoxEdit.SelectedItem as string))
            {
                Host.ShowMessage("You must specify a source postcode column.");
                return false;
            }

            bool createNewColumns = false;
            var names = new List<string>();
            // Every ComboBoxEdit on the form is scanned, including the postcode box, so its column
            // is in names too. Several new-field choices are allowed, since each one creates a
            // column under its own Tag name.
            foreach (object c in this.Controls)
                if (c is ComboBoxEdit)
                {
                    var colname = (c as ComboBoxEdit).SelectedItem as string;
                    if (colname == STRING_SKIP) continue;
                    if (colname == STRING_NEW)
                        createNewColumns = true;
                    else
                    {
                        // Stops the same existing column from being used twice, for example as
                        // both source postcode and a destination.
                        if (names.Contains(colname))
                        {
                            Host.ShowMessage("You cannot use the same column name more than once.");
                            return false;
                        }
                        else
                            names.Add(colname);
                    }
                }
            // Because names already holds the postcode column, a count below 2 with no new-field
            // choice means every destination was skipped.
            if (names.Count < 2 && (!createNewColumns))
            {
                Host.ShowMessage("You must have at least one destination column.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the combo boxes only at load time, once Worksheet has been set.
        /// </summary>
        private void ChooseAddressPreDialog_Load(object sender, EventArgs e)
        {
            SetupFields();
        }
    }
}
