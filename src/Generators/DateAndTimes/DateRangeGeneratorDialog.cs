/*
 * Collects the settings for generating dates in a range: the output pattern, the letter case and
 * optional lower and upper limits. The pattern comes either from the two formats passed to the
 * worksheet constructor (simple mode) or from a typed pattern plus a chosen culture (advanced
 * mode). The public properties read the controls each time they are queried, and the two stored
 * formats are the only cached data. The Format value is the hub: its setter and every change
 * handler pass it to UpdateDateFormats so both limit editors follow the chosen pattern. The
 * constructor seeds Format before Load fills the culture list and refreshes the editors again.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.HostApplication;
using DevExpress.XtraEditors;

namespace SyneLia.DataTools.Generators.DateAndTimes
{
    /// <summary>
    /// Extends the base single-column dialog, whose inherited OK, Cancel, iterations,
    /// replacement-mode and destination controls are repositioned below this dialog's own group
    /// boxes in InitializeComponent.
    /// </summary>
    public class DateRangeGeneratorDialog : BaseSingleColumnGeneratorDialog
    {
         protected GroupBox caseGroupBox;
        private CheckEdit properNounCheckEdit;
        private CheckEdit lowerCaseCheckEdit;
        private CheckEdit upperCaseCheckEdit;
        protected GroupBox formatGroupBox;
        private PanelControl advancedModePanelControl;
        private TextEdit formatTextEdit;
        private LabelControl patternHelpLabelControl;
        private CheckEdit advancedModeCheckEdit;
        private PanelControl simpleModePanelControl;
        private CheckEdit formatLongCheckEdit;
        private CheckEdit formatShortCheckEdit;
        private CheckEdit simpleModeCheckEdit;
        private LabelControl CultureLabelControl;
        protected ComboBoxEdit cultureComboBoxEdit;
        protected GroupBox limitsGroupBox;
        protected CheckEdit lowerNoLimitCheckEdit;
        protected LabelControl lowerLimitLabelControl;
        private DateEdit upperLimitDateEdit;
        protected CheckEdit upperNoLimitCheckEdit;
        protected LabelControl upperLimitLabelControl;
        private DateEdit lowerLimitDateEdit;
        /// <summary>
        /// The simple-mode formats stay at their initial value unless the worksheet constructor
        /// supplies them; both the Format getter and the radio captions read them.
        /// </summary>
        private string _shortFormat = string.Empty;
        private string _longFormat = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Neither this nor the title-only constructor sets Format, so the limit editors keep their
        /// designer formats until the Load handler refreshes them.
        /// </summary>
        public DateRangeGeneratorDialog()
        {
            InitializeComponent();
        }

        public DateRangeGeneratorDialog(string title)
        {
            InitializeComponent();
            Text = title;
        }

        /// <summary>
        /// Only this constructor hands the worksheet to the base dialog and fills the two
        /// simple-mode formats.
        /// </summary>
        public DateRangeGeneratorDialog(IWorksheet worksheet, string title, string shortFormat, string longFormat)
            : base(worksheet)
        {
            InitializeComponent();
            Text = title;
            _shortFormat = shortFormat;
            _longFormat = longFormat;
            // The captions preview today's date in each format under the current culture, so the
            // user sees the two choices before picking one.
            formatShortCheckEdit.Text = " Short Format ( " + DateTime.Today.ToString(_shortFormat, CultureInfo.CurrentCulture) + " )";
            formatLongCheckEdit.Text = " Long Format ( " + DateTime.Today.ToString(_longFormat, CultureInfo.CurrentCulture) + " )";
            // This seeds the advanced-mode text box with the short format and applies it to both
            // limit editors before the dialog is shown.
            Format = _shortFormat;
        }

        /// <summary>
        /// In simple mode the long pattern is chosen only when the long radio is checked; any other
        /// state falls back to the short one. For example, simple mode with Long checked returns
        /// the long format passed to the constructor. Advanced mode returns the typed text as it
        /// stands, without validation.
        /// </summary>
        public string Format
        {
            get
            {
                if (Mode == Enums.ModeEnum.Simple)
                {
                    if (formatLongCheckEdit.Checked)
                    {
                        return _longFormat;
                    }
                    else
                    {
                        return _shortFormat; 
                    }
                }
                else
                {
                    return formatTextEdit.Text;
                }
            }
            // Setting the format also pushes it into the limit editors, so they show and parse
            // dates in that pattern.
            set
            {
                formatTextEdit.Text = value;
                // The setter applies the given value directly, whereas the getter may return a
                // short or long format in simple mode; the two match in the constructor because
                // the value is the short format.
                UpdateDateFormats(value);
            }
        }

        public CultureInfo Culture
        {
            get
            {
                if (Mode == Enums.ModeEnum.Simple)
                {
                    // Simple mode ignores the culture combo and always uses the current culture,
                    // even if another culture was picked in advanced mode.
                    return CultureInfo.CurrentCulture;
                }
                else
                {
                    // The combo holds CultureInfo objects, so the selected item casts back
                    // directly.
                    return (CultureInfo)cultureComboBoxEdit.SelectedItem;
                }
            }
            // Selecting an item only updates the combo, and its EditValueChanged handler
            // re-applies Format. The culture is never passed to the limit editors.
            set
            {
                this.cultureComboBoxEdit.SelectedItem = value;
            }
        }

        /// <summary>
        /// There is no setter; the initial case comes from the Proper Noun radio, which is checked
        /// in the designer.
        /// </summary>
        public Enums.CaseEnum Case
        {
            get
            {
                // Lowercase wins over uppercase. Proper is the fallback when neither is checked,
                // which also matches the default checked radio.
                if (lowerCaseCheckEdit.Checked)
                {
                    return Enums.CaseEnum.Lower;
                }
                else if (upperCaseCheckEdit.Checked)
                {
                    return Enums.CaseEnum.Upper;
                }
                else
                {
                    return Enums.CaseEnum.Proper;
                }
            }
        }

        public DateTime MinDate
        {
            get
            {
                // With no lower limit, this returns DateTime.MinValue and the date editor's value
                // is ignored.
                if (lowerNoLimitCheckEdit.Checked)
                {
                    return DateTime.MinValue;
                }
                else
                {
                    return lowerLimitDateEdit.DateTime;
                }
            }
            // The editor keeps this value, so unchecking No limit later exposes it again.
            set
            {
                // The setter writes the editor even when "No limit" is checked, and the getter
                // will still return the extreme value.
                lowerLimitDateEdit.DateTime = value;
            }
        }

        public DateTime MaxDate
        {
            get
            {
                // With no upper limit, this returns DateTime.MaxValue.
                if (upperNoLimitCheckEdit.Checked)
                {
                    return DateTime.MaxValue;
                }
                else
                {
                    return upperLimitDateEdit.DateTime;
                }
            }
            // The No limit boxes have no handlers, so a checked box does not disable this editor;
            // it only changes what the getters return.
            set
            {
                upperLimitDateEdit.DateTime = value;
            }
        }

        /// <summary>
        /// Simple mode is checked in the designer, so a new dialog reports Simple.
        /// </summary>
        public Enums.ModeEnum Mode
        {
            get
            {
                // The two mode radios share a group, so "not simple" means advanced.
                return simpleModeCheckEdit.Checked ? Enums.ModeEnum.Simple : Enums.ModeEnum.Advanced;
            }
        }

        /// <summary>
        /// Display, edit and mask get the same pattern, so a limit typed by the user reads back in
        /// the format being generated.
        /// </summary>
        private void UpdateDateFormats(string format)
        {
            lowerLimitDateEdit.Properties.DisplayFormat.FormatString = format;
            lowerLimitDateEdit.Properties.EditFormat.FormatString = format;
            lowerLimitDateEdit.Properties.EditMask = format;
            // The upper editor gets the same three settings as the lower one, so both limits
            // always share a single pattern.
            upperLimitDateEdit.Properties.DisplayFormat.FormatString = format;
            upperLimitDateEdit.Properties.EditFormat.FormatString = format;
            upperLimitDateEdit.Properties.EditMask = format;
        }

        /// <summary>
        /// UpdateDateFormats only overwrites properties, so it does no harm when it runs several
        /// times during one switch.
        /// </summary>
        private void simpleModeCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Both mode handlers set both panels from the current check states, so either one
            // firing leaves the panels consistent.
            this.advancedModePanelControl.Visible = this.advancedModeCheckEdit.Checked;
            this.simpleModePanelControl.Visible = this.simpleModeCheckEdit.Checked;
            // Format depends on the mode, so the limit editors are refreshed after each switch.
            UpdateDateFormats(Format);
        }

        private void advancedModeCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.advancedModePanelControl.Visible = this.advancedModeCheckEdit.Checked;
            this.simpleModePanelControl.Visible = this.simpleModeCheckEdit.Checked;
            UpdateDateFormats(Format);
        }

        /// <summary>
        /// The culture list is filled here rather than in the constructor, so before Load the combo
        /// has no items and nothing is selected.
        /// </summary>
        private void DateAndTimesNumberGeneratorDialog_Load(object sender, EventArgs e)
        {
            this.advancedModePanelControl.Visible = this.advancedModeCheckEdit.Checked;
            this.simpleModePanelControl.Visible = this.simpleModeCheckEdit.Checked;
            // Only specific cultures are listed, and the current culture is selected from among
            // them. The selection raises EditValueChanged, which refreshes the formats.
            cultureComboBoxEdit.Properties.Items.AddRange(CultureInfo.GetCultures(CultureTypes.SpecificCultures));
            cultureComboBoxEdit.SelectedItem = CultureInfo.CurrentCulture;
            // Refreshes explicitly in case selecting the current culture raised no change event.
            UpdateDateFormats(Format);
        }

        /// <summary>
        /// This is shared by the format text box, the culture combo and both simple-format radios,
        /// so any change re-derives Format.
        /// </summary>
        private void editText_EditValueChanged(object sender, EventArgs e)
        {
            // The long radio is wired through both CheckedChanged and Click, so one click can run
            // this twice. That is harmless because the result depends only on current state.
            UpdateDateFormats(Format);
        }

        /// <summary>
        /// The components container is disposed only on explicit disposal, then the base dialog
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, that is on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the layout and wires the events. Mode radios share RadioGroupIndex 1, case radios
        /// index 2 and the short and long radios index 5, so each group allows one choice. The
        /// defaults are Simple mode, the Short format and Proper Noun. The culture combo, format
        /// text box and both format radios share editText_EditValueChanged, and Load is hooked to
        /// the load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.caseGroupBox = new System.Windows.Forms.GroupBox();
            this.properNounCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.lowerCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.upperCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.formatGroupBox = new System.Windows.Forms.GroupBox();
            this.advancedModePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.CultureLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.cultureComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.formatTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.patternHelpLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.advancedModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.simpleModePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.formatLongCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.formatShortCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.simpleModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.limitsGroupBox = new System.Windows.Forms.GroupBox();
            this.upperLimitDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.upperNoLimitCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.upperLimitLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.lowerLimitDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lowerNoLimitCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.lowerLimitLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.destinationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).BeginInit();
            this.caseGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.properNounCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerCaseCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperCaseCheckEdit.Properties)).BeginInit();
            this.formatGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advancedModePanelControl)).BeginInit();
            this.advancedModePanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cultureComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleModePanelControl)).BeginInit();
            this.simpleModePanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formatLongCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatShortCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleModeCheckEdit.Properties)).BeginInit();
            this.limitsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upperLimitDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperLimitDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperNoLimitCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerLimitDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerLimitDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerNoLimitCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(147, 641);
            this.okSimpleButton.TabIndex = 6;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(228, 641);
            this.cancelSimpleButton.TabIndex = 7;
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Location = new System.Drawing.Point(18, 416);
            this.iterationsGroupBox.TabIndex = 4;
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Location = new System.Drawing.Point(18, 516);
            this.replacementModeGroupBox.TabIndex = 5;
            // 
            // caseGroupBox
            // 
            this.caseGroupBox.Controls.Add(this.properNounCheckEdit);
            this.caseGroupBox.Controls.Add(this.lowerCaseCheckEdit);
            this.caseGroupBox.Controls.Add(this.upperCaseCheckEdit);
            this.caseGroupBox.Location = new System.Drawing.Point(18, 312);
            this.caseGroupBox.Name = "caseGroupBox";
            this.caseGroupBox.Size = new System.Drawing.Size(300, 98);
            this.caseGroupBox.TabIndex = 3;
            this.caseGroupBox.TabStop = false;
            this.caseGroupBox.Text = " Case ";
            // 
            // properNounCheckEdit
            // 
            this.properNounCheckEdit.EditValue = true;
            this.properNounCheckEdit.Location = new System.Drawing.Point(19, 70);
            this.properNounCheckEdit.Name = "properNounCheckEdit";
            this.properNounCheckEdit.Properties.Caption = "Proper Noun";
            this.properNounCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.properNounCheckEdit.Properties.RadioGroupIndex = 2;
            this.properNounCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.properNounCheckEdit.TabIndex = 2;
            // 
            // lowerCaseCheckEdit
            // 
            this.lowerCaseCheckEdit.Location = new System.Drawing.Point(19, 45);
            this.lowerCaseCheckEdit.Name = "lowerCaseCheckEdit";
            this.lowerCaseCheckEdit.Properties.Caption = "lowercase";
            this.lowerCaseCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.lowerCaseCheckEdit.Properties.RadioGroupIndex = 2;
            this.lowerCaseCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.lowerCaseCheckEdit.TabIndex = 1;
            this.lowerCaseCheckEdit.TabStop = false;
            // 
            // upperCaseCheckEdit
            // 
            this.upperCaseCheckEdit.Location = new System.Drawing.Point(19, 20);
            this.upperCaseCheckEdit.Name = "upperCaseCheckEdit";
            this.upperCaseCheckEdit.Properties.Caption = "UPPERCASE";
            this.upperCaseCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.upperCaseCheckEdit.Properties.RadioGroupIndex = 2;
            this.upperCaseCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.upperCaseCheckEdit.TabIndex = 0;
            this.upperCaseCheckEdit.TabStop = false;
            // 
            // formatGroupBox
            // 
            this.formatGroupBox.Controls.Add(this.advancedModePanelControl);
            this.formatGroupBox.Controls.Add(this.advancedModeCheckEdit);
            this.formatGroupBox.Controls.Add(this.simpleModePanelControl);
            this.formatGroupBox.Controls.Add(this.simpleModeCheckEdit);
            this.formatGroupBox.Location = new System.Drawing.Point(18, 92);
            this.formatGroupBox.Name = "formatGroupBox";
            this.formatGroupBox.Size = new System.Drawing.Size(300, 132);
            this.formatGroupBox.TabIndex = 1;
            this.formatGroupBox.TabStop = false;
            this.formatGroupBox.Text = " Format ";
            // 
            // advancedModePanelControl
            // 
            this.advancedModePanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advancedModePanelControl.Controls.Add(this.CultureLabelControl);
            this.advancedModePanelControl.Controls.Add(this.cultureComboBoxEdit);
            this.advancedModePanelControl.Controls.Add(this.formatTextEdit);
            this.advancedModePanelControl.Controls.Add(this.patternHelpLabelControl);
            this.advancedModePanelControl.Location = new System.Drawing.Point(10, 38);
            this.advancedModePanelControl.Name = "advancedModePanelControl";
            this.advancedModePanelControl.Size = new System.Drawing.Size(277, 88);
            this.advancedModePanelControl.TabIndex = 15;
            // 
            // CultureLabelControl
            // 
            this.CultureLabelControl.Location = new System.Drawing.Point(8, 65);
            this.CultureLabelControl.Name = "CultureLabelControl";
            this.CultureLabelControl.Size = new System.Drawing.Size(35, 13);
            this.CultureLabelControl.TabIndex = 9;
            this.CultureLabelControl.Text = "Culture";
            // 
            // cultureComboBoxEdit
            // 
            this.cultureComboBoxEdit.Location = new System.Drawing.Point(79, 62);
            this.cultureComboBoxEdit.Name = "cultureComboBoxEdit";
            this.cultureComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cultureComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cultureComboBoxEdit.Size = new System.Drawing.Size(184, 20);
            this.cultureComboBoxEdit.TabIndex = 2;
            this.cultureComboBoxEdit.EditValueChanged += new System.EventHandler(this.editText_EditValueChanged);
            // 
            // formatTextEdit
            // 
            this.formatTextEdit.Location = new System.Drawing.Point(8, 13);
            this.formatTextEdit.Name = "formatTextEdit";
            this.formatTextEdit.Size = new System.Drawing.Size(255, 20);
            this.formatTextEdit.TabIndex = 0;
            this.formatTextEdit.EditValueChanged += new System.EventHandler(this.editText_EditValueChanged);
            // 
            // patternHelpLabelControl
            // 
            this.patternHelpLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.patternHelpLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.patternHelpLabelControl.Appearance.Options.UseFont = true;
            this.patternHelpLabelControl.Appearance.Options.UseForeColor = true;
            this.patternHelpLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.patternHelpLabelControl.Location = new System.Drawing.Point(8, 39);
            this.patternHelpLabelControl.Name = "patternHelpLabelControl";
            this.patternHelpLabelControl.Size = new System.Drawing.Size(114, 13);
            this.patternHelpLabelControl.TabIndex = 1;
            this.patternHelpLabelControl.Text = "Help with format strings";
            // 
            // advancedModeCheckEdit
            // 
            this.advancedModeCheckEdit.Location = new System.Drawing.Point(131, 20);
            this.advancedModeCheckEdit.Name = "advancedModeCheckEdit";
            this.advancedModeCheckEdit.Properties.Caption = "Advanced mode";
            this.advancedModeCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.advancedModeCheckEdit.Properties.RadioGroupIndex = 1;
            this.advancedModeCheckEdit.Size = new System.Drawing.Size(118, 19);
            this.advancedModeCheckEdit.TabIndex = 1;
            this.advancedModeCheckEdit.TabStop = false;
            this.advancedModeCheckEdit.CheckedChanged += new System.EventHandler(this.advancedModeCheckEdit_CheckedChanged);
            // 
            // simpleModePanelControl
            // 
            this.simpleModePanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleModePanelControl.Controls.Add(this.formatLongCheckEdit);
            this.simpleModePanelControl.Controls.Add(this.formatShortCheckEdit);
            this.simpleModePanelControl.Location = new System.Drawing.Point(7, 50);
            this.simpleModePanelControl.Name = "simpleModePanelControl";
            this.simpleModePanelControl.Size = new System.Drawing.Size(281, 71);
            this.simpleModePanelControl.TabIndex = 14;
            // 
            // formatLongCheckEdit
            // 
            this.formatLongCheckEdit.Location = new System.Drawing.Point(10, 38);
            this.formatLongCheckEdit.Name = "formatLongCheckEdit";
            this.formatLongCheckEdit.Properties.Caption = "Long";
            this.formatLongCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.formatLongCheckEdit.Properties.RadioGroupIndex = 5;
            this.formatLongCheckEdit.Size = new System.Drawing.Size(257, 19);
            this.formatLongCheckEdit.TabIndex = 1;
            this.formatLongCheckEdit.TabStop = false;
            this.formatLongCheckEdit.CheckedChanged += new System.EventHandler(this.editText_EditValueChanged);
            this.formatLongCheckEdit.Click += new System.EventHandler(this.editText_EditValueChanged);
            // 
            // formatShortCheckEdit
            // 
            this.formatShortCheckEdit.EditValue = true;
            this.formatShortCheckEdit.Location = new System.Drawing.Point(10, 13);
            this.formatShortCheckEdit.Name = "formatShortCheckEdit";
            this.formatShortCheckEdit.Properties.Caption = "Short";
            this.formatShortCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.formatShortCheckEdit.Properties.RadioGroupIndex = 5;
            this.formatShortCheckEdit.Size = new System.Drawing.Size(257, 19);
            this.formatShortCheckEdit.TabIndex = 0;
            this.formatShortCheckEdit.CheckedChanged += new System.EventHandler(this.editText_EditValueChanged);
            // 
            // simpleModeCheckEdit
            // 
            this.simpleModeCheckEdit.EditValue = true;
            this.simpleModeCheckEdit.Location = new System.Drawing.Point(19, 20);
            this.simpleModeCheckEdit.Name = "simpleModeCheckEdit";
            this.simpleModeCheckEdit.Properties.Caption = "Simple mode";
            this.simpleModeCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.simpleModeCheckEdit.Properties.RadioGroupIndex = 1;
            this.simpleModeCheckEdit.Size = new System.Drawing.Size(106, 19);
            this.simpleModeCheckEdit.TabIndex = 0;
            this.simpleModeCheckEdit.CheckedChanged += new System.EventHandler(this.simpleModeCheckEdit_CheckedChanged);
            // 
            // limitsGroupBox
            // 
            this.limitsGroupBox.Controls.Add(this.upperLimitDateEdit);
            this.limitsGroupBox.Controls.Add(this.upperNoLimitCheckEdit);
            this.limitsGroupBox.Controls.Add(this.upperLimitLabelControl);
            this.limitsGroupBox.Controls.Add(this.lowerLimitDateEdit);
            this.limitsGroupBox.Controls.Add(this.lowerNoLimitCheckEdit);
            this.limitsGroupBox.Controls.Add(this.lowerLimitLabelControl);
            this.limitsGroupBox.Location = new System.Drawing.Point(18, 230);
            this.limitsGroupBox.Name = "limitsGroupBox";
            this.limitsGroupBox.Size = new System.Drawing.Size(300, 77);
            this.limitsGroupBox.TabIndex = 2;
            this.limitsGroupBox.TabStop = false;
            this.limitsGroupBox.Text = " Limits ";
            // 
            // upperLimitDateEdit
            // 
            this.upperLimitDateEdit.EditValue = null;
            this.upperLimitDateEdit.Location = new System.Drawing.Point(90, 47);
            this.upperLimitDateEdit.Name = "upperLimitDateEdit";
            this.upperLimitDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.upperLimitDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.upperLimitDateEdit.Size = new System.Drawing.Size(100, 20);
            this.upperLimitDateEdit.TabIndex = 2;
            // 
            // upperNoLimitCheckEdit
            // 
            this.upperNoLimitCheckEdit.Location = new System.Drawing.Point(196, 48);
            this.upperNoLimitCheckEdit.Name = "upperNoLimitCheckEdit";
            this.upperNoLimitCheckEdit.Properties.Caption = "No limit";
            this.upperNoLimitCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.upperNoLimitCheckEdit.TabIndex = 3;
            // 
            // upperLimitLabelControl
            // 
            this.upperLimitLabelControl.Location = new System.Drawing.Point(19, 49);
            this.upperLimitLabelControl.Name = "upperLimitLabelControl";
            this.upperLimitLabelControl.Size = new System.Drawing.Size(54, 13);
            this.upperLimitLabelControl.TabIndex = 7;
            this.upperLimitLabelControl.Text = "Upper limit:";
            // 
            // lowerLimitDateEdit
            // 
            this.lowerLimitDateEdit.EditValue = null;
            this.lowerLimitDateEdit.Location = new System.Drawing.Point(90, 20);
            this.lowerLimitDateEdit.Name = "lowerLimitDateEdit";
            this.lowerLimitDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lowerLimitDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lowerLimitDateEdit.Size = new System.Drawing.Size(100, 20);
            this.lowerLimitDateEdit.TabIndex = 0;
            // 
            // lowerNoLimitCheckEdit
            // 
            this.lowerNoLimitCheckEdit.Location = new System.Drawing.Point(196, 20);
            this.lowerNoLimitCheckEdit.Name = "lowerNoLimitCheckEdit";
            this.lowerNoLimitCheckEdit.Properties.Caption = "No limit";
            this.lowerNoLimitCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.lowerNoLimitCheckEdit.TabIndex = 1;
            // 
            // lowerLimitLabelControl
            // 
            this.lowerLimitLabelControl.Location = new System.Drawing.Point(21, 23);
            this.lowerLimitLabelControl.Name = "lowerLimitLabelControl";
            this.lowerLimitLabelControl.Size = new System.Drawing.Size(54, 13);
            this.lowerLimitLabelControl.TabIndex = 3;
            this.lowerLimitLabelControl.Text = "Lower limit:";
            // 
            // DateRangeGeneratorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(330, 676);
            this.Controls.Add(this.limitsGroupBox);
            this.Controls.Add(this.formatGroupBox);
            this.Controls.Add(this.caseGroupBox);
            this.Name = "DateRangeGeneratorDialog";
            this.Text = "Date Range Generator";
            this.Load += new System.EventHandler(this.DateAndTimesNumberGeneratorDialog_Load);
            this.Controls.SetChildIndex(this.replacementModeGroupBox, 0);
            this.Controls.SetChildIndex(this.iterationsGroupBox, 0);
            this.Controls.SetChildIndex(this.okSimpleButton, 0);
            this.Controls.SetChildIndex(this.cancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.destinationGroupBox, 0);
            this.Controls.SetChildIndex(this.caseGroupBox, 0);
            this.Controls.SetChildIndex(this.formatGroupBox, 0);
            this.Controls.SetChildIndex(this.limitsGroupBox, 0);
            this.destinationGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).EndInit();
            this.caseGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.properNounCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerCaseCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperCaseCheckEdit.Properties)).EndInit();
            this.formatGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advancedModePanelControl)).EndInit();
            this.advancedModePanelControl.ResumeLayout(false);
            this.advancedModePanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cultureComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedModeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleModePanelControl)).EndInit();
            this.simpleModePanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.formatLongCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatShortCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleModeCheckEdit.Properties)).EndInit();
            this.limitsGroupBox.ResumeLayout(false);
            this.limitsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upperLimitDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperLimitDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperNoLimitCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerLimitDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerLimitDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerNoLimitCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
