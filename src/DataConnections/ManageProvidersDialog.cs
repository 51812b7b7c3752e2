/*
 * Lets the user add and remove data source providers held by the host's data source manager. The
 * list is built from the manager on load, and again after each successful add or delete once the
 * manager has saved the change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using SyneLia.DataTools.DataProviders.Providers;

namespace SyneLia.DataTools.DataConnections {
    public partial class ManageProvidersDialog : SyneLia.DataTools.Ui.Bases.BaseDialog {

        public ManageProvidersDialog() {
            InitializeComponent();
        }

        #region Events

        private void ManageProvidersDialog_Load(object sender, EventArgs e) {
            this.PopulateList();
        }

        #endregion

        private void PopulateList() {
            // The nested finally blocks restore EndUpdate and the default cursor even on the early
            // return when no manager exists, which leaves the list empty.
            Cursor.Current = Cursors.WaitCursor;
            try {
                this.providersListBoxControl.BeginUpdate();
                try {
                    this.providersListBoxControl.Items.Clear();
                    if (this.Host.DataSourceManager == null) return;
                    // Only providers whose IsInstalled is false are listed, and the provider
                    // objects themselves are the list items that SelectedProvider casts back.
                    foreach (IDataSourceProvider provider in this.Host.DataSourceManager.DataSourceProviders.Where(provider => !provider.IsInstalled)) {
                        this.providersListBoxControl.Items.Add(provider);
                    }
                } finally {
                    this.providersListBoxControl.EndUpdate();
                }
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Null when nothing is selected.
        /// </summary>
        private IDataSourceProvider SelectedProvider { get { return this.providersListBoxControl.SelectedItem as IDataSourceProvider; } }

        private void addSimpleButton_Click(object sender, EventArgs e) {
            this.AddProvider();
        }

        private void AddProvider() {
            try {
                using (OpenFileDialog ofd = new OpenFileDialog { Filter = "DLL files (*.dll)|*.dll" }) {
                    // Cancelling the file picker, or choosing a path that no longer exists, ends
                    // without any change.
                    if (ofd.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                    string dllFileName = ofd.FileName;
                    if (!File.Exists(dllFileName)) return;
                    // A false result shows a message and skips both saving and refreshing the
                    // list.
                    if (!this.Host.DataSourceManager.RegisterProvider(dllFileName)) {
                        this.Host.ShowMessage("The provider could not be registered.");
                        return;
                    }
                    this.Host.DataSourceManager.Save();
                    this.PopulateList();
                }
            } catch (Exception x) {
                this.Host.ShowException(x);
            }
        }

        private void deleteSimpleButton_Click(object sender, EventArgs e) {
            this.DeleteProvider();
        }

        private void DeleteProvider() {
            if (this.SelectedProvider == null) return;
            // Declining the confirmation leaves the provider registered.
            if (!this.Host.YesNo("Are you sure you want to remove this data source provider?", "Manage Providers", true)) return;
            this.Host.DataSourceManager.UnregisterProvider(this.SelectedProvider);
            this.Host.DataSourceManager.Save();
            this.PopulateList();
        }

   }

}
