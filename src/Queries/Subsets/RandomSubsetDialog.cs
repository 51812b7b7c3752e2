/*
 * Dialog that asks for a subset size either as a fixed row count or as a percentage, chosen by two
 * radio-style check edits in one group. Entering either editor selects its radio, and the
 * percentage label follows the trackbar. Callers read Value together with FixedNumber to know
 * which unit Value holds.
 */
using System;
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Queries.Subsets
{
    public partial class RandomSubsetDialog : BaseDialog
    {
        int _maxRows;

        public RandomSubsetDialog()
        {
            InitializeComponent();
        }

        public RandomSubsetDialog(int maxRows) : this()
        {
            // Becomes the spin edit's upper limit when the form loads.
            _maxRows = maxRows;
        }

        private void RandomSubsetDialog_Load(object sender, EventArgs e)
        {
            this.percentageCheckEdit.Checked = true;
            // Load overrides the designer's starting values, so the dialog always opens at 10%
            // with 10 as the fixed count.
            this.percentageTrackBarControl.Value = 10;

            this.fixedSpinEdit.Value = 10;
            
            this.fixedSpinEdit.Properties.MaxValue = _maxRows;

            this.percentageTrackBarControl.Focus();

            this.UpdatePercentageLabel();
        }

        public int Value
        {
            get
            {
                // Convert.ToInt32 turns the spin edit's decimal into an int; the spin edit only
                // accepts whole values.
                if (this.fixedCheckEdit.Checked) return Convert.ToInt32(this.fixedSpinEdit.Value);

                return this.percentageTrackBarControl.Value;
            }
        }

        public bool FixedNumber
        {
            get { return this.fixedCheckEdit.Checked; }
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void percentageTrackBarControl_ValueChanged(object sender, EventArgs e)
        {
            this.UpdatePercentageLabel();
        }

        private void UpdatePercentageLabel()
        {
            this.percentageLabelControl.Text = string.Format("{0} {1}", this.percentageTrackBarControl.Value, "%");
        }

        private void fixedSpinEdit_Enter(object sender, EventArgs e)
        {
            this.fixedCheckEdit.Checked = true;
        }

        private void percentageTrackBarControl_Enter(object sender, EventArgs e)
        {
            this.percentageCheckEdit.Checked = true;
        }

        private void RandomSubsetDialog_Shown(object sender, EventArgs e)
        {
            this.percentageTrackBarControl.Focus();
        }
    }
}
