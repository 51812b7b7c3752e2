/*
 * Lets the user pick a string column of a worksheet and choose how to split it: at a fixed
 * character position or at the first occurrence of some text. The constructor stores the worksheet
 * and presets the mode, the Load handler fills the column list, and the CheckedChanged handlers
 * enable only the inputs of the chosen mode. OK closes the dialog only after validation, and
 * callers then read the choices through the read-only properties, which return the live control
 * values.
 */
using SyneLia.DataTools.Interfaces.HostApplication;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Schema.SplitCombine
{
    public partial class SplitColumnDialog : BaseDialog
    {
        /// <summary>
        /// Leaves Worksheet null, so it must be assigned before the form loads or
        /// PopulateColumnList fails.
        /// </summary>
        public SplitColumnDialog()
        {
            InitializeComponent();      
        }

        /// <summary>
        /// Setting SplitMode here fires the CheckedChanged handlers hooked in InitializeComponent,
        /// so FirstOccurrence enables the text, case and delete inputs and disables the spin edit.
        /// </summary>
        public SplitColumnDialog(IWorksheet worksheet, SplitModeEnum splitMode)
            : this()
        {
            Worksheet = worksheet;
            SplitMode = splitMode;
            
        }

        #region Properties

        public IWorksheet Worksheet { get; set; }

        public SplitModeEnum SplitMode
        {
            // Only the absolute box is read, so any state where it is unchecked reports
            // FirstOccurrence.
            get { return absolutePositionCheckEdit.Checked ? SplitModeEnum.Absolute : SplitModeEnum.FirstOccurrence; }
            set
            {
                // Both boxes are assigned so the pair stays consistent even when the value matches
                // neither mode.
                absolutePositionCheckEdit.Checked = value == SplitModeEnum.Absolute;
                firstOccurrenceCheckEdit.Checked = value == SplitModeEnum.FirstOccurrence;
            }   
        }

        public IColumn SourceColumn
        {
            // Null when nothing is selected, which ValidateInput rejects.
            get { return sourceColumnComboBoxEdit.SelectedItem as IColumn; }
        }

        public int AbsolutePosition
        {
            // The spin edit is limited to whole numbers 1 to 1000, with 10 as the default.
            get { return Convert.ToInt32(absolutePositionSpinEdit.Value); }
        }

        public string FirstOccurrenceText
        {
            // Not trimmed: a single space counts as search text and passes validation.
            get { return firstOccurrenceTextEdit.Text; }
        }

        public bool FirstOccurrenceDelete
        {
            get { return deleteFromResultsCheckEdit.Checked; }
        }

        public bool FirstOccurrenceIgnoreCase
        {
            get { return ignoreCaseCheckEdit.Checked; }
        }

        #endregion

        #region Private methods

        private void PopulateColumnList(DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit)
        {
            comboBoxEdit.Properties.BeginUpdate();
            try
            {
                comboBoxEdit.Properties.Items.Clear();
                // Only string-typed columns are listed.
                foreach (IColumn column in Worksheet.AllColumns.Where(col => col.DataType == typeof(string)))
                    comboBoxEdit.Properties.Items.Add(column);
                // If the first selected column is not a string column, FirstOrDefault returns null
                // and nothing is preselected.
                if (Worksheet.SelectedColumns.Length > 0)
                    // The worksheet hands out new column objects on each call: matched by DataColumn.
                    comboBoxEdit.SelectedItem = comboBoxEdit.Properties.Items.Cast<IColumn>().FirstOrDefault(col => col.DataColumn == Worksheet.SelectedColumns[0].DataColumn);
            }
            finally
            {
                comboBoxEdit.Properties.EndUpdate();
            }
        }

        /// <summary>
        /// Absolute mode needs no check because the spin edit already bounds the position.
        /// </summary>
        private void ValidateInput()
        {
            if (SourceColumn == null)
                throw new ApplicationException("You must specify a source column.");
            if (SplitMode == SplitModeEnum.FirstOccurrence && string.IsNullOrEmpty(FirstOccurrenceText))
                throw new ApplicationException("You must specify the text to search for.");
        }

        private void SplitColumnDialog_Load(object sender, EventArgs e)
        {
            PopulateColumnList(sourceColumnComboBoxEdit);
        }

        /// <summary>
        /// Keeps the spin edit usable only while absolute mode is chosen.
        /// </summary>
        private void absolutePositionCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            absolutePositionSpinEdit.Enabled = absolutePositionCheckEdit.Checked;
        }

        private void firstOccurrenceCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            firstOccurrenceTextEdit.Enabled = firstOccurrenceCheckEdit.Checked;
            deleteFromResultsCheckEdit.Enabled = firstOccurrenceCheckEdit.Checked;
            ignoreCaseCheckEdit.Enabled = firstOccurrenceCheckEdit.Checked;
        }

        /// <summary>
        /// DialogResult is set only after validation passes; a failed check shows its reason and
        /// keeps the dialog open, so OK is never returned with a missing column or empty search text.
        /// </summary>
        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            try { ValidateInput(); }
            catch (ApplicationException ex) { Host.ShowMessage(ex.Message); return; }
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region Public enums

        public enum SplitModeEnum
        {
            Absolute,
            FirstOccurrence
        }

        #endregion


    }
}
