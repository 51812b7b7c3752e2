/*
 * Extends the base single-column generator dialog with a pattern text box, a simple/advanced radio
 * pair and a separate history of recent patterns for each mode. The mode and both histories live
 * in PatternGeneratorSettings. Load restores the mode, each mode change reloads that mode's
 * history into the combo, and picking an entry copies it into the text box. OK moves the pattern
 * to the front of that history and saves the settings.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using static SyneLia.DataTools.Generators.Enums;
using SyneLia.DataTools.Interfaces.HostApplication;
using DevExpress.XtraEditors;

#endregion

namespace SyneLia.DataTools.Generators.Patterns
{
    public class PatternGeneratorDialog : BaseSingleColumnGeneratorDialog
    {
        #region Private Constants

        /// <summary>
        /// Most patterns kept in each mode's history; inserting an eleventh drops the oldest.
        /// </summary>
        private const int HistoryCount = 10;

        #endregion

        #region Private Member Variables

        private IContainer components = null;
        protected GroupBox patternGroupBox;
        private CheckEdit advancedModeCheckEdit;
        private CheckEdit simpleModeCheckEdit;
        /// <summary>
        /// The designer puts this at the same spot as patternTextEdit but 15 pixels wider and
        /// behind it, so only its drop-down end shows; it acts as the history picker for the text
        /// box.
        /// </summary>
        protected ComboBoxEdit patternComboBoxEdit;
        private LabelControl patternHelpLabelControl;
        private TextEdit patternTextEdit;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PatternGeneratorDialog" /> class.
        /// </summary>
        public PatternGeneratorDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PatternGeneratorDialog" /> class.
        /// </summary>
        /// <param name="worksheet">The worksheet.</param>
        public PatternGeneratorDialog(IWorksheet worksheet)
            : base(worksheet)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets/sets the pattern.
        /// </summary>
        /// <value>The pattern.</value>
        public string Pattern
        {
            get { return patternTextEdit.Text; }
            set { patternTextEdit.Text = value; }
        }

        /// <summary>
        /// Gets the mode.
        /// </summary>
        /// <value>The mode.</value>
        public ModeEnum Mode
        {
            get { return (simpleModeCheckEdit.Checked) ? ModeEnum.Simple : ModeEnum.Advanced; }
        }

        #endregion

        #region Methods

		/// <summary>
		/// Clearing first means switching modes shows only the chosen mode's history, never both.
		/// </summary>
		private void LoadSettings()
		{
            patternComboBoxEdit.Properties.Items.Clear();
			if (simpleModeCheckEdit.Checked)
			{
				patternComboBoxEdit.Properties.Items.AddRange(PatternGeneratorSettings.Default.SimplePatternHistory);
			}
			else
			{
				patternComboBoxEdit.Properties.Items.AddRange(PatternGeneratorSettings.Default.AdvancedPatternHistory);
			}
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Both radios share one group, so a switch checks one and unchecks the other, raising both
		/// events and loading the same list twice.
		/// </summary>
		private void simpleModeCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            LoadSettings();
        }

        private void advancedModeCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            LoadSettings();
        }

		private void PatternGeneratorDialog_Load(object sender, EventArgs e)
		{
			simpleModeCheckEdit.Checked = PatternGeneratorSettings.Default.SimpleMode;
			advancedModeCheckEdit.Checked = !PatternGeneratorSettings.Default.SimpleMode;
			// Called directly because when the saved mode matches the designer default of simple
			// mode, setting Checked changes nothing and raises no event to load the history.
			LoadSettings();
		}

		/// <summary>
		/// Remove drops an earlier copy, so re-entering a stored pattern keeps the count at most
		/// 10, while a new pattern added to a full list makes 11 and RemoveAt(10) drops the oldest.
		/// An empty pattern leaves the history unchanged, but the mode is still stored and saved.
		/// </summary>
		private void okSimpleButton_Click(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(patternTextEdit.Text))
			{
				if (simpleModeCheckEdit.Checked)
				{
					PatternGeneratorSettings.Default.SimplePatternHistory.Remove(patternTextEdit.Text);
					PatternGeneratorSettings.Default.SimplePatternHistory.Insert(0, patternTextEdit.Text);
					if (PatternGeneratorSettings.Default.SimplePatternHistory.Count > HistoryCount) PatternGeneratorSettings.Default.SimplePatternHistory.RemoveAt(HistoryCount);
				}
				else
				{
					PatternGeneratorSettings.Default.AdvancedPatternHistory.Remove(patternTextEdit.Text);
					PatternGeneratorSettings.Default.AdvancedPatternHistory.Insert(0, patternTextEdit.Text);
					if (PatternGeneratorSettings.Default.AdvancedPatternHistory.Count > HistoryCount) PatternGeneratorSettings.Default.AdvancedPatternHistory.RemoveAt(HistoryCount);
				}
			}

			PatternGeneratorSettings.Default.SimpleMode = simpleModeCheckEdit.Checked;
			PatternGeneratorSettings.Default.Save();
		}

		private void patternComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (patternComboBoxEdit.SelectedIndex > -1)
			{
				patternTextEdit.Text = (string)patternComboBoxEdit.SelectedItem;
				// Resetting the index lets the same entry be picked again; any change event this
				// raises sees -1 and is skipped by the check above.
				patternComboBoxEdit.SelectedIndex = -1;
			}
		}

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.patternGroupBox = new System.Windows.Forms.GroupBox();
            this.patternTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.patternComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.patternHelpLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.advancedModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.simpleModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.destinationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).BeginInit();
            this.patternGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patternTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patternComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleModeCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(151, 427);
            this.okSimpleButton.TabIndex = 4;
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(232, 427);
            this.cancelSimpleButton.TabIndex = 5;
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Location = new System.Drawing.Point(12, 202);
            this.iterationsGroupBox.TabIndex = 2;
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Location = new System.Drawing.Point(13, 302);
            this.replacementModeGroupBox.TabIndex = 3;
            // 
            // patternGroupBox
            // 
            this.patternGroupBox.Controls.Add(this.patternTextEdit);
            this.patternGroupBox.Controls.Add(this.patternComboBoxEdit);
            this.patternGroupBox.Controls.Add(this.patternHelpLabelControl);
            this.patternGroupBox.Controls.Add(this.advancedModeCheckEdit);
            this.patternGroupBox.Controls.Add(this.simpleModeCheckEdit);
            this.patternGroupBox.Location = new System.Drawing.Point(12, 87);
            this.patternGroupBox.Name = "patternGroupBox";
            this.patternGroupBox.Size = new System.Drawing.Size(300, 109);
            this.patternGroupBox.TabIndex = 1;
            this.patternGroupBox.TabStop = false;
            this.patternGroupBox.Text = " Pattern ";
            // 
            // patternTextEdit
            // 
            this.patternTextEdit.Location = new System.Drawing.Point(19, 45);
            this.patternTextEdit.Name = "patternTextEdit";
            this.patternTextEdit.Size = new System.Drawing.Size(240, 20);
            this.patternTextEdit.TabIndex = 2;
            // 
            // patternComboBoxEdit
            // 
            this.patternComboBoxEdit.Location = new System.Drawing.Point(19, 45);
            this.patternComboBoxEdit.Name = "patternComboBoxEdit";
            this.patternComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.patternComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.patternComboBoxEdit.Size = new System.Drawing.Size(255, 20);
            this.patternComboBoxEdit.TabIndex = 4;
            this.patternComboBoxEdit.TabStop = false;
            this.patternComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.patternComboBoxEdit_SelectedIndexChanged);
            // 
            // patternHelpLabelControl
            // 
            this.patternHelpLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.patternHelpLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.patternHelpLabelControl.Appearance.Options.UseFont = true;
            this.patternHelpLabelControl.Appearance.Options.UseForeColor = true;
            this.patternHelpLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.patternHelpLabelControl.Location = new System.Drawing.Point(19, 71);
            this.patternHelpLabelControl.Name = "patternHelpLabelControl";
            this.patternHelpLabelControl.Size = new System.Drawing.Size(146, 13);
            this.patternHelpLabelControl.TabIndex = 3;
            this.patternHelpLabelControl.Text = "Help with using string patterns";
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
            // PatternGeneratorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(325, 467);
            this.Controls.Add(this.patternGroupBox);
            this.Name = "PatternGeneratorDialog";
            this.Text = "Regex Pattern Generator Dialog";
            this.Load += new System.EventHandler(this.PatternGeneratorDialog_Load);
            this.Controls.SetChildIndex(this.iterationsGroupBox, 0);
            this.Controls.SetChildIndex(this.replacementModeGroupBox, 0);
            this.Controls.SetChildIndex(this.okSimpleButton, 0);
            this.Controls.SetChildIndex(this.cancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.destinationGroupBox, 0);
            this.Controls.SetChildIndex(this.patternGroupBox, 0);
            this.destinationGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).EndInit();
            this.patternGroupBox.ResumeLayout(false);
            this.patternGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patternTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patternComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedModeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleModeCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
