/*
 * Lets the user write and run a query against one saved connection and hand back its rows. When
 * the form is shown, LoadObjects lists the provider's tables and views, and a double-click
 * replaces the query text with a SELECT of the chosen object. RunQuery opens a fresh connection
 * and fills a DataTable, then keeps it together with the text that produced it. Import runs the
 * text again only when it differs from that kept text, then closes with OK so the caller can read
 * Results and QueryString.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using ActiveDatabaseSoftware.ActiveQueryBuilder;
using DevExpress.XtraEditors;
using SyneLia.DataTools.ConnectionStrings.Storage;
using SyneLia.DataTools.DataProviders.Providers;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.DataQueryBuilder
{
    /// <summary>
    /// Writes a query against a saved connection and runs it: the connection's tables and views on
    /// the left (a double-click writes a SELECT of one), the query text on the right, and the rows
    /// of the last run below. The query runs as written.
    /// </summary>
    public class QueryBuilderForm : BaseDialog
    {
        private readonly ConnectionString _connectionString;
        private readonly IDataSourceProvider _provider;
        /// <summary>
        /// Set together only after a run succeeds, so the two always describe the same query.
        /// </summary>
        private DataTable _results;
        private string _resultsQuery;
        private ListBox objectsListBox;
        private TextBox queryTextBox;
        private DataGridView resultsDataGridView;
        private SimpleButton runSimpleButton;
        private SimpleButton okSimpleButton;
        private SimpleButton cancelSimpleButton;

        public QueryBuilderForm(ConnectionString connectionString, IDataSourceProvider dataSourceProvider)
        {
            _connectionString = connectionString;
            _provider = dataSourceProvider;
            InitializeComponent();
            Text = string.Format("Query Builder - {0} ({1})", connectionString.Name, dataSourceProvider.FullName);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Objects load on Shown rather than in the constructor, so the form is visible before the
        /// metadata connection opens. Every text change re-runs UpdateContexts.
        /// </summary>
        private void InitializeComponent()
        {
            this.objectsListBox = new ListBox();
            this.queryTextBox = new TextBox();
            this.resultsDataGridView = new DataGridView();
            this.runSimpleButton = new SimpleButton();
            this.okSimpleButton = new SimpleButton();
            this.cancelSimpleButton = new SimpleButton();
            this.SuspendLayout();
            // 
            // objectsListBox
            // 
            this.objectsListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.objectsListBox.IntegralHeight = false;
            this.objectsListBox.Location = new System.Drawing.Point(12, 12);
            this.objectsListBox.Name = "objectsListBox";
            this.objectsListBox.Size = new System.Drawing.Size(180, 436);
            this.objectsListBox.TabIndex = 0;
            this.objectsListBox.DoubleClick += objectsListBox_DoubleClick;
            // 
            // queryTextBox
            // 
            this.queryTextBox.AcceptsReturn = true;
            this.queryTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.queryTextBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            this.queryTextBox.Location = new System.Drawing.Point(198, 12);
            this.queryTextBox.Multiline = true;
            this.queryTextBox.Name = "queryTextBox";
            this.queryTextBox.ScrollBars = ScrollBars.Both;
            this.queryTextBox.Size = new System.Drawing.Size(490, 150);
            this.queryTextBox.TabIndex = 1;
            this.queryTextBox.TextChanged += (s, e) => UpdateContexts();
            // 
            // runSimpleButton
            // 
            this.runSimpleButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.runSimpleButton.Location = new System.Drawing.Point(613, 168);
            this.runSimpleButton.Name = "runSimpleButton";
            this.runSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.runSimpleButton.TabIndex = 2;
            this.runSimpleButton.Text = "&Run";
            this.runSimpleButton.Click += (s, e) => RunQuery();
            // 
            // resultsDataGridView
            // 
            this.resultsDataGridView.AllowUserToAddRows = false;
            this.resultsDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.resultsDataGridView.Location = new System.Drawing.Point(198, 197);
            this.resultsDataGridView.Name = "resultsDataGridView";
            this.resultsDataGridView.ReadOnly = true;
            this.resultsDataGridView.Size = new System.Drawing.Size(490, 251);
            this.resultsDataGridView.TabIndex = 3;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okSimpleButton.Location = new System.Drawing.Point(532, 460);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 4;
            this.okSimpleButton.Text = "&Import";
            this.okSimpleButton.Click += okSimpleButton_Click;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelSimpleButton.DialogResult = DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(613, 460);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 5;
            this.cancelSimpleButton.Text = "&Cancel";
            // 
            // QueryBuilderForm
            // 
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(700, 495);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.resultsDataGridView);
            this.Controls.Add(this.runSimpleButton);
            this.Controls.Add(this.queryTextBox);
            this.Controls.Add(this.objectsListBox);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "QueryBuilderForm";
            this.Shown += (s, e) => LoadObjects();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// The rows of the query last run; null before a run succeeds.
        /// </summary>
        public DataTable Results
        {
            get { return _results; }
        }

        /// <summary>
        /// The text of the query that gave Results.
        /// </summary>
        public string QueryString
        {
            get { return _resultsQuery; }
        }

        public override void UpdateContexts()
        {
            base.UpdateContexts();
            // Run and Import are enabled only while the query text has non-blank content.
            runSimpleButton.Enabled = okSimpleButton.Enabled = !string.IsNullOrWhiteSpace(queryTextBox.Text);
        }

        private void LoadObjects()
        {
            // Called first so the buttons start disabled while the text box is still empty.
            UpdateContexts();
            try
            {
                using (DbConnection connection = _provider.CreateConnection(_connectionString.ConnectionStringDefinition))
                {
                    connection.Open();
                    BaseMetadataProvider metadataProvider = _provider.MetadataProvider;
                    // The metadata provider reads through this connection. ToArray draws the full
                    // list before the using block disposes the connection.
                    metadataProvider.Connection = connection;
                    // Objects are sorted by their display text before being listed.
                    objectsListBox.Items.AddRange(metadataProvider.LoadObjects().OrderBy(item => item.ToString()).ToArray());
                }
            }
            catch (Exception ex)
            {
                Host.ShowException(new ApplicationException("Unable to read the tables of the data source.", ex));
            }
        }

        private void objectsListBox_DoubleClick(object sender, EventArgs e)
        {
            MetadataObject item = objectsListBox.SelectedItem as MetadataObject;
            // Replaces the whole query text rather than appending, which also triggers
            // UpdateContexts through TextChanged.
            if (item != null)
                queryTextBox.Text = "SELECT * FROM " + _provider.SyntaxProvider.QualifiedName(item);
        }

        /// <summary>
        /// Runs the query text as written; an error is shown and keeps the previous results.
        /// </summary>
        private bool RunQuery()
        {
            string query = queryTextBox.Text;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (DbConnection connection = _provider.CreateConnection(_connectionString.ConnectionStringDefinition))
                using (DbCommand command = _provider.CreateCommand())
                using (DbDataAdapter adapter = _provider.CreateDataAdapter())
                {
                    connection.Open();
                    command.Connection = connection;
                    command.CommandText = query;
                    adapter.SelectCommand = command;
                    // The result table is named after the connection.
                    DataTable results = new DataTable(_connectionString.Name);
                    adapter.Fill(results);
                    // Assigned only after Fill returns, so a failing query leaves the previous
                    // results and grid untouched.
                    _results = results;
                    _resultsQuery = query;
                    resultsDataGridView.DataSource = results;
                    return true;
                }
            }
            catch (Exception ex)
            {
                Host.ShowException(new ApplicationException("The query could not be run.", ex));
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so RunQuery is skipped only when results exist and
        /// their query equals the current text. A failed rerun leaves the dialog open.
        /// </summary>
        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            // The query is run again unless the rows shown are of the text as it stands.
            if (_results != null && _resultsQuery == queryTextBox.Text || RunQuery())
                DialogResult = DialogResult.OK;
        }
    }
}
