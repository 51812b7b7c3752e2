/*
 * Shows one editor under a prompt, with a red line for the reason and OK / Cancel below. The base
 * constructor builds the labels and buttons first. A subclass then places its editor with
 * SetEditor. Each OK click runs the virtual Check, and the dialog stays open while Check returns a
 * reason.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SyneLia.DataTools.Ui.Bases
{
    /// <summary>
    /// A prompt over one editor, the reason a value is refused under it, and OK / Cancel: OK closes the
    /// dialog only when Check finds nothing wrong. The string, integer and add-column dialogs add their
    /// editor (SetEditor) and their check.
    /// </summary>
    public class InputDialog : BaseDialog
    {
        protected LabelControl promptLabelControl;
        private LabelControl errorLabelControl;
        private SimpleButton okSimpleButton;
        private SimpleButton cancelSimpleButton;

        public InputDialog()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.promptLabelControl = new LabelControl();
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
            // errorLabelControl
            // 
            this.errorLabelControl.Appearance.ForeColor = Color.Red;
            this.errorLabelControl.Appearance.Options.UseForeColor = true;
            this.errorLabelControl.AutoSizeMode = LabelAutoSizeMode.None;
            this.errorLabelControl.Name = "errorLabelControl";
            this.errorLabelControl.Size = new Size(336, 26);
            this.errorLabelControl.TabIndex = 4;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new Size(75, 23);
            this.okSimpleButton.TabIndex = 2;
            this.okSimpleButton.Text = "&OK";
            this.okSimpleButton.Click += new EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = DialogResult.Cancel;
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new Size(75, 23);
            this.cancelSimpleButton.TabIndex = 3;
            this.cancelSimpleButton.Text = "&Cancel";
            // 
            // InputDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.CancelButton = this.cancelSimpleButton;
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.errorLabelControl);
            this.Controls.Add(this.promptLabelControl);
            this.Name = "InputDialog";
            this.Text = "Input";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>Puts the editor under the prompt (its size as set) and the reason and the buttons under it.</summary>
        protected void SetEditor(Control editor)
        {
            editor.Location = new Point(12, 50);
            editor.TabIndex = 1;
            Controls.Add(editor);
            // Each row is placed from the one above, so a taller editor pushes the reason, the
            // buttons and the client height down. The add-column memo of height 120 ends at 170,
            // which puts the reason at 176, OK at 208 and the client height at 243.
            errorLabelControl.Location = new Point(12, editor.Bottom + 6);
            okSimpleButton.Location = new Point(192, errorLabelControl.Bottom + 6);
            cancelSimpleButton.Location = new Point(273, okSimpleButton.Top);
            ClientSize = new Size(360, okSimpleButton.Bottom + 12);
        }

        /// <summary>Null when the value is acceptable, otherwise the reason shown under the editor.</summary>
        protected virtual string Check()
        {
            return null;
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            string error = Check();
            // A passing check clears any earlier reason. A failing one leaves DialogResult unset,
            // so the modal loop keeps the dialog open.
            errorLabelControl.Text = error ?? string.Empty;
            if (error == null)
                DialogResult = DialogResult.OK;
        }
    }
}
