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
    public class IntegerInputDialog : BaseDialog
    {
        private LabelControl promptLabelControl;
        private SpinEdit valueSpinEdit;
        private LabelControl errorLabelControl;
        private SimpleButton okSimpleButton;
        private SimpleButton cancelSimpleButton;
        private int _min;
        private int _max;

        public IntegerInputDialog()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.promptLabelControl = new LabelControl();
            this.valueSpinEdit = new SpinEdit();
            this.errorLabelControl = new LabelControl();
            this.okSimpleButton = new SimpleButton();
            this.cancelSimpleButton = new SimpleButton();
            this.SuspendLayout();
            // 
            // promptLabelControl
            // 
            this.promptLabelControl.AutoSizeMode = LabelAutoSizeMode.None;
            this.promptLabelControl.Location = new Point(12, 12);
            this.promptLabelControl.Name = "promptLabelControl";
            this.promptLabelControl.Size = new Size(336, 32);
            this.promptLabelControl.TabIndex = 0;
            // 
            // valueSpinEdit
            // 
            this.valueSpinEdit.Location = new Point(12, 50);
            this.valueSpinEdit.Name = "valueSpinEdit";
            this.valueSpinEdit.Properties.IsFloatValue = false;
            this.valueSpinEdit.Size = new Size(120, 20);
            this.valueSpinEdit.TabIndex = 1;
            // 
            // errorLabelControl
            // 
            this.errorLabelControl.Appearance.ForeColor = Color.Red;
            this.errorLabelControl.Appearance.Options.UseForeColor = true;
            this.errorLabelControl.AutoSizeMode = LabelAutoSizeMode.None;
            this.errorLabelControl.Location = new Point(12, 76);
            this.errorLabelControl.Name = "errorLabelControl";
            this.errorLabelControl.Size = new Size(336, 26);
            this.errorLabelControl.TabIndex = 4;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new Point(192, 108);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new Size(75, 23);
            this.okSimpleButton.TabIndex = 2;
            this.okSimpleButton.Text = "&OK";
            this.okSimpleButton.Click += new EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = DialogResult.Cancel;
            this.cancelSimpleButton.Location = new Point(273, 108);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new Size(75, 23);
            this.cancelSimpleButton.TabIndex = 3;
            this.cancelSimpleButton.Text = "&Cancel";
            // 
            // IntegerInputDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new Size(360, 143);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.errorLabelControl);
            this.Controls.Add(this.valueSpinEdit);
            this.Controls.Add(this.promptLabelControl);
            this.Name = "IntegerInputDialog";
            this.Text = "Input";
            this.ResumeLayout(false);
        }

        #endregion

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            decimal value = valueSpinEdit.Value;
            if (value < _min || value > _max)
                errorLabelControl.Text = _max == int.MaxValue
                    ? string.Format("Enter a number of at least {0}.", _min)
                    : string.Format("Enter a number from {0} to {1}.", _min, _max);
            else
                DialogResult = DialogResult.OK;
        }

        public static int? Run(string prompt, int min, int max)
        {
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
                dialog.valueSpinEdit.Value = Math.Min(Math.Max(currentValue, min), max);
                if (dialog.ShowDialog() != DialogResult.OK)
                    return null;
                return (int)dialog.valueSpinEdit.Value;
            }
        }
    }
}
