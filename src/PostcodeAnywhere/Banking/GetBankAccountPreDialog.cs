/*
 * Lets the user map worksheet columns to the source and destination fields of a bank account
 * lookup. On Load, each combo box is filled with the worksheet's column names and given a default
 * choice by name matching. On OK, the choices are validated and then copied into the string
 * properties, and any new columns the user asked for are created. Worksheet must be set before the
 * form loads, because loading reads its columns. After OK, each property holds a column name, or
 * an empty string for a skipped field.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.PostcodeAnywhere.Banking
{
    public partial class GetBankAccountPreDialog : BaseDialog
    {

        /// <summary>
        /// Both sentinel entries are recognised by exact text comparison of the selected item, in
        /// AssignField and in ValidateInput.
        /// </summary>
        public const string STRING_SKIP = "[Skip this field]";
        public const string STRING_NEW = "[Create new field]";
        /// <summary>
        /// Snapshot of the worksheet's column names, taken once in SetupFields and reused for every
        /// combo box.
        /// </summary>
        private string[] _columnNames;

        public GetBankAccountPreDialog()
        {
            InitializeComponent();
        }

        private void SetupFields()
        {
            var columnNames = new System.Collections.Generic.List<string>();
            foreach (var columnName in Worksheet.AllColumns.Select(column => column.DataColumn.ColumnName))
                columnNames.Add(columnName);

            _columnNames = columnNames.ToArray();

            // The source fields get neither sentinel, so they stay unselected unless a column name
            // matches; ValidateInput then insists on a choice.
            SetupField(sortCodeComboBoxEdit, false, false, "SortCode");
            SetupField(accountNumberComboBoxEdit, false, false, "AccountNumber", "AccNum");
            SetupField(bankComboBoxEdit, true, true, "BankName");
            SetupField(bankBicComboBoxEdit, true, true, "BankBIC");
            SetupField(branchComboBoxEdit, true, true, "BranchName");
            SetupField(branchBicComboBoxEdit, true, true, "BranchBIC");
            SetupField(addressLine1ComboBoxEdit, true, true, "ContactAddressLine1");
            SetupField(addressLine2ComboBoxEdit, true, true, "ContactAddressLine2");
            SetupField(faxComboBoxEdit, true, true, "ContactFax");
            SetupField(phoneComboBoxEdit, true, true, "ContactPhone");
            SetupField(postcodeComboBoxEdit, true, true, "ContactPostcode");
            SetupField(postTownComboBoxEdit, true, true, "ContactPostTown");
            SetupField(correctedAccountNumberComboBoxEdit, true, true, "CorrectedAccountNumber");
            SetupField(correctedSortCodeComboBoxEdit, true, true, "CorrectedSortCode");
            SetupField(ibanComboBoxEdit, true, true, "IBAN");
            SetupField(isCorrectComboBoxEdit, true, true, "IsCorrect");
            SetupField(directDebitCompatibleComboBoxEdit, true, true, "IsDirectDebitCapable");
            SetupField(statusInformationComboBoxEdit, true, true, "StatusInformation");
        }

        /// <summary>
        /// Fills one combo box with the optional sentinels followed by every column, then picks a
        /// default. The default is STRING_NEW when it is offered, replaced by any column whose
        /// name, uppercased with spaces removed, starts with one of autoSelectNames. For example,
        /// "Acc Num" becomes "ACCNUM" and matches AccNum. When several columns match, the last one
        /// wins.
        /// </summary>
        private void SetupField(ComboBoxEdit comboBoxEdit, bool includeSkip, bool includeNew, params string[] autoSelectNames)
        {
            // Item changes are batched, and the finally block ends the batch even if filling
            // throws.
            comboBoxEdit.Properties.Items.BeginUpdate();

            try
            {
                // -1 means no selection, which remains the result for a source field when nothing
                // matches.
                int selectIndex = -1;

                if (includeSkip)
                    comboBoxEdit.Properties.Items.Add(STRING_SKIP);

                // When skip is also offered it sits at index 0, so the new-field entry lands at
                // index 1 and becomes the default.
                if (includeNew)
                    selectIndex = comboBoxEdit.Properties.Items.Add(STRING_NEW);

                // The first name is kept in Tag and becomes the column name if the user picks
                // STRING_NEW.
                if (autoSelectNames.Length > 0)
                    comboBoxEdit.Tag = autoSelectNames[0];

                foreach (var columnName in _columnNames)
                {
                    var index = comboBoxEdit.Properties.Items.Add(columnName);

                    foreach (var autoSelectName in autoSelectNames)
                    {
                        if (columnName.ToUpper().Replace(" ", "").StartsWith(autoSelectName.ToUpper().Replace(" ", "")))
                        {
                            selectIndex = index;
                            break;
                        }
                    }
                }

                comboBoxEdit.SelectedIndex = selectIndex;
            }

            finally
            {
                comboBoxEdit.Properties.Items.EndUpdate();
            }
        }

        public string SortCode { get; set; }
        public string AccountNumber { get; set; }
        public string Bank { get; set; }
        public string BankBIC { get; set; }
        public string Branch { get; set; }
        public string BranchBIC { get; set; }
        public string ContactAddressLine1 { get; set; }
        public string ContactAddressLine2 { get; set; }
        public string ContactFax { get; set; }
        public string ContactPhone { get; set; }
        public string ContactPostcode { get; set; }
        public string ContactPostTown { get; set; }
        public string CorrectedAccountNumber { get; set; }
        public string CorrectedSortCode { get; set; }
        public string IBAN { get; set; }
        public string IsCorrect { get; set; }
        public string IsDirectDebitCapable { get; set; }
        public string StatusInformation { get; set; }

        /// <summary>
        /// Validation must run before AssignFields, because assigning creates a worksheet column
        /// for each STRING_NEW choice; a check that failed afterwards would leave those columns
        /// behind.
        /// </summary>
        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            if (!ValidateInput()) return;

            AssignFields();

            DialogResult = DialogResult.OK;
        }

        private void AssignFields()
        {
            SortCode = AssignField(sortCodeComboBoxEdit);
            AccountNumber = AssignField(accountNumberComboBoxEdit);
            Bank = AssignField(bankComboBoxEdit);
            BankBIC = AssignField(bankBicComboBoxEdit);
            Branch = AssignField(branchComboBoxEdit);
            BranchBIC = AssignField(branchBicComboBoxEdit);
            ContactAddressLine1 = AssignField(addressLine1ComboBoxEdit);
            ContactAddressLine2 = AssignField(addressLine2ComboBoxEdit);
            ContactFax = AssignField(faxComboBoxEdit);
            ContactPhone = AssignField(phoneComboBoxEdit);
            ContactPostcode = AssignField(postcodeComboBoxEdit);
            ContactPostTown = AssignField(postTownComboBoxEdit);
            CorrectedAccountNumber = AssignField(correctedAccountNumberComboBoxEdit);
            CorrectedSortCode = AssignField(correctedSortCodeComboBoxEdit);
            IBAN = AssignField(ibanComboBoxEdit);
            IsCorrect = AssignField(isCorrectComboBoxEdit);
            IsDirectDebitCapable = AssignField(directDebitCompatibleComboBoxEdit);
            StatusInformation = AssignField(statusInformationComboBoxEdit);
        }

        /// <summary>
        /// Turns a selection into a column name. STRING_NEW returns the Tag name after adding a
        /// string column with that name to the worksheet. STRING_SKIP, or no selection, returns an
        /// empty string. Any other selection is returned as the chosen column.
        /// </summary>
        private string AssignField(ComboBoxEdit comboBoxEdit)
        {
            string retFlower = string.Empty;

            var selectedColumn = comboBoxEdit.SelectedItem as string;

            if (!string.IsNullOrWhiteSpace(selectedColumn))
            {
                if (selectedColumn == STRING_NEW)
                {
                    retFlower = comboBoxEdit.Tag as string;
                    Worksheet.AddColumn(retFlower, typeof(string));
                }
                else if (selectedColumn == STRING_SKIP)
                    retFlower = string.Empty;
                else
                    retFlower = selectedColumn;
            }

            return retFlower;
        }

        /// <summary>
        /// Shows a message and returns false at the first rule broken, so the dialog stays open for
        /// the user to correct it.
        /// </summary>
        private bool ValidateInput()
        {
            if (string.IsNullOrWhiteSpace(sortCodeComboBoxEdit.SelectedItem as string))
            {
                Host.ShowMessage("You must specify a source sort code column.");
                return false;
            }

            if (string.IsNullOrWhiteSpace(accountNumberComboBoxEdit.SelectedItem as string))
            {
                Host.ShowMessage("You must specify a source account number column.");
                return false;
            }

            var createNewFields = false;
            var selectedColumns = new System.Collections.Generic.List<string>();

            // Every combo box on the form is checked, sources included. No column may be chosen
            // twice, so a destination cannot reuse a source column.
            foreach (object o in Controls)
                if (o is ComboBoxEdit)
                {
                    string selectedColumn = (o as ComboBoxEdit).SelectedItem as string;

                    if (selectedColumn == STRING_SKIP)
                    {
                        continue;
                    }

                    if (selectedColumn == STRING_NEW)
                    {
                        createNewFields = true;
                        continue;
                    }

                    if (selectedColumns.Contains(selectedColumn))
                    {
                        Host.ShowMessage("You cannot use the same column name more than once.");
                        return false;
                    }
                    selectedColumns.Add(selectedColumn);
                }

            // The two required source columns are already in the list, so a count of 3 means at
            // least one destination maps to an existing column. For example, with every
            // destination skipped the count is 2, and without any STRING_NEW the check fails.
            if (selectedColumns.Count < 3 && !createNewFields)
            {
                Host.ShowMessage("You must have at least one destination column.");
                return false;
            }

            return true;
        }


        /// <summary>
        /// SetupFields runs on Load rather than in the constructor, because Worksheet is still null
        /// there; only its property setter assigns it.
        /// </summary>
        private void ChooseAddressPreDialog_Load(object sender, EventArgs e)
        {
            SetupFields();
        }

    }
}
