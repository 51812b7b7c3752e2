/*
 * Shows a fixed notice that a feature needs the Professional Edition. It can include a "Don't show
 * this again" box whose choice is remembered for each id in DontShowAgainSettings. The constructor
 * lays the controls out in code. Run decides whether to show the notice and shows it modally. When
 * the box was ticked, Run adds the id to the stored list and saves the settings.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Ui.Resources;

namespace SyneLia.DataTools.Ui.Misc
{
    /// <summary>
    /// The notice that a feature belongs to the Professional edition. With check set, the user may
    /// tick "Don't show this again"; the feature's id then goes into DontShowAgainSettings and the
    /// notice for that id is not shown again.
    /// </summary>
    public class ProfessionalEditionOnlyForm : BaseDialog
    {
        private readonly LabelControl messageLabelControl = new LabelControl();
        private readonly CheckEdit dontShowAgainCheckEdit = new CheckEdit();
        private readonly SimpleButton okSimpleButton = new SimpleButton();

        public ProfessionalEditionOnlyForm()
        {
            Text = "Professional Edition";
            ClientSize = new Size(360, 120);
            messageLabelControl.AutoSizeMode = LabelAutoSizeMode.None;
            messageLabelControl.SetBounds(12, 12, 336, 48);
            messageLabelControl.Text = "This feature is part of the Professional Edition.";
            dontShowAgainCheckEdit.SetBounds(12, 66, 240, 20);
            dontShowAgainCheckEdit.Text = "Don't show this again";
            okSimpleButton.SetBounds(273, 88, 75, 23);
            okSimpleButton.Text = "&OK";
            okSimpleButton.DialogResult = DialogResult.OK;
            AcceptButton = okSimpleButton;
            Controls.AddRange(new Control[] { messageLabelControl, dontShowAgainCheckEdit, okSimpleButton });
        }

        public static void Run(string id, bool check)
        {
            DontShowAgainSettings settings = DontShowAgainSettings.Default;
            // A stored id suppresses the notice only when check is true. With check false the
            // notice always appears, and a null Items list counts as nothing stored.
            if (check && settings.Items != null && settings.Items.Contains(id))
                return;
            using (ProfessionalEditionOnlyForm form = new ProfessionalEditionOnlyForm())
            {
                // With check false the box is hidden and so cannot be ticked, and the return below
                // ignores it in that case anyway.
                form.dontShowAgainCheckEdit.Visible = check;
                form.ShowDialog();
                if (!check || !form.dontShowAgainCheckEdit.Checked) return;
                // Items may be null when no id has been stored yet, so the collection is created
                // on demand before the first Add.
                if (settings.Items == null) settings.Items = new System.Collections.Specialized.StringCollection();
                // The id is added without a duplicate test. That is enough here, because reaching
                // this line with check true means the earlier lookup did not find the id.
                settings.Items.Add(id);
                // Save writes the list back to the settings store, so the choice outlasts this
                // session.
                settings.Save();
            }
        }
    }
}
