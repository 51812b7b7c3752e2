/*
 * Asks for a whole number in a spin editor placed by the base's SetEditor. Run normalises the
 * maximum and stores the bounds both in the spin editor and in the fields Check reads. It returns
 * the spin value only after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SyneLia.DataTools.Ui.Bases
{
    /// <summary>
    /// Asks for a whole number (IHost.IntegerInput). A maximum of 0, or one below the minimum,
    /// means no maximum: callers pass 0 when only the minimum matters.
    /// </summary>
    public class IntegerInputDialog : InputDialog
    {
        private SpinEdit valueSpinEdit;
        private int _min;
        private int _max;

        public IntegerInputDialog()
        {
            valueSpinEdit = new SpinEdit { Name = "valueSpinEdit", Size = new Size(120, 20) };
            valueSpinEdit.Properties.IsFloatValue = false;
            SetEditor(valueSpinEdit);
            Name = "IntegerInputDialog";
        }

        protected override string Check()
        {
            decimal value = valueSpinEdit.Value;
            if (value >= _min && value <= _max)
                return null;
            // _max is int.MaxValue only when Run replaced a missing maximum, so that case gets the
            // one-bound message: min 1 and max 0 give "at least 1".
            return _max == int.MaxValue
                ? string.Format("Enter a number of at least {0}.", _min)
                : string.Format("Enter a number from {0} to {1}.", _min, _max);
        }

        public static int? Run(string prompt, int min, int max)
        {
            // This form starts the editor at the minimum.
            return Run(prompt, min, min, max);
        }

        /// <summary>
        /// Returns the accepted number, or null when the dialog is cancelled.
        /// </summary>
        public static int? Run(string prompt, int currentValue, int min, int max)
        {
            if (max == 0 || max < min)
                max = int.MaxValue;
            using (IntegerInputDialog dialog = new IntegerInputDialog())
            {
                dialog._min = min;
                dialog._max = max;
                dialog.promptLabelControl.Text = prompt;
                dialog.valueSpinEdit.Properties.MinValue = min;
                dialog.valueSpinEdit.Properties.MaxValue = max;
                // The starting value is clamped into range: currentValue 50 with min 1 and max 10
                // shows 10, and -5 with min 0 shows 0.
                dialog.valueSpinEdit.Value = Math.Min(Math.Max(currentValue, min), max);
                if (dialog.ShowDialog() != DialogResult.OK)
                    return null;
                // The accepted value lies between two int bounds, so the cast cannot overflow.
                return (int)dialog.valueSpinEdit.Value;
            }
        }
    }
}
