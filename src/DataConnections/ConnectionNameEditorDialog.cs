/*
 * Modal dialog for renaming a connection string entry and editing its description. It rejects a
 * blank name or a name already used by another entry in the same list. Run fills the fields, shows
 * the dialog, and copies the edited values back onto the entry only when OK is confirmed.
 */
using System;
using System.Windows.Forms;

using SyneLia.DataTools.ConnectionStrings.Storage;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.DataConnections {
    public partial class ConnectionNameEditorDialog : SyneLia.DataTools.Ui.Bases.BaseDialog {
        
        public ConnectionNameEditorDialog() {
            InitializeComponent();
        }

        private void ConnectionNameEditorDialog_Load(object sender, EventArgs e) {
        }

        private void ConnectionNameEditorDialog_Shown(object sender, EventArgs e) {
            this.nameTextEdit.Focus();
        }

        private void okSimpleButton_Click(object sender, EventArgs e) {
            // Trimming here matches the trimmed value Run stores, so "  a  " is both checked and
            // saved as "a".
            string name = this.nameTextEdit.Text.Trim();
            if (string.IsNullOrEmpty(name)) {
                if (EngineApi.Host != null)
                    EngineApi.Host.ShowMessage("You must specify a name for this connection.");
                else MessageBox.Show("You must specify a name for this connection.");
                return;
            }

            foreach (ConnectionString container in _containerList.ConnectionStrings) {
                // The name match is exact and case-sensitive, and the entry being edited is
                // skipped so that keeping its current name passes.
                if (container.Name == name && container != _container) {
                    if (EngineApi.Host != null)
                        EngineApi.Host.ShowMessage("The name you specified already exists.");
                    else MessageBox.Show("The name you specified already exists.");
                    return;
                }
            }

            // Setting DialogResult closes the modal dialog, while the early returns above keep it
            // open so the name can be corrected.
            this.DialogResult = DialogResult.OK;

        }

        private ConnectionString _container;

        private ConnectionStringList _containerList;

        public static bool Run(ConnectionString container, ConnectionStringList containerList) {
            using (ConnectionNameEditorDialog dialog = new ConnectionNameEditorDialog()) {
                // A null entry returns false without the dialog being shown.
                if (container == null) return false;
                dialog._container = container;
                dialog._containerList = containerList;
                dialog.nameTextEdit.Text = dialog._container.Name;
                dialog.descriptionMemoEdit.Text = dialog._container.Description;
                // Cancelling or closing the window returns false and leaves the entry unchanged;
                // the description is stored untrimmed.
                if (dialog.ShowDialog() != DialogResult.OK) return false;
                container.Name = dialog.nameTextEdit.Text.Trim();
                container.Description = dialog.descriptionMemoEdit.Text;
                return true;
            }

        }

    }

}
