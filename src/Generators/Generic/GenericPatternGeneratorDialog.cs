/*
 * Shows a single-column generator dialog with a pattern section added to the base layout. The
 * section holds a pattern text box, a help label and two check edits that share RadioGroupIndex 1,
 * so they act as one radio pair. Simple mode starts checked. Callers read the entered text through
 * Pattern and the chosen mode through Mode after the dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SyneLia.DataTools.Generators.Generic
{
    /// <summary>
    /// This generator will allow you to generate a new column of data based on a pattern
    /// that you define which will reference any other columns and allow you to
    /// be very generic in your generation rule.
    /// </summary>
    public class GenericPatternGeneratorDialog : BaseSingleColumnGeneratorDialog
    {
        protected GroupBox patternGroupBox;
        private TextEdit patternTextEdit;
        private LabelControl patternHelpLabelControl;
        private CheckEdit advancedModeCheckEdit;
        private CheckEdit simpleModeCheckEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Moves the base dialog's destination, iterations and replacement-mode groups and its
        /// buttons, and fits the pattern group in at y 87 between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.patternGroupBox = new System.Windows.Forms.GroupBox();
            this.patternTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.patternHelpLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.advancedModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.simpleModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.destinationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).BeginInit();
            this.patternGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patternTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleModeCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // destinationGroupBox
            // 
            this.destinationGroupBox.Location = new System.Drawing.Point(12, 12);
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(156, 427);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(237, 427);
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Location = new System.Drawing.Point(12, 202);
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Location = new System.Drawing.Point(12, 302);
            // 
            // patternGroupBox
            // 
            this.patternGroupBox.Controls.Add(this.patternTextEdit);
            this.patternGroupBox.Controls.Add(this.patternHelpLabelControl);
            this.patternGroupBox.Controls.Add(this.advancedModeCheckEdit);
            this.patternGroupBox.Controls.Add(this.simpleModeCheckEdit);
            this.patternGroupBox.Location = new System.Drawing.Point(12, 87);
            this.patternGroupBox.Name = "patternGroupBox";
            this.patternGroupBox.Size = new System.Drawing.Size(300, 109);
            this.patternGroupBox.TabIndex = 5;
            this.patternGroupBox.TabStop = false;
            this.patternGroupBox.Text = " String / Pattern ";
            // 
            // patternTextEdit
            // 
            this.patternTextEdit.Location = new System.Drawing.Point(19, 45);
            this.patternTextEdit.Name = "patternTextEdit";
            this.patternTextEdit.Size = new System.Drawing.Size(255, 20);
            this.patternTextEdit.TabIndex = 2;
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
            this.advancedModeCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style9;
            this.advancedModeCheckEdit.Properties.RadioGroupIndex = 1;
            this.advancedModeCheckEdit.Size = new System.Drawing.Size(118, 19);
            this.advancedModeCheckEdit.TabIndex = 1;
            this.advancedModeCheckEdit.TabStop = false;
            // 
            // simpleModeCheckEdit
            // 
            this.simpleModeCheckEdit.EditValue = true;
            this.simpleModeCheckEdit.Location = new System.Drawing.Point(19, 20);
            this.simpleModeCheckEdit.Name = "simpleModeCheckEdit";
            this.simpleModeCheckEdit.Properties.Caption = "Simple mode";
            this.simpleModeCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style9;
            this.simpleModeCheckEdit.Properties.RadioGroupIndex = 1;
            this.simpleModeCheckEdit.Size = new System.Drawing.Size(106, 19);
            this.simpleModeCheckEdit.TabIndex = 0;
            // 
            // DefaultPatternGeneratorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(330, 467);
            this.Controls.Add(this.patternGroupBox);
            this.Name = "DefaultPatternGeneratorDialog";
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
            ((System.ComponentModel.ISupportInitialize)(this.advancedModeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleModeCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Create a new instance.
        /// </summary>
        public GenericPatternGeneratorDialog(string title)
        {
            // This has to run before Pattern or Mode is used, because both read the controls it
            // creates.
            InitializeComponent();
            Text = title;
        }

        /// <summary>
        /// Create a new instance that will process the specified worksheet.
        /// </summary>
        /// <param name="worksheet">Worksheet to process.</param>
        public GenericPatternGeneratorDialog(SyneLia.DataTools.Interfaces.HostApplication.IWorksheet worksheet, string title)
            : base(worksheet)
        {
            InitializeComponent();
            Text = title;
        }

        public string Pattern
        {
            get
            {
                return (patternTextEdit.Text);
            }
            set
            {
                patternTextEdit.Text = value;
            }
        }

        public Enums.ModeEnum Mode
        {
            get
            {
                // The shared radio group means exactly one box is checked, so an unchecked simple
                // box means Advanced.
                return((simpleModeCheckEdit.Checked) ? Enums.ModeEnum.Simple : Enums.ModeEnum.Advanced);
            }
        }
    }
}
