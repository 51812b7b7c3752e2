/*
 * Collects the settings for turning worksheet text or date columns into dates: a source column, a
 * destination column or a new one, source and destination cultures, an output format and an error
 * mode for each column. On load it fills the culture lists from every specific .NET culture, the
 * column lists from the worksheet and the format list from the destination culture's patterns.
 * Changing the destination culture reloads the formats, and format edits refresh a live preview.
 * Worksheet must be set before the form loads, because loading enumerates its columns; callers
 * read the choices through the read-only properties once OK returns.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Recognition.Resources;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Recognition.Dates
{
    public partial class RecognizeDatesDialog : BaseDialog
    {
        /// <summary>
        /// The member order matches the item order in both error combo boxes, and the index
        /// switches below depend on it.
        /// </summary>
        public enum ErrorModeEnum
        {
            ShowErrorSymbol,
            ReplaceWithError,
            Blank,
            Ignore
        }

        private IWorksheet worksheet;

        public RecognizeDatesDialog()
        {
            InitializeComponent();
        }

        public RecognizeDatesDialog(IWorksheet worksheet) : this()
        {
            Worksheet = worksheet;
        }

        public IWorksheet Worksheet
        {
            get { return worksheet; }
            set { worksheet = value; }
        }

        /// <summary>
        /// Yields null when nothing is selected or the selected item is not an IColumn.
        /// </summary>
        public IColumn SourceColumn { get { return sourceColumnComboBoxEdit.SelectedItem as IColumn; } }

        public IColumn DestinationColumn { get { return destinationColumnComboBoxEdit.SelectedItem as IColumn; } }

        public CultureHelper SourceCulture { get { return sourceCultureComboBoxEdit.SelectedItem as CultureHelper; } }

        public CultureHelper DestinationCulture { get { return destinationCultureComboBoxEdit.SelectedItem as CultureHelper; } }

        public string OutputFormat { get { return outputFormatComboBoxEdit.Text; } }

        /// <summary>
        /// An index of -1 (no selection) or any index outside 0 to 3 falls back to ShowErrorSymbol.
        /// </summary>
        public ErrorModeEnum SourceErrorMode
        {
            get 
            {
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

        public ErrorModeEnum DestinationErrorMode
        {
            get 
            {
                switch (errorDestinationColumnComboBoxEdit.SelectedIndex)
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
        
        /// <summary>
        /// Cultures must be filled before PopulateFormats, which returns early without a
        /// destination culture. The source list allows string and DateTime columns; the destination
        /// list allows only string columns and starts on the create-new entry. Error modes default
        /// to index 0 (show symbol) for the source and index 2 (blank) for the destination.
        /// </summary>
        private void RecognizeDatesDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            PopulateCultures();
            PopulateColumnList(sourceColumnComboBoxEdit, false, false);
            PopulateColumnList(destinationColumnComboBoxEdit, true, true);
            PopulateFormats();
            errorSourceColumnComboBoxEdit.SelectedIndex = 0;
            errorDestinationColumnComboBoxEdit.SelectedIndex = 2;
        }

        /// <summary>
        /// The format box accepts typed text, so both events refresh the preview while the user
        /// types a custom pattern.
        /// </summary>
        private void outputFormatComboBoxEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            ShowPreview();
        }

        private void outputFormatComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            ShowPreview();
        }

        /// <summary>
        /// When no source column is chosen, ValidateInput throws, DialogResult is never set to OK
        /// and the exception leaves this handler.
        /// </summary>
        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            ValidateInput();
            DialogResult = global::System.Windows.Forms.DialogResult.OK;
        }

        private void destinationCultureComboBoxEdit_SelectedValueChanged(object sender, EventArgs e)
        {
            PopulateFormats();
        }

        /// <summary>
        /// A culture matters only for parsing text, so the source culture box is disabled for
        /// DateTime columns and when no column is selected.
        /// </summary>
        private void sourceColumnComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            sourceCultureComboBoxEdit.Enabled = SourceColumn != null && SourceColumn.DataType == typeof(string);
        }

        #region Private methods
        /// <summary>
        /// Cultures are keyed by their CultureHelper text in a SortedList, so they are added
        /// already ordered; SortedList.Add throws ArgumentException if two cultures produce the
        /// same text. The item matching the current culture's LCID is selected, or none if no item
        /// matches.
        /// </summary>
        private void PopulateCulture(DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit)
        {
            CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
            SortedList<string, CultureHelper> cultureList = new SortedList<string,CultureHelper>();

            foreach (var c in cultures)
            {
                CultureHelper ch = new CultureHelper(c);
                cultureList.Add(ch.ToString(), ch);
            }

            comboBoxEdit.Properties.BeginUpdate();
            try
            {
                CultureHelper selected = null;
                comboBoxEdit.Properties.Sorted = false;
                comboBoxEdit.Properties.Items.Clear();
                foreach (var ch in cultureList.Values)
                {
                    comboBoxEdit.Properties.Items.Add(ch);
                    if (CultureInfo.CurrentCulture.LCID == ch.Culture.LCID)
                        selected = ch;
                }
                comboBoxEdit.Properties.Sorted = true;
                comboBoxEdit.SelectedItem = selected;                
            }
            finally
            {
                comboBoxEdit.Properties.EndUpdate();
            }
        }

        private void PopulateCultures()
        {
            PopulateCulture(sourceCultureComboBoxEdit);
            PopulateCulture(destinationCultureComboBoxEdit);
        }

        /// <summary>
        /// With includeNew, the create-new entry sits at index 0 and is selected; otherwise the
        /// selection is cleared. With stringOnly, DateTime columns are dropped from the
        /// string-or-DateTime set.
        /// </summary>
        private void PopulateColumnList(DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit, bool includeNew, bool stringOnly)
        {
            comboBoxEdit.Properties.BeginUpdate();
            try
            {
                comboBoxEdit.Properties.Items.Clear();
                if (includeNew)
                    comboBoxEdit.Properties.Items.Add(Strings.CreateNewColumn);

                var columns = (from col in Worksheet.AllColumns where col.DataType == typeof(string) || col.DataType == typeof(DateTime) select col);
                var filteredColumns = stringOnly ? from col in columns where col.DataType == typeof(string) select col : columns;
                foreach (var col in filteredColumns)
                    comboBoxEdit.Properties.Items.Add(col);

                if (includeNew) 
                    comboBoxEdit.SelectedItem = comboBoxEdit.Properties.Items[0]; 
                else 
                    comboBoxEdit.SelectedItem = null;
            }
            finally
            {
                comboBoxEdit.Properties.EndUpdate();
            }
        }

        /// <summary>
        /// Selecting index 0 replaces any pattern the user typed, so each change of destination
        /// culture resets the output format to the culture's first pattern.
        /// </summary>
        private void PopulateFormats()
        {
            if (DestinationCulture == null || DestinationCulture.Culture == null || DestinationCulture.Culture.DateTimeFormat == null) return;
            outputFormatComboBoxEdit.Properties.BeginUpdate();
            try
            {
                outputFormatComboBoxEdit.Properties.Items.Clear();
                var dtFormats = DestinationCulture.Culture.DateTimeFormat.GetAllDateTimePatterns();
                foreach (string dtFormat in dtFormats)
                    outputFormatComboBoxEdit.Properties.Items.Add(dtFormat);

                outputFormatComboBoxEdit.SelectedIndex = 0;
            }
            finally
            {
                outputFormatComboBoxEdit.Properties.EndUpdate();
            }
        }

        /// <summary>
        /// Items that are not IColumn, such as the create-new entry, are skipped, and the selection
        /// is left unchanged when no DataColumn matches; column must not be null.
        /// </summary>
        private void SetSelected(DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit, IColumn column)
        {
            foreach (var col in comboBoxEdit.Properties.Items)
            {
                var wc = col as IColumn;
                if (wc == null) continue;
                if (wc.DataColumn == column.DataColumn)
                {
                    comboBoxEdit.SelectedItem = col;
                    break;
                }
            }
        }

        /// <summary>
        /// Formats the current time with the thread's current culture. An invalid pattern, such as
        /// the one-letter "q", raises FormatException and the preview shows "ERROR".
        /// </summary>
        private void ShowPreview()
        {
            try
            {
                previewLabelControl.Text = DateTime.Now.ToString(outputFormatComboBoxEdit.Text);
            }
            catch (Exception)
            {
                previewLabelControl.Text = "ERROR";                
            }
        }

        private void ValidateInput()
        {
            if (SourceColumn == null)
                throw new ApplicationException("You must select a source column.");
        }

        #endregion
    }
}
