/*
 * Base dialog for choosing one plug-in. Subclasses call Populate with their reference objects and
 * a prompt, then read the chosen item from the protected list. OK starts disabled and follows the
 * selection. OK and a double-click both close the dialog with DialogResult OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SyneLia.DataTools.Plugins
{
    /// <summary>
    /// Lists the third-party plug-ins found in the plugins folder and lets the user pick one;
    /// OK needs a selection and a double-click picks at once.
    /// </summary>
    public class ThirdPartyPluginDialog : Ui.Bases.BaseDialog
    {
        private LabelControl promptLabelControl;
        /// <summary>
        /// Protected so that subclasses can read SelectedItem and cast it to their own reference
        /// type.
        /// </summary>
        protected ListBoxControl pluginsListBoxControl;
        private SimpleButton okSimpleButton;
        private SimpleButton cancelSimpleButton;

        public ThirdPartyPluginDialog()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.promptLabelControl = new LabelControl();
            this.pluginsListBoxControl = new ListBoxControl();
            this.okSimpleButton = new SimpleButton();
            this.cancelSimpleButton = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pluginsListBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // promptLabelControl
            // 
            this.promptLabelControl.Location = new Point(12, 12);
            this.promptLabelControl.Name = "promptLabelControl";
            this.promptLabelControl.Size = new Size(300, 13);
            this.promptLabelControl.TabIndex = 0;
            // 
            // pluginsListBoxControl
            // 
            this.pluginsListBoxControl.Location = new Point(12, 31);
            this.pluginsListBoxControl.Name = "pluginsListBoxControl";
            this.pluginsListBoxControl.Size = new Size(336, 200);
            this.pluginsListBoxControl.TabIndex = 1;
            this.pluginsListBoxControl.SelectedIndexChanged += new EventHandler(this.pluginsListBoxControl_SelectedIndexChanged);
            this.pluginsListBoxControl.DoubleClick += new EventHandler(this.pluginsListBoxControl_DoubleClick);
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.DialogResult = DialogResult.OK;
            this.okSimpleButton.Enabled = false;
            this.okSimpleButton.Location = new Point(192, 243);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new Size(75, 23);
            this.okSimpleButton.TabIndex = 2;
            this.okSimpleButton.Text = "&OK";
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = DialogResult.Cancel;
            this.cancelSimpleButton.Location = new Point(273, 243);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new Size(75, 23);
            this.cancelSimpleButton.TabIndex = 3;
            this.cancelSimpleButton.Text = "&Cancel";
            // 
            // ThirdPartyPluginDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new Size(360, 278);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.pluginsListBoxControl);
            this.Controls.Add(this.promptLabelControl);
            this.Name = "ThirdPartyPluginDialog";
            this.Text = "Other Sources";
            ((System.ComponentModel.ISupportInitialize)(this.pluginsListBoxControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Fills the list and says where the plug-ins are looked for when there are none.
        /// </summary>
        protected void Populate(object[] references, string prompt)
        {
            promptLabelControl.Text = references.Length > 0 ? prompt
                : "No third-party plug-ins were found in " + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plugins");
            // Items are added in the order given, so the subclass's ordering is the display order.
            foreach (object reference in references)
                pluginsListBoxControl.Items.Add(reference);
            // Setting the first index raises SelectedIndexChanged, which enables OK. With no
            // references, OK stays disabled.
            if (references.Length > 0)
                pluginsListBoxControl.SelectedIndex = 0;
        }

        private void pluginsListBoxControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selected index of -1 means no selection, and then OK is disabled.
            okSimpleButton.Enabled = pluginsListBoxControl.SelectedIndex >= 0;
        }

        private void pluginsListBoxControl_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on empty space, with nothing selected, does not close the dialog.
            if (pluginsListBoxControl.SelectedIndex >= 0)
                DialogResult = DialogResult.OK;
        }
    }
}
