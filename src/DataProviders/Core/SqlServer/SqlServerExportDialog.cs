/*
 * Exports a worksheet's DataTable to a SQL Server table. The caller sets Worksheet, which also
 * proposes the sheet's title as the table name, and the user picks a connection through the
 * builder dialog and presses Export. Export looks the table up with OBJECT_ID. It creates the
 * table from the DataTable columns when it is absent, or asks before appending when it exists. It
 * then streams the rows with SqlBulkCopy, and ShowProgress keeps the progress bar and label up to
 * date.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.DataProviders.Core.SqlServer
{
    /// <summary>
    /// Copies a worksheet into a SQL Server table: the table is created from the sheet's columns
    /// when it does not exist, and the rows are bulk copied into it.
    /// </summary>
    public class SqlServerExportDialog : BaseDialog
    {
        private IWorksheet _worksheet;
        private TextBox connectionTextBox;
        private SimpleButton connectionSimpleButton;
        private TextBox tableTextBox;
        private ProgressBar progressBar;
        private LabelControl infoLabelControl;
        private SimpleButton exportSimpleButton;
        private SimpleButton closeSimpleButton;

        public SqlServerExportDialog()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.connectionTextBox = new TextBox();
            this.connectionSimpleButton = new SimpleButton();
            this.tableTextBox = new TextBox();
            this.progressBar = new ProgressBar();
            this.infoLabelControl = new LabelControl();
            this.exportSimpleButton = new SimpleButton();
            this.closeSimpleButton = new SimpleButton();
            LabelControl connectionLabelControl = new LabelControl();
            LabelControl tableLabelControl = new LabelControl();
            this.SuspendLayout();
            connectionLabelControl.Location = new System.Drawing.Point(12, 15);
            connectionLabelControl.Text = "Connection:";
            tableLabelControl.Location = new System.Drawing.Point(12, 45);
            tableLabelControl.Text = "Table:";
            this.connectionTextBox.Location = new System.Drawing.Point(90, 12);
            this.connectionTextBox.Name = "connectionTextBox";
            this.connectionTextBox.Size = new System.Drawing.Size(260, 20);
            this.connectionTextBox.TabIndex = 0;
            this.connectionSimpleButton.Location = new System.Drawing.Point(356, 10);
            this.connectionSimpleButton.Name = "connectionSimpleButton";
            this.connectionSimpleButton.Size = new System.Drawing.Size(28, 23);
            this.connectionSimpleButton.TabIndex = 1;
            this.connectionSimpleButton.Text = "...";
            this.connectionSimpleButton.Click += connectionSimpleButton_Click;
            this.tableTextBox.Location = new System.Drawing.Point(90, 42);
            this.tableTextBox.Name = "tableTextBox";
            this.tableTextBox.Size = new System.Drawing.Size(294, 20);
            this.tableTextBox.TabIndex = 2;
            this.progressBar.Location = new System.Drawing.Point(12, 75);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(372, 18);
            this.infoLabelControl.Location = new System.Drawing.Point(12, 99);
            this.infoLabelControl.Name = "infoLabelControl";
            this.infoLabelControl.Size = new System.Drawing.Size(372, 13);
            this.exportSimpleButton.Location = new System.Drawing.Point(228, 124);
            this.exportSimpleButton.Name = "exportSimpleButton";
            this.exportSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.exportSimpleButton.TabIndex = 3;
            this.exportSimpleButton.Text = "&Export";
            this.exportSimpleButton.Click += exportSimpleButton_Click;
            this.closeSimpleButton.DialogResult = DialogResult.Cancel;
            this.closeSimpleButton.Location = new System.Drawing.Point(309, 124);
            this.closeSimpleButton.Name = "closeSimpleButton";
            this.closeSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.closeSimpleButton.TabIndex = 4;
            this.closeSimpleButton.Text = "&Close";
            this.AcceptButton = this.exportSimpleButton;
            this.CancelButton = this.closeSimpleButton;
            this.ClientSize = new System.Drawing.Size(396, 159);
            this.Controls.AddRange(new Control[] { connectionLabelControl, tableLabelControl, this.connectionTextBox, this.connectionSimpleButton, this.tableTextBox, this.progressBar, this.infoLabelControl, this.exportSimpleButton, this.closeSimpleButton });
            this.Name = "SqlServerExportDialog";
            this.Text = "Export to SQL Server Table";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public IWorksheet Worksheet
        {
            set
            {
                _worksheet = value;
                tableTextBox.Text = value.Title;
            }
        }

        private void connectionSimpleButton_Click(object sender, EventArgs e)
        {
            using (DbConnectionBuilderDialog dialog = new DbConnectionBuilderDialog(SqlClientFactory.Instance))
            {
                // Seeds the builder with the current text so an existing connection is edited
                // rather than built from scratch.
                dialog.SetInitialConnectionString(connectionTextBox.Text);
                if (dialog.ShowDialog() == DialogResult.OK)
                    connectionTextBox.Text = dialog.ConnectionStringBuilder.ConnectionString;
            }
        }

        /// <summary>
        /// "schema.table" or "table", each part bracketed.
        /// </summary>
        private static string QuoteName(string name)
        {
            // Splits on every dot, trims spaces and surrounding brackets from each part and
            // doubles any inner "]"; e.g. " dbo . My]Table " becomes "[dbo].[My]]Table]".
            return string.Join(".", name.Split('.').Select(part => "[" + part.Trim().Trim('[', ']').Replace("]", "]]") + "]"));
        }

        /// <summary>
        /// Maps a .NET column type to the type used in CREATE TABLE. Short and byte widen to INT,
        /// and any type not listed, such as string or TimeSpan, becomes NVARCHAR(MAX).
        /// </summary>
        private static string SqlType(Type type)
        {
            if (type == typeof(int) || type == typeof(short) || type == typeof(byte)) return "INT";
            if (type == typeof(long)) return "BIGINT";
            if (type == typeof(decimal)) return "DECIMAL(38, 10)";
            if (type == typeof(double) || type == typeof(float)) return "FLOAT";
            if (type == typeof(bool)) return "BIT";
            if (type == typeof(DateTime)) return "DATETIME2";
            if (type == typeof(Guid)) return "UNIQUEIDENTIFIER";
            if (type == typeof(byte[])) return "VARBINARY(MAX)";
            return "NVARCHAR(MAX)";
        }

        private void ShowProgress(ProgressInfo progressInfo)
        {
            // The maximum is kept at least 1 and the value clamped to it, because ProgressBar
            // rejects a value above its maximum. With an empty sheet the bar gets maximum 1 and
            // value 0.
            progressBar.Maximum = Math.Max(progressInfo.Max, 1);
            progressBar.Value = Math.Min(progressInfo.Progress, progressBar.Maximum);
            infoLabelControl.Text = progressInfo.Info;
            // Pumps pending messages so the bar and label repaint while the bulk copy holds the UI
            // thread.
            Application.DoEvents();
        }

        private void exportSimpleButton_Click(object sender, EventArgs e)
        {
            if (_worksheet == null || string.IsNullOrWhiteSpace(connectionTextBox.Text) || string.IsNullOrWhiteSpace(tableTextBox.Text))
            {
                Host.ShowMessage("Choose a connection and a table name.");
                return;
            }
            DataTable data = _worksheet.Data;
            string tableName = QuoteName(tableTextBox.Text);
            ProgressInfo progressInfo = new ProgressInfo { Max = data.Rows.Count };
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionTextBox.Text))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand("SELECT OBJECT_ID(@name, N'U')", connection) { CommandTimeout = DataProviderSettings.Default.SqlServerCommandTimeout })
                    {
                        command.Parameters.AddWithValue("@name", tableName);
                        // OBJECT_ID gives NULL when no user table of that name exists, and
                        // ExecuteScalar returns that as DBNull.
                        if (command.ExecuteScalar() is DBNull)
                        {
                            command.Parameters.Clear();
                            // Dots in column names become underscores before quoting so QuoteName
                            // does not split them. Every column is created nullable.
                            command.CommandText = string.Format("CREATE TABLE {0} ({1})", tableName,
                                string.Join(", ", data.Columns.Cast<DataColumn>().Select(column => QuoteName(column.ColumnName.Replace(".", "_")) + " " + SqlType(column.DataType) + " NULL")));
                            command.ExecuteNonQuery();
                        }
                        else if (!Host.YesNo("The table already exists. Add the rows to it?", Text))
                            return;
                    }
                    // NotifyAfter 100 raises SqlRowsCopied once per 100 rows copied.
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(connection) { DestinationTableName = tableName, BulkCopyTimeout = DataProviderSettings.Default.SqlServerCommandTimeout, NotifyAfter = 100 })
                    {
                        foreach (DataColumn column in data.Columns)
                            bulkCopy.ColumnMappings.Add(column.ColumnName, column.ColumnName.Replace(".", "_"));
                        bulkCopy.SqlRowsCopied += (s, args) =>
                        {
                            progressInfo.Progress = (int)args.RowsCopied;
                            progressInfo.Info = string.Format("{0} of {1} rows copied.", args.RowsCopied, progressInfo.Max);
                            ShowProgress(progressInfo);
                        };
                        bulkCopy.WriteToServer(data);
                    }
                }
                // The event does not fire for the last partial batch, so the final state is set
                // here: with 250 rows it reports 100 and 200, then this line shows 250.
                progressInfo.Progress = progressInfo.Max;
                progressInfo.Info = string.Format("{0} rows exported to {1}.", progressInfo.Max, tableName);
                ShowProgress(progressInfo);
            }
            catch (Exception ex)
            {
                Host.ShowException(new ApplicationException("Unable to export to the SQL Server table.", ex));
            }
            finally
            {
                // Also runs when the user declines to append and the method returns early.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
