/*
 * Dialog that collects the options for sort code formatting: the source column, whether to insert
 * dashes, and how to treat invalid codes. On load it fills the column list with the worksheet's
 * string-typed columns, selects the first error mode and tries to preselect a source column. The
 * caller reads the choices through read-only properties once ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;
using System.Linq;

namespace SyneLia.DataTools.Recognition.UKSpecific
{
    public partial class RecognizeUKBankSortCodesDialog : BaseDialog
    {
        /// <summary>
        /// Backs Worksheet. The parameterless constructor leaves it unset, and loading the form
        /// reads it, so it must be assigned before the dialog is shown.
        /// </summary>
        private IWorksheet _worksheet;

        public RecognizeUKBankSortCodesDialog()
        {
            InitializeComponent();
        }

        public RecognizeUKBankSortCodesDialog(IWorksheet worksheet)
            : this()
        {
            Worksheet = worksheet;
        }

        public IWorksheet Worksheet
        {
            get { return _worksheet; }
            set { _worksheet = value; }
        }

        public IColumn SourceColumn
        {
            get
            {
                // This is null when nothing is selected, which ValidateInput rejects.
                return sourceColumnComboBoxEdit.SelectedItem as IColumn;
            }
        }

        public ErrorModeEnum SourceErrorMode
        {
            get
            {
                // Maps the combo box position to the enum explicitly; index -1 (no selection)
                // falls back to ShowErrorSymbol.
                switch (errorSourceColumnComboBoxEdit.SelectedIndex)
                {
                    case 0:
                        return ErrorModeEnum.ShowErrorSymbol;
                    case 1:
                        return ErrorModeEnum.ReplaceWithError;
                    case 2:
                        return ErrorModeEnum.Blank;
                    case 3:
                        return ErrorModeEnum.Ignore;
                    default:
                        return ErrorModeEnum.ShowErrorSymbol;
                }
            }
        }
        public bool OutputWithDashes
        {
            get
            {
                // Returns the Value of the selected radio item: true for the "01-02-03" layout and
                // false for "010203".
                return (bool)formatRadioGroup.Properties.Items[formatRadioGroup.SelectedIndex].Value;
            }
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            // Validation runs before DialogResult is set, so a missing source column throws and
            // the result never becomes OK.
            ValidateInput();
            this.DialogResult = DialogResult.OK;
        }

        private void RecognizeUKBankSortCodesDialog_Load(object sender, EventArgs e)
        {
            // The list has to be filled before SelectSourceColumn runs, because BestGuess only
            // searches items already in the combo box.
            PopulateColumnList(sourceColumnComboBoxEdit);
            errorSourceColumnComboBoxEdit.SelectedIndex = 0;
            SelectSourceColumn();
        }

        private void PopulateColumnList(ComboBoxEdit comboBoxEdit)
        {
            // BeginUpdate and EndUpdate batch the refill; the finally block ends the update even
            // if reading the columns throws.
            comboBoxEdit.Properties.BeginUpdate();
            try
            {
                comboBoxEdit.Properties.Items.Clear();

                foreach (IColumn col in Worksheet.AllColumns.Where((IColumn col) => (col.DataType == typeof(string))))
                    comboBoxEdit.Properties.Items.Add(col);
            }
            finally
            {
                comboBoxEdit.Properties.EndUpdate();
            }


        }

        private void SelectSourceColumn()
        {
            // Prefers the first selected worksheet column, which is found only if it is
            // string-typed, since the list holds nothing else. With no selection, common sort code
            // headings are tried instead.
            if (Worksheet.SelectedColumns.Length > 0)
            {
                BestGuess(sourceColumnComboBoxEdit, Worksheet.SelectedColumns[0].DataColumn.ColumnName);
            }
            else
            {
                BestGuess(sourceColumnComboBoxEdit, "SORT CODE", "SORTCODE", "SORTC", "SCODE", "BANKSORTCODE", "ACCSORTCODE", "SORT");
            }
        }

        private void BestGuess(ComboBoxEdit comboBoxEdit, params string[] commonColumnNames)
        {
            IColumn column = null;
            // Matching is exact apart from case. The first item in list order that equals any of
            // the names wins, and with no match the current selection is left alone.
            foreach (var item in comboBoxEdit.Properties.Items)
            {
                column = item as IColumn;
                if (column == null)
                {
                    continue;
                }
                foreach (var commonColumnName in commonColumnNames)
                {
                    if (column.DataColumn.ColumnName.ToUpper() == commonColumnName.ToUpper())
                    {
                        comboBoxEdit.SelectedItem = item;
                        return;
                    }
                }
            }
        }

        private void ValidateInput()
        {
            if (SourceColumn == null)
                throw new ApplicationException("You must select a source column.");
        }

        public enum ErrorModeEnum { ShowErrorSymbol, ReplaceWithError, Blank, Ignore }
    }
}
