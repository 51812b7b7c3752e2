/*
 * Configures a generator of time values that fall between a lower and an upper limit. In Simple
 * mode it uses one of two formats supplied by the caller and the current culture, and in Advanced
 * mode it uses a typed format string and a chosen culture. Every change of mode, format, culture
 * or Short/Long selection runs UpdateDateFormats, so both limit editors show and accept the
 * pattern that will be generated. Callers read Format, Culture, MinTime, MaxTime and Mode
 * afterwards. A checked "No limit" box makes the matching bound fall back to one edge of a single
 * day.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.DateAndTimes
{
    public class TimeRangeGeneratorDialog : BaseSingleColumnGeneratorDialog
    {
        
        #region Form Controls
        protected GroupBox formatGroupBox;
        private DevExpress.XtraEditors.PanelControl advancedModePanelControl;
        private DevExpress.XtraEditors.TextEdit formatTextEdit;
        private DevExpress.XtraEditors.LabelControl patternHelpLabelControl;
        private DevExpress.XtraEditors.CheckEdit advancedModeCheckEdit;
        private DevExpress.XtraEditors.PanelControl simpleModePanelControl;
        private DevExpress.XtraEditors.CheckEdit formatLongCheckEdit;
        private DevExpress.XtraEditors.CheckEdit formatShortCheckEdit;
        private DevExpress.XtraEditors.CheckEdit simpleModeCheckEdit;
        private DevExpress.XtraEditors.LabelControl CultureLabelControl;
        protected DevExpress.XtraEditors.ComboBoxEdit cultureComboBoxEdit;
        protected GroupBox limitsGroupBox;
        protected DevExpress.XtraEditors.CheckEdit lowerNoLimitCheckEdit;
        protected DevExpress.XtraEditors.LabelControl lowerLimitLabelControl;
        protected DevExpress.XtraEditors.CheckEdit upperNoLimitCheckEdit;
        protected DevExpress.XtraEditors.LabelControl upperLimitLabelControl;
        private DevExpress.XtraEditors.TimeEdit upperLimitTimeEdit;
        private DevExpress.XtraEditors.TimeEdit lowerLimitTimeEdit;
        #endregion

        #region Form Variables
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the four-argument constructor sets these two fields, and the other constructors
        /// leave both empty.
        /// </summary>
        private string _shortFormat = String.Empty;
        private string _longFormat = String.Empty;
        #endregion

        #region Form Construction
        public TimeRangeGeneratorDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This constructor chains to the parameterless base constructor, so no worksheet is
        /// supplied.
        /// </summary>
        public TimeRangeGeneratorDialog(string title)
        {
            InitializeComponent();
            this.Text = title;
        }

        /// <summary>
        /// This is the only constructor that supplies a worksheet and the two Simple-mode formats.
        /// </summary>
        public TimeRangeGeneratorDialog(
            IWorksheet worksheet, string title, string shortFormat, string longFormat)
            : base(worksheet)
        {
            InitializeComponent();
            this.Text = title;
            _shortFormat = shortFormat;
            _longFormat = longFormat;
            // The captions preview the current time in each format so the user can tell the two
            // options apart.
            formatShortCheckEdit.Text = " Short Format ( " +
                DateTime.Now.ToString(_shortFormat, CultureInfo.CurrentCulture) + " )";
            formatLongCheckEdit.Text = " Long Format ( " +
                DateTime.Now.ToString(_longFormat, CultureInfo.CurrentCulture) + " )";
            // This seeds the Advanced format box with the short format and applies it to the limit
            // editors.
            Format = _shortFormat;
        }
        #endregion

        #region Designer Code
        private void InitializeComponent()
        {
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
            this.upperLimitTimeEdit = new DevExpress.XtraEditors.TimeEdit();
            this.lowerLimitTimeEdit = new DevExpress.XtraEditors.TimeEdit();
            this.upperNoLimitCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.upperLimitLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.lowerNoLimitCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.lowerLimitLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.destinationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.upperLimitTimeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerLimitTimeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperNoLimitCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerNoLimitCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(147, 535);
            this.okSimpleButton.TabIndex = 6;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(228, 535);
            this.cancelSimpleButton.TabIndex = 7;
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Location = new System.Drawing.Point(18, 313);
            this.iterationsGroupBox.TabIndex = 4;
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Location = new System.Drawing.Point(18, 413);
            this.replacementModeGroupBox.TabIndex = 5;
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
            this.limitsGroupBox.Controls.Add(this.upperLimitTimeEdit);
            this.limitsGroupBox.Controls.Add(this.lowerLimitTimeEdit);
            this.limitsGroupBox.Controls.Add(this.upperNoLimitCheckEdit);
            this.limitsGroupBox.Controls.Add(this.upperLimitLabelControl);
            this.limitsGroupBox.Controls.Add(this.lowerNoLimitCheckEdit);
            this.limitsGroupBox.Controls.Add(this.lowerLimitLabelControl);
            this.limitsGroupBox.Location = new System.Drawing.Point(18, 230);
            this.limitsGroupBox.Name = "limitsGroupBox";
            this.limitsGroupBox.Size = new System.Drawing.Size(300, 77);
            this.limitsGroupBox.TabIndex = 2;
            this.limitsGroupBox.TabStop = false;
            this.limitsGroupBox.Text = " Limits ";
            // 
            // upperLimitTimeEdit
            // 
            this.upperLimitTimeEdit.EditValue = new System.DateTime(2010, 5, 14, 0, 0, 0, 0);
            this.upperLimitTimeEdit.Location = new System.Drawing.Point(90, 46);
            this.upperLimitTimeEdit.Name = "upperLimitTimeEdit";
            this.upperLimitTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.upperLimitTimeEdit.Properties.DisplayFormat.FormatString = "t";
            this.upperLimitTimeEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.upperLimitTimeEdit.Properties.EditFormat.FormatString = "t";
            this.upperLimitTimeEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.upperLimitTimeEdit.Properties.Mask.EditMask = "t";
            this.upperLimitTimeEdit.Size = new System.Drawing.Size(100, 20);
            this.upperLimitTimeEdit.TabIndex = 2;
            // 
            // lowerLimitTimeEdit
            // 
            this.lowerLimitTimeEdit.EditValue = new System.DateTime(2010, 5, 14, 0, 0, 0, 0);
            this.lowerLimitTimeEdit.Location = new System.Drawing.Point(90, 20);
            this.lowerLimitTimeEdit.Name = "lowerLimitTimeEdit";
            this.lowerLimitTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lowerLimitTimeEdit.Properties.DisplayFormat.FormatString = "t";
            this.lowerLimitTimeEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lowerLimitTimeEdit.Properties.EditFormat.FormatString = "t";
            this.lowerLimitTimeEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lowerLimitTimeEdit.Properties.Mask.EditMask = "t";
            this.lowerLimitTimeEdit.Size = new System.Drawing.Size(100, 20);
            this.lowerLimitTimeEdit.TabIndex = 0;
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
            // TimeRangeGeneratorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(330, 570);
            this.Controls.Add(this.limitsGroupBox);
            this.Controls.Add(this.formatGroupBox);
            this.Name = "TimeRangeGeneratorDialog";
            this.Text = "Time Range Generator";
            this.Load += new System.EventHandler(this.DateAndTimesNumberGeneratorDialog_Load);
            this.Controls.SetChildIndex(this.replacementModeGroupBox, 0);
            this.Controls.SetChildIndex(this.iterationsGroupBox, 0);
            this.Controls.SetChildIndex(this.okSimpleButton, 0);
            this.Controls.SetChildIndex(this.cancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.destinationGroupBox, 0);
            this.Controls.SetChildIndex(this.formatGroupBox, 0);
            this.Controls.SetChildIndex(this.limitsGroupBox, 0);
            this.destinationGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.upperLimitTimeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerLimitTimeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperNoLimitCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerNoLimitCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Properties
        /// <summary>
        /// In Simple mode this returns one of the two formats passed to the constructor, and the
        /// Short one unless Long is checked. In Advanced mode it returns whatever is typed in the
        /// format box, which may be empty.
        /// </summary>
        public string Format
        {
            get
            {
                // Mode depends only on the Simple radio, so any state other than Simple counts as
                // Advanced.
                if (Mode != Enums.ModeEnum.Simple)
                {
                    return formatTextEdit.Text;
                }
                else
                {
                    return formatLongCheckEdit.Checked ? _longFormat : _shortFormat;
                }
            }
            set
            {
                // Setting the format also refreshes the limit editors, so limits are shown and
                // typed in the same pattern that will be generated.
                formatTextEdit.Text = value;
                // In Simple mode the setter only changes the Advanced box and the editors, and the
                // getter still returns the Short or Long format.
                UpdateDateFormats(value);
            }
        }
        public CultureInfo Culture
        {
            get
            {
                // Simple mode ignores the culture combo box and always uses the current culture.
                if (Mode == Enums.ModeEnum.Simple)
                {
                    return CultureInfo.CurrentCulture;
                }
                else
                {
                    // The items are the CultureInfo objects added at Load, which is why the cast
                    // holds.
                    return (CultureInfo)cultureComboBoxEdit.SelectedItem;
                }
            }
            set 
            { 
                cultureComboBoxEdit.SelectedItem = value; 
            }
        }
        public DateTime MinTime
        {
            get
            {
                // When "No limit" is checked, the lower bound is the midnight that starts the upper
                // bound's day and the editor's value is ignored.
                return lowerNoLimitCheckEdit.Checked ? MaxTime.Date : lowerLimitTimeEdit.Time;
            }
            set
            {
                // The editor is written even while No limit is checked, and the getter then
                // ignores it.
                lowerLimitTimeEdit.Time = value;
            }
        }
        public DateTime MaxTime
        {
            get
            {
                // When "No limit" is checked, the upper bound is 23:59:59 on the lower editor's day.
                return upperNoLimitCheckEdit.Checked ? lowerLimitTimeEdit.Time.Date.AddSeconds(86399) : upperLimitTimeEdit.Time;
            }
            set
            {
                upperLimitTimeEdit.Time = value;
            }
        }
        public Enums.ModeEnum Mode
        {
            get { return (simpleModeCheckEdit.Checked) ? Enums.ModeEnum.Simple : Enums.ModeEnum.Advanced; }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// This keeps the display, edit format and mask of both limit editors in step with the
        /// active format. For example, switching to the long format makes the limits editable with
        /// seconds if that pattern includes them.
        /// </summary>
        private void UpdateDateFormats(string format)
        {
            lowerLimitTimeEdit.Properties.DisplayFormat.FormatString = format;
            lowerLimitTimeEdit.Properties.EditFormat.FormatString = format;
            lowerLimitTimeEdit.Properties.EditMask = format;
            upperLimitTimeEdit.Properties.DisplayFormat.FormatString = format;
            upperLimitTimeEdit.Properties.EditFormat.FormatString = format;
            upperLimitTimeEdit.Properties.EditMask = format;
        }

        /// <summary>
        /// Both radio buttons share group 1, so checking one unchecks the other. Each handler sets
        /// both panels so that either event leaves the view consistent.
        /// </summary>
        private void simpleModeCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            advancedModePanelControl.Visible = advancedModeCheckEdit.Checked;
            simpleModePanelControl.Visible = simpleModeCheckEdit.Checked;
            // Format is read after the radio has changed, so the format of the new mode is the one
            // applied. Both radios change state on a switch, so this can run twice.
            UpdateDateFormats(Format);
        }

        private void advancedModeCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            advancedModePanelControl.Visible = advancedModeCheckEdit.Checked;
            simpleModePanelControl.Visible = simpleModeCheckEdit.Checked;
            UpdateDateFormats(Format);
        }

        private void DateAndTimesNumberGeneratorDialog_Load(object sender, EventArgs e)
        {
            // CheckedChanged does not fire for the designer's default values, so the panel
            // visibility is set here on first show.
            advancedModePanelControl.Visible = advancedModeCheckEdit.Checked;
            simpleModePanelControl.Visible = simpleModeCheckEdit.Checked;

            // The culture list is filled only when the form loads, and then the current culture is
            // selected.
            cultureComboBoxEdit.Properties.Items.AddRange(
                CultureInfo.GetCultures(CultureTypes.SpecificCultures));
            cultureComboBoxEdit.SelectedItem = CultureInfo.CurrentCulture;
            // Applying the format here covers the constructors that never set Format, so the
            // editors match the active mode on first show.
            UpdateDateFormats(Format);
        }

        /// <summary>
        /// This handler is shared by the format box, the culture combo box and the Short/Long
        /// radios, so any change re-applies the active format to the limit editors.
        /// </summary>
        private void editText_EditValueChanged(object sender, EventArgs e)
        {
            // The Long radio has both Click and CheckedChanged wired here, so one click can apply
            // the format twice, which gives the same result.
            UpdateDateFormats(Format);
        }

        #endregion
    }
}
