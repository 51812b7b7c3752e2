/*
 * Wraps CharacterSelectorControl in a fixed-size dialog with OK and Cancel buttons. The static Run
 * shows the dialog and reads the control's selection.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SyneLia.DataTools.Ui.Bases
{
    /// <summary>
    /// Lets the user tick characters from the ASCII or Unicode table (IHost.GetCharacters).
    /// </summary>
    public class CharacterSelectorDialog : BaseDialog
    {
        private CharacterSelectorControl characterSelectorControl;
        private SimpleButton okSimpleButton;
        private SimpleButton cancelSimpleButton;

        public CharacterSelectorDialog()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.characterSelectorControl = new CharacterSelectorControl();
            this.okSimpleButton = new SimpleButton();
            this.cancelSimpleButton = new SimpleButton();
            this.SuspendLayout();
            // 
            // characterSelectorControl
            // 
            this.characterSelectorControl.Location = new System.Drawing.Point(0, 0);
            this.characterSelectorControl.Name = "characterSelectorControl";
            this.characterSelectorControl.Size = new System.Drawing.Size(536, 503);
            this.characterSelectorControl.TabIndex = 0;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.DialogResult = DialogResult.OK;
            this.okSimpleButton.Location = new System.Drawing.Point(368, 510);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 1;
            this.okSimpleButton.Text = "&OK";
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(449, 510);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 2;
            this.cancelSimpleButton.Text = "&Cancel";
            // 
            // CharacterSelectorDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(536, 541);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.characterSelectorControl);
            this.Name = "CharacterSelectorDialog";
            this.Text = "Select Characters";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Returns the ticked characters in list order (empty when none is ticked), or null when
        /// the dialog is cancelled.
        /// </summary>
        public static string Run()
        {
            // Both buttons carry a DialogResult, so either one closes the dialog. The selection is
            // read before the using block disposes it.
            using (CharacterSelectorDialog dialog = new CharacterSelectorDialog())
                return dialog.ShowDialog() == DialogResult.OK ? dialog.characterSelectorControl.SelectedCharacters : null;
        }
    }
}
