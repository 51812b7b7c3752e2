/*
 * Lists saved connection strings grouped by data source provider and lets the user create, edit,
 * rename, delete, test and pick one. Providers and placeholders from Host.DataSourceManager become
 * items in a navigation bar, and clicking a provider binds the grid to that provider's list inside
 * a container keyed by the provider's UniqueName. The container is read from an XML string in
 * application settings at construction and written back by SaveSettings when the form closes,
 * after a new connection is added, and when the selected link changes. Selecting a connection
 * stores the provider and connection names so the next showing focuses them again, unless
 * FilterBySpecificProvider has already fixed the provider. The actions work on
 * SelectedDataProvider and FocusedConnectionString, and UpdateContexts enables the row buttons
 * from the focused row.
 */
#region Using Directives

using System;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using SyneLia.DataTools.ConnectionStrings.Storage;
using SyneLia.DataTools.DataConnections.Storage;
using SyneLia.DataTools.DataProviders.Providers;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.DataProviders;
using static SyneLia.DataTools.Interfaces.EngineApi;
using SyneLia.DataTools.Interfaces.Exceptions;
using SyneLia.DataTools.Ui.Bases;

#endregion

namespace SyneLia.DataTools.DataConnections
{
    public partial class ConnectionStringDialog : BaseDialog
    {
        /// <summary>
        /// Maps each provider UniqueName to its list of saved connections; the grid binds directly
        /// to one of these lists, so adding or removing items here changes what the grid shows
        /// after a refresh.
        /// </summary>
        private ConnectionStringContainer _connectionStringContainer;
        private NavBarItemLink _previousLink = null;
        /// <summary>
        /// Set by FilterBySpecificProvider so that PreSelectPreviousChoice does not replace the
        /// provider chosen by the caller.
        /// </summary>
        private bool _specific = false;
        /// <summary>
        /// Assigned only by ShowConnections, and only when both the provider and the container are
        /// non-null; every action reads it through SelectedDataProvider.
        /// </summary>
        private IDataSourceProvider _selectedDataProvider = null;

        public ConnectionStringDialog()
            : this(true)
        {
        }

        /// <summary>
        /// When true, Select is visible and a double click selects; when false, a double click
        /// opens the editor instead.
        /// </summary>
        private bool _selectMode = true;

        public ConnectionStringDialog(bool selectMode)
        {
            // Controls must exist before SetupForm fills the navigation group and loads settings.
            InitializeComponent();
            _selectMode = selectMode;
            SetupForm();
        }

        #region Events

        #region ConnectionStringDialog

        private void ConnectionStringDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveSettings();
        }

        private void ConnectionStringDialog_Shown(object sender, EventArgs e)
        {
            selectSimpleButton.Visible = _selectMode;
            PreSelectPreviousChoice();
            gridControl.Focus();
        }

        #endregion

        #region navBarControl

        private void navBarControl_SelectedLinkChanged(object sender, NavBarSelectedLinkChangedEventArgs e)
        {
            // Persists the container before the link changes, so edits made under the previous
            // provider are kept.
            SaveSettings();
            _previousLink = e.Link;
        }

        #endregion

        #region navBarItem

