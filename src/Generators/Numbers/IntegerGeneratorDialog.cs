/*
 * Adapts the base number generator dialog to integers: each constructor runs InitializeComponent,
 * which reconfigures the inherited limit and step editors and sets the dialog's size and title.
 */
using SyneLia.DataTools.Generators.Numbers;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.Numbers
{
    public class IntegerGeneratorDialog : BaseNumberGeneratorDialog
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer container, if any, only on an explicit dispose, then lets the base
        /// dialog release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Limit and step editors accept whole numbers only: float entry is turned off and the mask
        /// shows no decimals.
        /// </summary>
        private void InitializeComponent()
        {
            this.sequencingGroupBox.SuspendLayout();
            this.randomCheckEdit.Properties.BeginInit();
            this.descendingOrderCheckEdit.Properties.BeginInit();
            this.ascendingOrderCheckEdit.Properties.BeginInit();
            this.destinationGroupBox.SuspendLayout();
            this.destinationFieldComboBoxEdit.Properties.BeginInit();
            this.limitsGroupBox.SuspendLayout();
            this.upperNoLimitCheckEdit.Properties.BeginInit();
            this.lowerNoLimitCheckEdit.Properties.BeginInit();
            this.upperLimitSpinEdit.Properties.BeginInit();
            this.lowerLimitSpinEdit.Properties.BeginInit();
            this.stepSpinEdit.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // upperLimitSpinEdit
            // 
            this.upperLimitSpinEdit.Properties.IsFloatValue = false;
            this.upperLimitSpinEdit.Properties.Mask.EditMask = "N00";
            // 
            // lowerLimitSpinEdit
            // 
            this.lowerLimitSpinEdit.Properties.IsFloatValue = false;
            this.lowerLimitSpinEdit.Properties.Mask.EditMask = "N00";
            // 
            // stepSpinEdit
            // 
            this.stepSpinEdit.Properties.IsFloatValue = false;
            this.stepSpinEdit.Properties.Mask.EditMask = "N00";
            // 
            // IntegerGeneratorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 595);
            this.Name = "IntegerGeneratorDialog";
            this.Text = "Integer Sequence";
            this.sequencingGroupBox.ResumeLayout(false);
            this.randomCheckEdit.Properties.EndInit();
            this.descendingOrderCheckEdit.Properties.EndInit();
            this.ascendingOrderCheckEdit.Properties.EndInit();
            this.destinationGroupBox.ResumeLayout(false);
            this.destinationFieldComboBoxEdit.Properties.EndInit();
            this.limitsGroupBox.ResumeLayout(false);
            this.limitsGroupBox.PerformLayout();
            this.upperNoLimitCheckEdit.Properties.EndInit();
            this.lowerNoLimitCheckEdit.Properties.EndInit();
            this.upperLimitSpinEdit.Properties.EndInit();
            this.lowerLimitSpinEdit.Properties.EndInit();
            this.stepSpinEdit.Properties.EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Parameterless constructor skips the worksheet-aware base constructor.
        /// </summary>
        public IntegerGeneratorDialog() { InitializeComponent(); }

        public IntegerGeneratorDialog(IWorksheet worksheet) : base(worksheet)
        {
            InitializeComponent();
           
        }
    }
}
