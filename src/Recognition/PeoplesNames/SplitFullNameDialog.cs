/*
 * Shows a dialog for choosing one string column that holds full names and up to four output
 * columns for title, first, middle and last names. Each output can be an existing string column, a
 * new column, or ignored. On load, every combo box is filled from the worksheet's string columns
 * and pre-selected by guessing. On OK, ValidateInput turns the choices into DataColumns, adding
 * new columns to the worksheet data where asked, and the caller reads them through the public
 * properties. The worksheet constructor has to be used whenever the dialog loads outside the
 * designer, because loading reads _worksheet.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces.HostApplication;
using System.Data;
using SyneLia.DataTools.Recognition.Resources;

namespace SyneLia.DataTools.Recognition.PeoplesNames
{
    public partial class SplitFullNameDialog : SyneLia.DataTools.Ui.Bases.BaseDialog
    {
        /// <summary>
        /// These stay null until ValidateInput runs. After it succeeds, each holds an existing
        /// column, a column just added to the worksheet, or null when that output is ignored.
        /// </summary>
        private DataColumn _titleColumn = null;
        private DataColumn _firstNameColumn = null;
        private DataColumn _middleNamesColumn = null;
        private DataColumn _lastNameColumn = null;
        private IWorksheet _worksheet;

        /// <summary>
        /// Leaves _worksheet null, so this form only works where the Load handler returns early in
        /// design mode.
        /// </summary>
        public SplitFullNameDialog()
        {
            InitializeComponent();
        }

        public SplitFullNameDialog(IWorksheet worksheet)
            : this()
        {
            _worksheet = worksheet;
        }

        private void RecognizeFullNameDialog_Load(object sender, EventArgs e)
        {
            // The designer has no worksheet to read columns from, so nothing is populated there.
            if (DesignMode) return;

            // The source list gets no create-new or ignore entries and starts with nothing
            // selected. Each output list starts on index 0, which is the create-new entry, unless
            // a guess replaces it.
            PopulateColumnList(sourceColumnComboBoxEdit, false, false);
            PopulateColumnList(titleColumnComboBoxEdit, true, true);
            PopulateColumnList(firstNameColumnComboBoxEdit, true, true);
            PopulateColumnList(middleNamesColumnComboBoxEdit, true, true);
            PopulateColumnList(lastNameColumnComboBoxEdit, true, true);

            // Runs after every list is filled, because the guesses search the items that were just
            // added.
            BestGuessAll();
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            // If this throws, the next line is never reached, so DialogResult is not set to OK.
            ValidateInput();
            this.DialogResult = DialogResult.OK;
        }

        private void PopulateColumnList(ComboBoxEdit comboBoxEdit, bool includeIgnore, bool includeNew)
        {
            // The try/finally makes sure EndUpdate is called even if reading the worksheet columns
            // throws partway through.
            comboBoxEdit.Properties.BeginUpdate();
            try
            {
                comboBoxEdit.Properties.Items.Clear();

                if (includeNew)
                    comboBoxEdit.Properties.Items.Add(Strings.CreateNewColumn);

                if (includeIgnore)
                    comboBoxEdit.Properties.Items.Add(Strings.Ignore);

                // Only string-typed columns are offered. The items are IColumn objects, which
                // SetSelected, BestGuess and ValidateInput tell apart from the two string entries.
                foreach (IColumn col in _worksheet.AllColumns.Where(col => col.DataType == typeof(string)))
                    comboBoxEdit.Properties.Items.Add(col);

                if (includeIgnore)
                    comboBoxEdit.SelectedIndex = 0;
                else
                    comboBoxEdit.SelectedItem = null;
            }
            finally
            {
                comboBoxEdit.Properties.EndUpdate();
            }
        }

        /// <summary>
        /// Compares the wrapped DataColumn rather than the IColumn object, so a different wrapper
        /// around the same column still matches. If nothing matches, the current selection stays as
        /// it is.
        /// </summary>
        private void SetSelected(ComboBoxEdit comboBoxEdit, IColumn column)
        {
            foreach (object item in comboBoxEdit.Properties.Items)
            {
                IColumn col = item as IColumn;
                if (col == null)
                    continue;

                if (col.DataColumn == column.DataColumn)
                {
                    comboBoxEdit.SelectedItem = item;
                    break;
                }
            }
        }

        private void BestGuessAll()
        {
            // With exactly one column selected in the worksheet, that column becomes the source.
            // Otherwise the name lists are used. "Name" appears in both the source and first-name
            // lists, so a single column called Name can be proposed for both.
            if (_worksheet.SelectedColumns.Length == 1)
                SetSelected(sourceColumnComboBoxEdit, _worksheet.SelectedColumns[0]);
            else
                BestGuess(sourceColumnComboBoxEdit, new string[] {
                    "Name",
                    "FullName",
                    "Full Name",
                    "Customer",
                    "Customer Name",
                    "Contact",
                    "Contact Name",
                    "Full",
                    "Client",
                    "Client Name",
                });

            BestGuess(titleColumnComboBoxEdit, new string[] {
                "Title",
                "PersonTitle",
                "Person Title",
                "Customer Title",
                "Contact Title",
            });

            BestGuess(firstNameColumnComboBoxEdit, new string[] {
                "First",
                "FirstName",
                "First Name",
                "Person Name",
                "Forename",
                "Fore Name",
                "Forenames",
                "Fore Names",
                "Name",
                "Given",
                "Given Name",
            });
            BestGuess(middleNamesColumnComboBoxEdit, new string[] {
                "Middle",
                "MiddleName",
                "MiddleNames",
                "Middle Name",
                "Middle Names",
                "Other",
                "Other Name",
                "Other Names",
            });
            BestGuess(lastNameColumnComboBoxEdit, new string[] {
                "Last",
                "LastName",
                "Last Name",
                "Surname",
                "Family Name",
                "Formal Name",
            });
        }

        /// <summary>
        /// The outer loop walks the items in list order and the inner loop tries each candidate
        /// name against the item case-insensitively. The first item matching any candidate wins, so
        /// item order decides, not candidate order. For example, with columns Last and Surname,
        /// whichever sits earlier in the list is chosen. With no match, the create-new default
        /// stays.
        /// </summary>
        private void BestGuess(ComboBoxEdit comboBoxEdit, string[] commonColumnNames)
        {

            foreach (object item in comboBoxEdit.Properties.Items)
            {
                IColumn col = item as IColumn;
                if (col == null)
                    continue;

                foreach (string columnName in commonColumnNames)
                    if (col.DataColumn.ColumnName.ToUpper() == columnName.ToUpper())
                    {
                        comboBoxEdit.SelectedItem = item;
                        return;
                    }
            }
        }

        private void ValidateInput()
        {
            IColumn sourceColumn = sourceColumnComboBoxEdit.SelectedItem as IColumn;
            // Checked first, so no new columns are added when the source is missing.
            if (sourceColumn == null)
                throw new ApplicationException("You must specify a source column.");

            // The create-new entry adds a column named from "Title", made unique by the worksheet.
            // An IColumn gives its DataColumn. The ignore entry, or no selection, gives null. The
            // same pattern repeats for the other three outputs.
            _titleColumn = titleColumnComboBoxEdit.SelectedItem is string && ((string)titleColumnComboBoxEdit.SelectedItem) == Strings.CreateNewColumn
                ? _worksheet.Data.Columns.Add(_worksheet.GenerateUniqueColumnName("Title"))
                : (titleColumnComboBoxEdit.SelectedItem is IColumn) ? ((IColumn)titleColumnComboBoxEdit.SelectedItem).DataColumn : null;

            _firstNameColumn = firstNameColumnComboBoxEdit.SelectedItem is string && ((string)firstNameColumnComboBoxEdit.SelectedItem) == Strings.CreateNewColumn
                ? _worksheet.Data.Columns.Add(_worksheet.GenerateUniqueColumnName("FirstName"))
                : (firstNameColumnComboBoxEdit.SelectedItem is IColumn) ? ((IColumn)firstNameColumnComboBoxEdit.SelectedItem).DataColumn : null;

            _middleNamesColumn = middleNamesColumnComboBoxEdit.SelectedItem is string && ((string)middleNamesColumnComboBoxEdit.SelectedItem) == Strings.CreateNewColumn
                ? _worksheet.Data.Columns.Add(_worksheet.GenerateUniqueColumnName("MiddleNames"))
                : (middleNamesColumnComboBoxEdit.SelectedItem is IColumn) ? ((IColumn)middleNamesColumnComboBoxEdit.SelectedItem).DataColumn : null;

            _lastNameColumn = lastNameColumnComboBoxEdit.SelectedItem is string && ((string)lastNameColumnComboBoxEdit.SelectedItem) == Strings.CreateNewColumn
                ? _worksheet.Data.Columns.Add(_worksheet.GenerateUniqueColumnName("LastName"))
                : (lastNameColumnComboBoxEdit.SelectedItem is IColumn) ? ((IColumn)lastNameColumnComboBoxEdit.SelectedItem).DataColumn : null;

            // This can only fail when no output was set to create-new, since a created column is
            // never null. So a failing check never leaves newly added columns behind.
            if (_titleColumn == null && _firstNameColumn == null && _middleNamesColumn == null && _lastNameColumn == null)
                throw new ApplicationException("You must specify at least one output column.");
        }

        /// <summary>
        /// Read live from the combo box each time, unlike the output columns, which are fixed when
        /// ValidateInput runs.
        /// </summary>
        public DataColumn SourceColumn
        {
            get
            {
                IColumn col = sourceColumnComboBoxEdit.SelectedItem as IColumn;
                if (col != null)
                    return col.DataColumn;

                return null;
            }
        }

        public DataColumn TitleColumn
        {
            get { return _titleColumn; }
        }

        public DataColumn FirstNameColumn
        {
            get { return _firstNameColumn; }
        }

        public DataColumn MiddleNamesColumn
        {
            get { return _middleNamesColumn; }
        }

        public DataColumn LastNameColumn
        {
            get { return _lastNameColumn; }
        }
    }
}