        private void navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowConnections(e.Link.Item.Tag as IDataSourceProvider);
        }

        private void placeholderItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowPlaceholderInfo(e.Link.Item.Tag as IDataSourceProviderPlaceholder);
        }

        private void ShowPlaceholderInfo(IDataSourceProviderPlaceholder dataSourceProviderPlaceholder)
        {
            // The placeholder reports whether the set of providers changed, and only then is the
            // navigation list rebuilt.
            if (dataSourceProviderPlaceholder.ShowPlaceholderInfo())
                SetupProviders();
        }

        #endregion


        #region TestSimpleButton

        private void testSimpleButton_Click(object sender, EventArgs e)
        {
            TestConnection();
        }

        #endregion

        #region gridView

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            UpdateContexts();
        }

        #endregion

        #region DeleteSimpleButton

        private void deleteSimpleButton_Click(object sender, EventArgs e)
        {
            DeleteConnection();
        }

        #endregion

        #region NewSimpleButton

        private void newSimpleButton_Click(object sender, EventArgs e)
        {
            NewConnection();
        }

        #endregion

        #region SelectSimpleButton

        private void selectSimpleButton_Click(object sender, EventArgs e)
        {
            SelectConnection();
        }

        #endregion

        #region gridControl

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // The double click follows the same rule as the visible buttons: picking in select
            // mode, editing otherwise.
            if (_selectMode)
                SelectConnection();
            else
                EditConnection();
        }

        #endregion

        #region EditSimpleButton

        private void editSimpleButton_Click(object sender, EventArgs e)
        {
            EditConnection();
        }

        #endregion

        #region RenameSimpleButton

        private void renameSimpleButton_Click(object sender, EventArgs e)
        {
            RenameConnection();
        }

        #endregion

        #endregion

        #region Setup

        private void SetupForm()
        {
            // Loads the connections before the provider items are built; ShowConnections returns
            // early while the container is null.
            DeserializeSettings(Settings.Default.ConnectionStrings);
            SetupProviders();
        }

        private void SetupProviders()
        {
            // The try/finally makes sure EndUpdate runs even when the method returns early because
            // there is no DataSourceManager.
            navBarControl.BeginUpdate();
            try
            {
                navBarControl.Items.Clear();
                if (Host.DataSourceManager == null) return;
                // Real providers are added first and placeholders after them; each item keeps its
                // object in Tag and gets its own click handler, which is how the handlers and the
                // Find methods tell the two kinds apart.
                foreach (var dataProvider in Host.DataSourceManager.DataSourceProviders)
                {
                    var item = new NavBarItem
                                   {
                                       Caption = dataProvider.FullName,
                                       LargeImage = dataProvider.LargeImage,
                                       SmallImage = dataProvider.SmallImage,
                                       Tag = dataProvider
                                   };
                    item.LinkClicked += navBarItem_LinkClicked;
                    navBarGroup.ItemLinks.Add(item);
                }
                foreach (var dataProviderPlaceholder in Host.DataSourceManager.DataSourceProviderPlaceholders)
                {
                    var item = new NavBarItem
                    {
                        Caption = dataProviderPlaceholder.Name,
                        LargeImage = dataProviderPlaceholder.LargeImage,
                        SmallImage = dataProviderPlaceholder.SmallImage,
                        Tag = dataProviderPlaceholder
                    };
                    item.LinkClicked += placeholderItem_LinkClicked;
                    navBarGroup.ItemLinks.Add(item);
                }
            }
            finally
            {
                navBarControl.EndUpdate();
            }
        }

        #endregion

        #region Configuration

        private void SaveSettings()
        {
            // The whole container is serialized each time, so the stored string always reflects
            // the current state of every provider's list.
            Settings.Default.ConnectionStrings = SerializeSettings();
            Settings.Default.Save();
        }

        private void DeserializeSettings(string settings)
        {
            // The field is reset to an empty container first, so empty or whitespace settings and
            // any deserialization failure both leave an empty container instead of the previous
            // one.
            _connectionStringContainer = new ConnectionStringContainer();
            try
            {
                if (String.IsNullOrWhiteSpace(settings)) return;
                var serializer = new XmlSerializer(typeof(ConnectionStringContainer));
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(settings)))
                {
                   stream.Seek(0, SeekOrigin.Begin);
                    // Blank input has already returned on the whitespace check, so this test is a
                    // second guard against a zero-length buffer.
                    if (stream.Length < 1) return;
                    _connectionStringContainer = serializer.Deserialize(stream) as ConnectionStringContainer;
                }
            }
            catch (Exception)
            {
                
            }
        }

        private string SerializeSettings()
        {
            var serializer = new XmlSerializer(typeof(ConnectionStringContainer));
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, _connectionStringContainer);
                // The full XML is read back with ToArray and decoded as UTF-8, the same encoding
                // DeserializeSettings uses to turn the string back into bytes.
                stream.Seek(0, SeekOrigin.Begin);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        #endregion

        #region Views

        /// <summary>
        /// Returns false when no link carries a provider with this UniqueName or its Tag is not a
        /// provider; placeholder links never match.
        /// </summary>
        private bool ShowConnections(string uniqueName)
        {
            var navLink = FindProviderLinkFromUniqueName(uniqueName);
            if (navLink == null) return false;
            var dp = navLink.Item.Tag as IDataSourceProvider;
            if (dp == null) return false;
            ShowConnections(dp);
            return true;
        }

        private void ShowConnections(IDataSourceProvider dataProvider)
        {
            // The grid is cleared before the null checks, so a null provider leaves an empty grid
            // while SelectedDataProvider keeps its earlier value.
            gridControl.DataSource = null;
            if (dataProvider == null) return;
            if (_connectionStringContainer == null) return;
            _selectedDataProvider = dataProvider;
            // A provider seen for the first time gets an empty list, so the grid always binds to a
            // list that later Add and Remove calls update.
            if (!_connectionStringContainer.ContainsKey(dataProvider.UniqueName))
                _connectionStringContainer.Add(dataProvider.UniqueName, new ConnectionStringList());

            gridControl.DataSource = _connectionStringContainer[dataProvider.UniqueName].ConnectionStrings;
            gridControl.RefreshDataSource();
            UpdateContexts();
        }

        #endregion

        #region Actions

        /// <summary>
        /// The new connection starts from the provider's initial definition, then goes through the
        /// name dialog and the connection editor; cancelling either one discards it, and only when
        /// both succeed is it added and saved.
        /// </summary>
        private void NewConnection()
        {
            if (SelectedDataProvider == null) return;
            var connectionString = new ConnectionString
            {
                ConnectionStringDefinition = SelectedDataProvider.CreateInitialConnectionString()
            };
            if (_connectionStringContainer[SelectedDataProvider.UniqueName] == null)
                _connectionStringContainer.Add(SelectedDataProvider.UniqueName);
            if (!ConnectionNameEditorDialog.Run(connectionString,_connectionStringContainer[SelectedDataProvider.UniqueName]))
                return;
            if (!RunConnectionEditor(connectionString)) return;
            _connectionStringContainer[SelectedDataProvider.UniqueName].ConnectionStrings.Add(connectionString);
            SaveSettings();
            gridView.RefreshData();
            UpdateContexts();
        }

        private void SelectConnection()
        {
            // All three checks must pass; otherwise the dialog stays open with no result.
            if (navBarGroup.SelectedLink == null) return;
            if (SelectedDataProvider == null) return;
            if (FocusedConnectionString == null) return;
            // These two names are what PreSelectPreviousChoice uses to restore the provider and
            // the focused row when the dialog is next shown.
            Settings.Default.LastGroup = SelectedDataProvider.UniqueName;
            Settings.Default.LastItem = FocusedConnectionString.Name;
            Settings.Default.Save();
            // Applies only when the provider class carries exactly one LicenceTypeAttribute set to
            // Professional; the host is then told before the result is returned.
            var attributes = SelectedDataProvider.GetType().GetCustomAttributes(typeof (LicenceTypeAttribute), false);
            if (attributes.Length == 1 && (attributes[0] as LicenceTypeAttribute).LicenceType ==
                HostApplication.LicenceTypeEnum.Professional)
            {
                Host.ShowProfessionalEditionOnly(SelectedDataProvider.UniqueName, true);
            }
            // Setting DialogResult on a modal form closes it, which raises FormClosed and so saves
            // the container.
            DialogResult = DialogResult.OK;
        }

        private NavBarItemLink FindProviderLinkFromUniqueName(string uniqueName)
        {
            // Links whose Tag is not a provider, such as placeholders, are skipped; the first
            // matching UniqueName wins.
            foreach (NavBarItemLink link in navBarGroup.ItemLinks)
            {
                var dataProvider = link.Item.Tag as IDataSourceProvider;
                if (dataProvider == null) continue;
                if (dataProvider.UniqueName == uniqueName)
                    return link;
            }
            return null;
        }

        private NavBarItemLink FindProviderLinkFromProvider(Type providerFilter)
        {
            foreach (NavBarItemLink link in navBarGroup.ItemLinks)
            {
                var dataProvider = link.Item.Tag as IDataSourceProvider;
                // The match is on the exact runtime type, so a subclass of providerFilter does not
                // match.
                if (dataProvider != null && dataProvider.GetType() == providerFilter) return link;
            }
            return null;
        }

        private void PreSelectPreviousChoice()
        {
            // A provider fixed by FilterBySpecificProvider takes priority over the stored choice.
            if (_specific) return;
            if (String.IsNullOrEmpty(Settings.Default.LastGroup))
            {
                // With no stored provider the first link is chosen; if that link is a placeholder,
                // its Tag cast yields null, the grid stays empty and control falls through to the
                // lookup below.
                if (navBarGroup.ItemLinks.Count > 0)
                {
                    navBarGroup.SelectedLinkIndex = 0;
                    if (navBarGroup.SelectedLink != null)
                    {
                        ShowConnections((navBarGroup.SelectedLink.Item.Tag as IDataSourceProvider));
                        return;
                    }
                }
            }
            var link = FindProviderLinkFromUniqueName(Settings.Default.LastGroup);
            if (link == null) return;
            navBarGroup.SelectedLink = link;
            ShowConnections((link.Item.Tag as IDataSourceProvider));
            if (String.IsNullOrEmpty(Settings.Default.LastItem)) return;
            // The first connection whose Name equals the stored name gets focus; if none matches,
            // the grid's own focus is left unchanged.
            foreach (var connectionString in _connectionStringContainer[SelectedDataProvider.UniqueName].ConnectionStrings)
                if (connectionString.Name == Settings.Default.LastItem)
                {FocusedConnectionString = connectionString; break;}
        }


        public override void UpdateContexts()
        {
            base.UpdateContexts();
            // The five row actions share one rule: each is enabled only while a connection row is
            // focused.
            deleteSimpleButton.Enabled = FocusedConnectionString != null;
            editSimpleButton.Enabled = FocusedConnectionString != null;
            selectSimpleButton.Enabled = FocusedConnectionString != null;
            testSimpleButton.Enabled = FocusedConnectionString != null;
            renameSimpleButton.Enabled = FocusedConnectionString != null;
        }

        #region FocusedConnectionString

        public ConnectionString FocusedConnectionString
        {
            // Yields null when no row is focused or the focused row is not a ConnectionString.
            get { return gridView.GetFocusedRow() as ConnectionString; }
            set
            {
                // The list index is converted to a grid row handle because the view sorts by name,
                // so handle and index can differ; for example an item at index 0 named "Zeta" is
                // not in the first visible row.
                gridView.FocusedRowHandle = gridView.GetRowHandle(_connectionStringContainer[SelectedDataProvider.UniqueName].
                    ConnectionStrings.IndexOf(value));
            }
        }

        #endregion

        private void DeleteConnection()
        {
            if (FocusedConnectionString == null) return;
            // Removal reaches the stored settings only the next time SaveSettings runs, for
            // example when the form closes.
            if (!Host.YesNo("Are you sure you want to delete this connection?", "", true, true)) return;
            _connectionStringContainer[SelectedDataProvider.UniqueName].ConnectionStrings.Remove(FocusedConnectionString);
            gridView.RefreshData();
            UpdateContexts();
        }

        private void TestConnection()
        {
            if (FocusedConnectionString == null) return;
            if (SelectedDataProvider == null) return;
            // The outer finally restores the cursor on every exit, including the early return when
            // the provider yields no connection.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                try
                {
                    using (var conn = SelectedDataProvider.CreateConnection(FocusedConnectionString.ConnectionStringDefinition))
                    {
                        if (conn == null) return;
                        // Success means the connection both opened and closed; the using block
                        // disposes it afterwards.
                        conn.Open();
                        conn.Close();
                        Host.ShowMessage("Connection successful.");
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is wrapped with a fixed message and the original as inner
                    // exception before the host displays it.
                    var exception = new ApplicationException("Unable to connect to the data source.", ex);
                    Host.ShowException(exception);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region EditConnection

        private void EditConnection()
        {
            if (FocusedConnectionString == null) return;
            // The editor changes the focused object in place, so nothing is saved here; the change
            // is stored by the next SaveSettings.
            RunConnectionEditor(FocusedConnectionString);
        }

        private bool RunConnectionEditor(ConnectionString connectionString)
        {
            if (navBarControl.SelectedLink == null) return false;
            if (SelectedDataProvider == null) return false;
            // With a null argument a new, empty ConnectionString is edited instead.
            if (connectionString == null)
                connectionString = new ConnectionString();
            // A provider whose builder dialog is not a DbConnectionBuilderDialog yields null, and
            // the method returns false.
            using (var dialog = SelectedDataProvider.GetConnectionBuilderDialog() as DbConnectionBuilderDialog)
            {
                if (dialog == null) return false;
                dialog.SetInitialConnectionString(connectionString.ConnectionStringDefinition);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Only on OK is the builder's connection string copied back into the object;
                    // the dialog is disposed on every path by the using block.
                    connectionString.ConnectionStringDefinition = dialog.ConnectionStringBuilder.ConnectionString;
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region RenameConnection

        private void RenameConnection()
        {
            if (FocusedConnectionString == null) return;
            // Passes the provider's list along with the connection, and the grid is refreshed only
            // when the name dialog reports success.
            if (ConnectionNameEditorDialog.Run(FocusedConnectionString, _connectionStringContainer[SelectedDataProvider.UniqueName]))
            {
                gridView.RefreshData();
                UpdateContexts();
            }
        }

        #endregion

        #region SelectedDataProvider

        public IDataSourceProvider SelectedDataProvider
        {
            get { return _selectedDataProvider; }
        }

        #endregion

        #region ConnectionStringContainer

        public ConnectionStringContainer ConnectionStringContainer
        {
            get { return _connectionStringContainer; }
        }

        #endregion

        #region FilterBySpecificProvider

        public void FilterBySpecificProvider(Type providerFilter)
        {
            var link = FindProviderLinkFromProvider(providerFilter);
            // Throws when no link holds a provider of exactly this type, leaving the dialog
            // unchanged.
            if (link == null)
                throw (new JalmeRelException("Unable to find correct provider."));
            _specific = true;
            // Must be called before the form is shown, since PreSelectPreviousChoice runs on Shown
            // and skips its work only once _specific is set.
            navBarControl.SelectedLink = link;
            ShowConnections(link.Item.Tag as IDataSourceProvider);
            leftPanelControl.Hide();
            // The form shrinks by the navigation bar's width, which is 149 pixels in the designer
            // layout, to make up for the hidden left panel.
            Width -= navBarControl.Width;
        }

        #endregion

        #endregion

        #region ManagerProviders

        private void manageProvidersSimpleButton_Click(object sender, EventArgs e)
        {
            ManageProviders();
        }

        private void ManageProviders()
        {
            using (var dialog = new ManageProvidersDialog())
            {
                dialog.ShowDialog();
                // Providers are rebuilt after the dialog closes whatever its result, so changes
                // made there show up immediately.
                SetupProviders();
            }
        }

        #endregion
    }
}
