/*
 * Lists the tables and views of a data source in a checklist and imports the ticked ones into one
 * DataSet. ConnectAndRetrieveSchema must run first, because it stores the provider and connection
 * string that the Import click reuses. Ticking items re-enables Import through UpdateContexts. A
 * successful import renames the tables, stores the DataSet in Results and closes the dialog with
 * OK. A failure is shown through Host and leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using ActiveDatabaseSoftware.ActiveQueryBuilder;
using DevExpress.XtraEditors;
using SyneLia.DataTools.DataProviders.Providers;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Ui.Data.DatabaseExplorer
{
    /// <summary>
    /// Lists the tables and views of a connection and imports the ticked ones, each into a table
    /// named after it.
    /// </summary>
    public class DirectImportDialog : BaseDialog
    {
        /// <summary>
        /// Set by ConnectAndRetrieveSchema and read by okSimpleButton_Click, so an Import click
        /// before a connect finds it null.
        /// </summary>
        private IDataSourceProvider _provider;
        private string _connectionString;
        private DataSet _results;
        private CheckedListBox objectsCheckedListBox;
        private SimpleButton okSimpleButton;
        private SimpleButton cancelSimpleButton;

        public DirectImportDialog()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.objectsCheckedListBox = new CheckedListBox();
            this.okSimpleButton = new SimpleButton();
            this.cancelSimpleButton = new SimpleButton();
            this.SuspendLayout();
            // 
            // objectsCheckedListBox
            // 
            this.objectsCheckedListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.objectsCheckedListBox.CheckOnClick = true;
            this.objectsCheckedListBox.FormattingEnabled = true;
            this.objectsCheckedListBox.Format += (s, e) => e.Value = ((MetadataObject)e.ListItem).IsView ? e.ListItem + " (view)" : e.ListItem.ToString();
            this.objectsCheckedListBox.IntegralHeight = false;
            this.objectsCheckedListBox.Location = new System.Drawing.Point(12, 12);
            this.objectsCheckedListBox.Name = "objectsCheckedListBox";
            this.objectsCheckedListBox.Size = new System.Drawing.Size(360, 300);
            this.objectsCheckedListBox.TabIndex = 0;
            this.objectsCheckedListBox.ItemCheck += (s, e) => BeginInvoke((Action)UpdateContexts);
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okSimpleButton.Enabled = false;
            this.okSimpleButton.Location = new System.Drawing.Point(216, 324);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 1;
            this.okSimpleButton.Text = "&Import";
            this.okSimpleButton.Click += okSimpleButton_Click;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelSimpleButton.DialogResult = DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(297, 324);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 2;
            this.cancelSimpleButton.Text = "&Cancel";
            // 
            // DirectImportDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(384, 359);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.objectsCheckedListBox);
            this.Name = "DirectImportDialog";
            this.Text = "Import Tables and Views";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Opens the connection and lists its tables, then its views. A failure is shown and leaves
        /// the list empty.
        /// </summary>
        public void ConnectAndRetrieveSchema(IDataSourceProvider dataSourceProvider, string connectionString)
        {
            _provider = dataSourceProvider;
            _connectionString = connectionString;
            objectsCheckedListBox.Items.Clear();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (DbConnection connection = dataSourceProvider.CreateConnection(connectionString))
                {
                    connection.Open();
                    BaseMetadataProvider metadataProvider = dataSourceProvider.MetadataProvider;
                    // The metadata provider reads through this connection, so it is set after Open
                    // and used before the using block disposes the connection.
                    metadataProvider.Connection = connection;
                    // OrderBy on IsView puts false first, so tables come before views, and each
                    // group is sorted by its display text.
                    foreach (MetadataObject item in metadataProvider.LoadObjects().OrderBy(item => item.IsView).ThenBy(item => item.ToString()))
                        objectsCheckedListBox.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                Host.ShowException(new ApplicationException("Unable to read the tables of the data source.", ex));
            }
            finally
            {
                // Restores the normal cursor whether listing succeeded or threw.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The imported tables; null until Import succeeds.
        /// </summary>
        public DataSet Results
        {
            get { return _results; }
        }

        /// <summary>
        /// The ItemCheck handler defers this call with BeginInvoke because CheckedItems does not
        /// yet include the change while ItemCheck is raised. Without the delay, ticking the first
        /// item would leave Import disabled.
        /// </summary>
        public override void UpdateContexts()
        {
            base.UpdateContexts();
            okSimpleButton.Enabled = objectsCheckedListBox.CheckedItems.Count > 0;
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            List<MetadataObject> items = objectsCheckedListBox.CheckedItems.Cast<MetadataObject>().ToList();
            BaseSyntaxProvider syntaxProvider = _provider.SyntaxProvider;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The rename loop pairs results.Tables[i] with items[i], so it relies on one table
                // coming back per qualified name, in the order given.
                DataSet results = _provider.GetDataDirect(_connectionString, items.Select(item => syntaxProvider.QualifiedName(item)).ToArray());
                // Sheets take the table's own name; the schema is kept only where two share it.
                for (int i = 0; i < items.Count; i++)
                    results.Tables[i].TableName = results.Tables.Contains(items[i].Name) ? items[i].ToString() : items[i].Name;
                // For example, with dbo.Orders then sales.Orders ticked, the first table becomes
                // Orders. The second finds Orders already taken and gets the item's ToString text
                // instead.
                _results = results;
                // Reached only when the import and every rename succeed, so Results stays null
                // after a failure and the modal dialog closes only on success.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The dialog stays open with its ticks unchanged, so the user can adjust the
                // selection and try again.
                Host.ShowException(new ApplicationException("Unable to import the selected tables.", ex));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
