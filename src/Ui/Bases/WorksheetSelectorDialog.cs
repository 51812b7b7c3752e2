/*
 * Shows the open worksheets in a WorksheetSelectorControl inside a modal dialog and hands back the
 * ones the user ticked. Run builds the dialog and, when given a worksheet, attaches a Shown
 * handler that ticks it. It reads SelectedWorksheets back only when the dialog ends with OK, which
 * is set by the OK button's DialogResult.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Ui.Bases
{
    /// <summary>
    /// Lets the user tick several of the open worksheets (IHost.SelectWorksheets).
    /// </summary>
    public class WorksheetSelectorDialog : BaseDialog
    {
        /// <summary>
        /// Holds the checklist whose SelectedWorksheets is both written by the Shown handler and
        /// read back as the result.
        /// </summary>
        private WorksheetSelectorControl worksheetSelectorControl;
        private SimpleButton okSimpleButton;
        private SimpleButton cancelSimpleButton;

        public WorksheetSelectorDialog()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.worksheetSelectorControl = new WorksheetSelectorControl();
            this.okSimpleButton = new SimpleButton();
            this.cancelSimpleButton = new SimpleButton();
            this.SuspendLayout();
            // 
            // worksheetSelectorControl
            // 
            this.worksheetSelectorControl.Location = new System.Drawing.Point(12, 12);
            this.worksheetSelectorControl.Name = "worksheetSelectorControl";
            this.worksheetSelectorControl.Size = new System.Drawing.Size(344, 352);
            this.worksheetSelectorControl.TabIndex = 0;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.DialogResult = DialogResult.OK;
            this.okSimpleButton.Location = new System.Drawing.Point(200, 376);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 1;
            this.okSimpleButton.Text = "&OK";
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(281, 376);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 2;
            this.cancelSimpleButton.Text = "&Cancel";
            // 
            // WorksheetSelectorDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(368, 411);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.worksheetSelectorControl);
            this.Name = "WorksheetSelectorDialog";
            this.Text = "Select Worksheets";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Lists the open worksheets with autoselectWorksheet ticked (none when null) and returns
        /// the ticked ones; an empty array when the dialog is cancelled.
        /// </summary>
        public static IWorksheet[] Run(IWorksheet autoselectWorksheet)
        {
            // The using block disposes the dialog only after the return expression has read
            // SelectedWorksheets, so the array is taken while the control still exists.
            using (WorksheetSelectorDialog dialog = new WorksheetSelectorDialog())
            {
                // The control lists the sheets in its own Load, so the tick is set once shown.
                if (autoselectWorksheet != null)
                    dialog.Shown += (sender, e) => dialog.worksheetSelectorControl.SelectedWorksheets = new IWorksheet[] { autoselectWorksheet };
                // Escape maps to the Cancel button through CancelButton, and the close box also
                // yields Cancel, so every outcome other than OK gives a new empty array.
                return dialog.ShowDialog() == DialogResult.OK ? dialog.worksheetSelectorControl.SelectedWorksheets : new IWorksheet[0];
            }
        }
    }
}
