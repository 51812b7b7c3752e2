/*
 * Keeps a connection string builder and a text box in step in both directions. Property grid edits
 * rewrite the text box through ShowConnectionString. Text typed in the box is parsed back into the
 * builder on validation through SetConnectionString. That method reports a rejected string and
 * returns false, so focus stays in the box.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SyneLia.DataTools.Ui.Bases
{
    /// <summary>
    /// Edits a connection string through the provider's own connection string builder: its
    /// keywords in a property grid, and the whole string in a text box below. A factory without a
    /// builder of its own (or none at all) gets a plain DbConnectionStringBuilder.
    /// </summary>
    public class DbConnectionBuilderDialog : BaseDialog
    {
        private DbConnectionStringBuilder _connectionStringBuilder;
        private PropertyGrid propertyGrid;
        private TextBox connectionStringTextBox;
        private SimpleButton okSimpleButton;
        private SimpleButton cancelSimpleButton;

        public DbConnectionBuilderDialog(DbProviderFactory factory)
        {
            InitializeComponent();
            // A null factory, or a factory that returns no builder, falls through to the generic
            // builder, which takes keywords without knowing the provider.
            _connectionStringBuilder = (factory != null ? factory.CreateConnectionStringBuilder() : null) ?? new DbConnectionStringBuilder();
            propertyGrid.SelectedObject = _connectionStringBuilder;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.propertyGrid = new PropertyGrid();
            this.connectionStringTextBox = new TextBox();
            this.okSimpleButton = new SimpleButton();
            this.cancelSimpleButton = new SimpleButton();
            this.SuspendLayout();
            // 
            // propertyGrid
            // 
            this.propertyGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.propertyGrid.Location = new System.Drawing.Point(12, 12);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(420, 330);
            this.propertyGrid.TabIndex = 0;
            this.propertyGrid.PropertyValueChanged += (s, e) => ShowConnectionString();
            // 
            // connectionStringTextBox
            // 
            this.connectionStringTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.connectionStringTextBox.Location = new System.Drawing.Point(12, 348);
            this.connectionStringTextBox.Name = "connectionStringTextBox";
            this.connectionStringTextBox.Size = new System.Drawing.Size(420, 20);
            this.connectionStringTextBox.TabIndex = 1;
            this.connectionStringTextBox.Validating += connectionStringTextBox_Validating;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okSimpleButton.DialogResult = DialogResult.OK;
            this.okSimpleButton.Location = new System.Drawing.Point(276, 380);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 2;
            this.okSimpleButton.Text = "&OK";
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelSimpleButton.CausesValidation = false;
            this.cancelSimpleButton.DialogResult = DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(357, 380);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 3;
            this.cancelSimpleButton.Text = "&Cancel";
            // 
            // DbConnectionBuilderDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(444, 415);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.connectionStringTextBox);
            this.Controls.Add(this.propertyGrid);
            this.Name = "DbConnectionBuilderDialog";
            this.Text = "Connection Properties";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Loads a string into the builder; one the builder rejects is kept as text only, and the
        /// user is told why.
        /// </summary>
        public void SetInitialConnectionString(string connectionString)
        {
            SetConnectionString(connectionString ?? "");
        }

        public DbConnectionStringBuilder ConnectionStringBuilder
        {
            get { return _connectionStringBuilder; }
        }

        private bool SetConnectionString(string connectionString)
        {
            try
            {
                _connectionStringBuilder.ConnectionString = connectionString;
                propertyGrid.Refresh();
                ShowConnectionString();
                return true;
            }
            catch (Exception ex)
            {
                // The rejected text stays in the box for the user to correct, and the false return
                // cancels validation.
                connectionStringTextBox.Text = connectionString;
                Host.ShowException(ex);
                return false;
            }
        }

        private void ShowConnectionString()
        {
            connectionStringTextBox.Text = _connectionStringBuilder.ConnectionString;
        }

        private void connectionStringTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only text that differs from the builder's string is parsed, so leaving the box
            // unchanged neither re-parses nor re-reports. Cancel has CausesValidation off, so it
            // still closes the dialog while the box holds a rejected string.
            if (connectionStringTextBox.Text != _connectionStringBuilder.ConnectionString)
                e.Cancel = !SetConnectionString(connectionStringTextBox.Text);
        }
    }
}
