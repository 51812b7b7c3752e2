/*
 * Collects the worksheets, output format and ZIP choice for mailing worksheet data. On load the
 * format list is filled from the enum and the worksheet given to the constructor is preselected.
 * Checking worksheets forces compression once more than one is chosen. OK only sets the dialog
 * result, and callers then read the three public properties.
 */
using System;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;
using DevExpress.XtraEditors.Repository;

namespace SyneLia.DataTools.SendTo.MailRecipient
{
    public partial class MailRecipientDialogForm : BaseDialog
    {
        /// <summary>
        /// Preselected on load; with the parameterless constructor it stays null, so load sets a
        /// one-element array holding null.
        /// </summary>
        IWorksheet _worksheet = null;

        #region Constructors

        public MailRecipientDialogForm()
        {
            InitializeComponent();
        }

        public MailRecipientDialogForm(IWorksheet worksheet)
            : this()
        {
            _worksheet = worksheet;
        }

        #endregion

        #region Private Form Methods

        private void MailRecipientDialogForm_Load(object sender, EventArgs e)
        {
            PopulateOutputFormats();
            worksheetSelectorControl.SelectedWorksheets = new IWorksheet[] { _worksheet };
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;

        }

        private void worksheetSelectorControl_ItemCheck(object sender, EventArgs e)
        {
            // With two or more worksheets the box is disabled and checked; for example, 3 selected
            // gives Enabled false and Checked true, while 0 or 1 re-enables it but keeps its last
            // state.
            compressedCheckEdit.Enabled = (worksheetSelectorControl.SelectedWorksheets.Length < 2);
            if (worksheetSelectorControl.SelectedWorksheets.Length > 1)
                compressedCheckEdit.Checked = true;
        }

        private void PopulateOutputFormats()
        {
            // Clearing first keeps items from doubling if this runs again.
            outputFormatComboBoxEdit.Properties.Items.Clear();
            // Enum.GetValues returns the values in ascending numeric order, 0 through 8 here, so
            // item i stands for enum value i.
            foreach (OutputFormatEnum outFormat in Enum.GetValues(typeof(OutputFormatEnum)))
            {
                outputFormatComboBoxEdit.Properties.Items.Add(GetOutputFormatString(outFormat));
            }
            // Index 0 makes JalmeRelFile the default.
            outputFormatComboBoxEdit.SelectedIndex = 0;

        }

        private string GetOutputFormatString(OutputFormatEnum outputFormat)
        {
            switch (outputFormat)
            {
                case OutputFormatEnum.JalmeRelFile:
                    return "JalmeRel File";
                case OutputFormatEnum.Excel972003:
                    return "Microsoft Excel 97-2003";
                case OutputFormatEnum.Excel2007:
                    return "Microsoft Excel 2007";
                case OutputFormatEnum.Csv:
                    return "CSV File";
                case OutputFormatEnum.Tab:
                    return "Tab Separated Text File";
                case OutputFormatEnum.Fixed:
                    return "Fixed Width Format Text File";
                case OutputFormatEnum.Pipe:
                    return "Pipe Separated Text File";
                case OutputFormatEnum.Pdf:
                    return "Adobe PDF";
                case OutputFormatEnum.Word:
                    return "Microsoft Word (RTF)";
                default:
                    return "Unknown";

            }

        }

        #endregion

        #region Public Properties

        public OutputFormatEnum OutputFormat
        {
            // Casts the index straight to the enum, so index 3 gives Csv; a SelectedIndex of -1
            // gives a value no member holds.
            get { return (OutputFormatEnum)outputFormatComboBoxEdit.SelectedIndex; }
        }

        public bool CompressOutput
        {
            get { return compressedCheckEdit.Checked; }
        }

        public IWorksheet[] SelectedWorksheets
        {
            get { return worksheetSelectorControl.SelectedWorksheets; }
        }

        #endregion

        /// <summary>
        /// Member order sets both the combo item order and the index cast in OutputFormat, so
        /// inserting or reordering members changes what a given index means.
        /// </summary>
        public enum OutputFormatEnum
        {
            JalmeRelFile,
            Excel972003,
            Excel2007,
            Csv,
            Tab,
            Fixed,
            Pipe,
            Pdf,
            Word
        }
    }
}
