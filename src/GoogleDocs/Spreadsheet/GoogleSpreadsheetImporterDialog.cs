/*
 * A sign-in dialog that lists every worksheet of every spreadsheet the service returns for the
 * typed account, and on OK copies the checked worksheets into a new DataSet. OK can produce
 * nothing until Sign In succeeds, because the list starts empty and each sign-in attempt clears
 * it. The login control loads its saved options when the dialog is built. It saves them only after
 * the service accepts the credentials.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SyneLia.DataTools.Ui.Bases;
using Stubs.GoogleSheets;

namespace SyneLia.DataTools.GoogleDocs.Spreadsheet
{
    /// <summary>
    /// Signs in to the spreadsheet service with the account typed in GoogleLoginUserControl, lists
    /// the worksheets of the account's spreadsheets and gives the checked ones as Data, one table
    /// each, named "spreadsheet - worksheet".
    /// </summary>
    public class GoogleSpreadsheetImporterDialog : BaseDialog
    {
        private GoogleLoginUserControl loginUserControl;
        private SimpleButton signInSimpleButton;
        private CheckedListBoxControl worksheetsCheckedListBoxControl;
        private SimpleButton okSimpleButton;
        private SimpleButton cancelSimpleButton;

        public GoogleSpreadsheetImporterDialog()
        {
            InitializeComponent();
            // Called after InitializeComponent, because the login control must exist before it can
            // load anything.
            loginUserControl.LoadOptions();
        }

        /// <summary>
        /// The checked worksheets, set when the dialog closes with OK.
        /// </summary>
        public DataSet Data { get; private set; }

        /// <summary>
        /// A refused sign-in is shown and leaves the list empty; a successful one saves or clears
        /// the credentials as the remember box says.
        /// </summary>
        private void signInSimpleButton_Click(object sender, EventArgs e)
        {
            // Cleared first, so a failed attempt cannot leave worksheets from an earlier account
            // checked.
            worksheetsCheckedListBoxControl.Items.Clear();
            SpreadsheetService service;
            try
            {
                service = SpreadsheetService.SignIn(loginUserControl.UserName, loginUserControl.Password);
            }
            catch (Exception oops)
            {
                Host.ShowMessage(oops.Message);
                return;
            }
            // Reached only after SignIn returned without throwing, so credentials the service
            // refused are not saved.
            loginUserControl.SaveOptions();
            // Each item keeps the worksheet table as its value, and its description later becomes
            // the imported table name. For example, spreadsheet Sales with worksheet Q1 gives
            // "Sales - Q1".
            foreach (DataSet spreadsheet in service.Spreadsheets)
                foreach (DataTable worksheet in spreadsheet.Tables)
                    worksheetsCheckedListBoxControl.Items.Add(new CheckedListBoxItem(worksheet) { Description = spreadsheet.DataSetName + " - " + worksheet.TableName });
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            if (worksheetsCheckedListBoxControl.CheckedItems.Count == 0)
            {
                Host.ShowMessage("Sign in and check at least one worksheet to import.");
                return;
            }
            var data = new DataSet();
            foreach (CheckedListBoxItem item in worksheetsCheckedListBoxControl.CheckedItems)
            {
                // Copied because a DataTable can belong to only one DataSet, and the service's
                // table still belongs to its spreadsheet.
                DataTable table = ((DataTable)item.Value).Copy();
                table.TableName = item.Description;
                data.Tables.Add(table);
            }
            Data = data;
            // Data is set before DialogResult, which closes the modal dialog, so the caller finds
            // Data filled once ShowDialog returns.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.loginUserControl = new GoogleLoginUserControl();
            this.signInSimpleButton = new SimpleButton();
            this.worksheetsCheckedListBoxControl = new CheckedListBoxControl();
            this.okSimpleButton = new SimpleButton();
            this.cancelSimpleButton = new SimpleButton();
            this.SuspendLayout();
            this.loginUserControl.Location = new System.Drawing.Point(0, 0);
            this.loginUserControl.Name = "loginUserControl";
            this.loginUserControl.Size = new System.Drawing.Size(304, 142);
            this.loginUserControl.TabIndex = 0;
            this.signInSimpleButton.Location = new System.Drawing.Point(210, 145);
            this.signInSimpleButton.Name = "signInSimpleButton";
            this.signInSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.signInSimpleButton.TabIndex = 1;
            this.signInSimpleButton.Text = "Sign In";
            this.signInSimpleButton.Click += new EventHandler(this.signInSimpleButton_Click);
            this.worksheetsCheckedListBoxControl.Location = new System.Drawing.Point(24, 178);
            this.worksheetsCheckedListBoxControl.Name = "worksheetsCheckedListBoxControl";
            this.worksheetsCheckedListBoxControl.Size = new System.Drawing.Size(261, 160);
            this.worksheetsCheckedListBoxControl.TabIndex = 2;
            this.okSimpleButton.Location = new System.Drawing.Point(129, 350);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 3;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new EventHandler(this.okSimpleButton_Click);
            this.cancelSimpleButton.DialogResult = DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(210, 350);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 4;
            this.cancelSimpleButton.Text = "Cancel";
            this.AcceptButton = this.okSimpleButton;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(304, 385);
            this.Controls.Add(this.loginUserControl);
            this.Controls.Add(this.signInSimpleButton);
            this.Controls.Add(this.worksheetsCheckedListBoxControl);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.cancelSimpleButton);
            this.Name = "GoogleSpreadsheetImporterDialog";
            this.Text = "Import Spreadsheet";
            this.ResumeLayout(false);
        }
    }
}
