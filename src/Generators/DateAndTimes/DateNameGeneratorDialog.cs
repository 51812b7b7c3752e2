/*
 * Collects the settings for generating date names. Simple mode offers initial, abbreviated or full
 * forms of a base pattern given at construction, always with the current culture. Advanced mode
 * takes a free format string and a culture picked from the specific cultures. A letter case is
 * chosen in either mode. The two radio handlers and the Load handler keep only the checked mode's
 * panel visible, and callers read Format, InitialOnly, Culture, Case and Mode, whose values depend
 * on the checked mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Interfaces.HostApplication;
using System.Globalization;

namespace SyneLia.DataTools.Generators.DateAndTimes
{
    public partial class DateNameGeneratorDialog : BaseSingleColumnGeneratorDialog
    {
        /// <summary>
        /// Base pattern for simple mode, set by the three-argument constructor or the Format
        /// setter; it stays empty otherwise.
        /// </summary>
        private string _format = string.Empty;

        #region Initialization

        public DateNameGeneratorDialog()
        {
            InitializeComponent();
        }

        public DateNameGeneratorDialog(string title)
        {
            InitializeComponent();
            Text = title;
        }

        public DateNameGeneratorDialog(IWorksheet worksheet, string title, string format)
            : base(worksheet)
        {
            InitializeComponent();
            Text = title;
            _format = format;
        }

        #endregion

        #region Properties

        public string Format
        {
            get
            {
                if (Mode == Enums.ModeEnum.Simple)
                {
                    // Abbreviated drops the pattern's last character, so "MMMM" becomes "MMM";
                    // Full and Initial Only both return the pattern unchanged, and InitialOnly
                    // marks the latter.
                    if (formatAbbreviatedCheckEdit.Checked)
                        return _format.Substring(0, _format.Length - 1);
                    else return _format;
                }
                else return formatTextEdit.Text;
            }
            set
            {
                _format = value;
                // Copying the pattern into the text box makes advanced mode start from the same
                // pattern.
                formatTextEdit.Text = value;
            }
        }
        public bool InitialOnly
        {
            get
            {
                return ((Mode == Enums.ModeEnum.Simple) && (formatInitialCheckEdit.Checked));
            }
        }

        public CultureInfo Culture
        {
            get
            {
                // Simple mode ignores the combo box.
                if (Mode == Enums.ModeEnum.Simple) return CultureInfo.CurrentCulture;
                else
                { return (CultureInfo)cultureComboBoxEdit.SelectedItem; }
            }
            set
            {
                cultureComboBoxEdit.SelectedItem = value;
            }
        }
        public Enums.CaseEnum Case
        {
            get
            {
                // Lowercase is checked first, then uppercase; Proper is the fallback and is
                // checked by default in the designer.
                if (lowerCaseCheckEdit.Checked) return Enums.CaseEnum.Lower;
                else if (upperCaseCheckEdit.Checked) return Enums.CaseEnum.Upper;
                else return Enums.CaseEnum.Proper;
            }
        }
        /// <summary>
        /// Hides the base Mode; the value is read from the simple/advanced radio pair.
        /// </summary>
        public new Enums.ModeEnum Mode
        {
            get
            {
                return simpleModeCheckEdit.Checked ? Enums.ModeEnum.Simple : Enums.ModeEnum.Advanced;
            }
        }

        #endregion

        #region Event Handlers

        private void simpleModeCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers run this same step, so either change leaves only the checked
            // mode's panel visible.
            advancedModePanelControl.Visible = advancedModeCheckEdit.Checked;
            simpleModePanelControl.Visible = simpleModeCheckEdit.Checked;
        }

        private void advancedModeCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            advancedModePanelControl.Visible = advancedModeCheckEdit.Checked;
            simpleModePanelControl.Visible = simpleModeCheckEdit.Checked;
        }

        private void DateAndTimesNumberGeneratorDialog_Load(object sender, EventArgs e)
        {
            advancedModePanelControl.Visible = advancedModeCheckEdit.Checked;
            simpleModePanelControl.Visible = simpleModeCheckEdit.Checked;
            // The combo box is empty until Load fills it, and the current culture is then
            // selected.
            cultureComboBoxEdit.Properties.Items.AddRange(CultureInfo.GetCultures(CultureTypes.SpecificCultures));
            cultureComboBoxEdit.SelectedItem = CultureInfo.CurrentCulture;
        }

        #endregion
    }
}
