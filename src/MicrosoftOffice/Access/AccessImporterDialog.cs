/*
 * A three-page wizard that lets the user choose an Access database, give an optional password and
 * tick the tables and views to import. Validating the welcome page checks that the file exists,
 * opens an OLE DB connection held in _oleDbConnection, and fills the checklist from that
 * connection's schema. The middle page will not advance until at least one item is ticked.
 * Committing the last page disposes the connection and copies the file name, ticked object names
 * and password into the public properties, which the caller reads after the wizard finishes.
 */
namespace SyneLia.DataTools.MicrosoftOffice.Access
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.OleDb;
	using System.IO;
	using System.Windows.Forms;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraWizard;

	using SyneLia.DataTools.Ui.Bases;

	/// <summary>
	/// An importer dialog for Microsoft Access databases
	/// </summary>
	public class AccessImporterDialog : BaseDialog
	{
		#region Private properties ************************************************

		private DevExpress.XtraWizard.WizardControl wizardControl;
		private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage;
		private DevExpress.XtraWizard.WizardPage wizardPage;
		private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
		private DevExpress.XtraEditors.ButtonEdit fileButtonEdit;
		private DevExpress.XtraEditors.CheckedListBoxControl importObjectsCheckedListBoxControl;
		private DevExpress.XtraEditors.LabelControl infoLabelControl;
		private DevExpress.XtraEditors.TextEdit passwordTextEdit;
		private DevExpress.XtraEditors.LabelControl passwordLabelControl;

		/// <summary>
		/// Opened by OpenAccessFile during welcome-page validation, read by GetAccessObjects and
		/// disposed in completionWizardPage_PageCommit; it stays null until the first validation.
		/// </summary>
		private OleDbConnection _oleDbConnection;
		#endregion

		#region Clean up

		/// <summary>
		/// Clean up
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Artifact from IDE

		#region Component Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.wizardControl = new DevExpress.XtraWizard.WizardControl();
			this.welcomeWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
			this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.passwordLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.fileButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
			this.wizardPage = new DevExpress.XtraWizard.WizardPage();
			this.importObjectsCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
			this.infoLabelControl = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
			this.wizardControl.SuspendLayout();
			this.welcomeWizardPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fileButtonEdit.Properties)).BeginInit();
			this.wizardPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.importObjectsCheckedListBoxControl)).BeginInit();
			this.completionWizardPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// wizardControl
			// 
			this.wizardControl.Controls.Add(this.welcomeWizardPage);
			this.wizardControl.Controls.Add(this.wizardPage);
			this.wizardControl.Controls.Add(this.completionWizardPage);
			this.wizardControl.Name = "wizardControl";
			this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage,
            this.wizardPage,
            this.completionWizardPage});
			this.wizardControl.Text = "Microsoft Access Database Importer";
			this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
			// 
			// welcomeWizardPage
			// 
			this.welcomeWizardPage.Controls.Add(this.passwordTextEdit);
			this.welcomeWizardPage.Controls.Add(this.passwordLabelControl);
			this.welcomeWizardPage.Controls.Add(this.fileButtonEdit);
			this.welcomeWizardPage.Name = "welcomeWizardPage";
			this.welcomeWizardPage.Size = new System.Drawing.Size(491, 247);
			this.welcomeWizardPage.Text = "Specify the file you would like to import from";
			this.welcomeWizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.welcomeWizardPage_PageValidating);
			// 
			// passwordTextEdit
			// 
			this.passwordTextEdit.Location = new System.Drawing.Point(149, 100);
			this.passwordTextEdit.Name = "passwordTextEdit";
			this.passwordTextEdit.Properties.PasswordChar = '•';
			this.passwordTextEdit.Size = new System.Drawing.Size(141, 20);
			this.passwordTextEdit.TabIndex = 2;
			// 
			// passwordLabelControl
			// 
			this.passwordLabelControl.Location = new System.Drawing.Point(22, 103);
			this.passwordLabelControl.Name = "passwordLabelControl";
			this.passwordLabelControl.Size = new System.Drawing.Size(99, 13);
			this.passwordLabelControl.TabIndex = 1;
			this.passwordLabelControl.Text = "&Password (optional):";
			// 
			// fileButtonEdit
			// 
			this.fileButtonEdit.Location = new System.Drawing.Point(22, 21);
			this.fileButtonEdit.Name = "fileButtonEdit";
			this.fileButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::SyneLia.DataTools.MicrosoftOffice.Properties.Resources.Open, null)});
			this.fileButtonEdit.Size = new System.Drawing.Size(418, 22);
			this.fileButtonEdit.TabIndex = 0;
			this.fileButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.fileButtonEdit_ButtonClick);
			// 
			// wizardPage
			// 
			this.wizardPage.Controls.Add(this.importObjectsCheckedListBoxControl);
			this.wizardPage.Name = "wizardPage";
			this.wizardPage.Size = new System.Drawing.Size(491, 247);
			this.wizardPage.Text = "Select the objects you want to import";
			this.wizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wizardPage_PageValidating);
			// 
			// importObjectsCheckedListBoxControl
			// 
			this.importObjectsCheckedListBoxControl.CheckOnClick = true;
			this.importObjectsCheckedListBoxControl.Location = new System.Drawing.Point(3, 3);
			this.importObjectsCheckedListBoxControl.MultiColumn = true;
			this.importObjectsCheckedListBoxControl.Name = "importObjectsCheckedListBoxControl";
			this.importObjectsCheckedListBoxControl.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.importObjectsCheckedListBoxControl.Size = new System.Drawing.Size(485, 241);
			this.importObjectsCheckedListBoxControl.TabIndex = 0;
			// 
			// completionWizardPage
			// 
			this.completionWizardPage.Controls.Add(this.infoLabelControl);
			this.completionWizardPage.Name = "completionWizardPage";
			this.completionWizardPage.Size = new System.Drawing.Size(491, 247);
			this.completionWizardPage.Text = "That\'s all the information we need";
			this.completionWizardPage.PageCommit += new System.EventHandler(this.completionWizardPage_PageCommit);
			// 
			// infoLabelControl
			// 
			this.infoLabelControl.Location = new System.Drawing.Point(3, 3);
			this.infoLabelControl.Name = "infoLabelControl";
			this.infoLabelControl.Size = new System.Drawing.Size(282, 13);
			this.infoLabelControl.TabIndex = 0;
			this.infoLabelControl.Text = "The selected objects will be imported when you click Finish.";
			// 
			// AccessImporterDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(551, 409);
			this.Controls.Add(this.wizardControl);
			this.Name = "AccessImporterDialog";
			this.Text = "";
			((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
			this.wizardControl.ResumeLayout(false);
			this.welcomeWizardPage.ResumeLayout(false);
			this.welcomeWizardPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fileButtonEdit.Properties)).EndInit();
			this.wizardPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.importObjectsCheckedListBoxControl)).EndInit();
			this.completionWizardPage.ResumeLayout(false);
			this.completionWizardPage.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		#endregion

		#region Public properties ************************************************

		/// <summary>
		/// The name of the Access database selected by the user
		/// </summary>
		public String Filename { get; set; }

		/// <summary>
		/// The names of the objects to be imported
		/// </summary>
		public String[] ObjectsToImport { get; set; }

		/// <summary>
		/// The password for the database, if one has been specified
		/// </summary>
		public string Password { get; set; }
		#endregion

		#region Public Methods ************************************************

		/// <summary>
		/// Constructor
		/// </summary>
		public AccessImporterDialog()
		{
			InitializeComponent();
		}

		#endregion

		#region Private methods **********************************************

		#region UI Event Handlers

		/// <summary>
		/// The browse button only fills the file box; cancelling the dialog leaves the existing
		/// text unchanged.
		/// </summary>
		private void fileButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.Filter = "Access Database Files (*.mdb/*.accdb)|*.mdb;*.accdb" +
					"|Access 97-2003 Database Files (*.mdb)|*.mdb" +
					"|Access 2007 Database Files (*.accdb)|*.accdb";

				if (openFileDialog.ShowDialog() != DialogResult.OK)
					return;
				fileButtonEdit.Text = openFileDialog.FileName;
			}
		}

		private void welcomeWizardPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
		{
			var fileName = fileButtonEdit.Text.Trim();
			// Checking that the file exists first gives a plain message instead of a provider
			// error.
			if (!File.Exists(fileName))
			{
				e.ErrorText = "The Access Database you specified does not exist.";
				e.Valid = false;
				return;
			}
			try
			{
				OpenAccessFile(fileName, passwordTextEdit.Text);
			}
			catch (Exception ex)
			{
				e.ErrorText = "Unable to open the Access Database: " + ex.Message;
				e.Valid = false;
			}
		}

		private void wizardPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
		{
			if (importObjectsCheckedListBoxControl.CheckedItems.Count < 1)
			{
				e.ErrorText = "You must select at least one object to import.";
				e.Valid = false;
				return;
			}
		}

		private void completionWizardPage_PageCommit(object sender, EventArgs e)
		{
			// The connection is needed only to list objects, so it is released before the results
			// are copied out.
			_oleDbConnection.Dispose();
			Filename = fileButtonEdit.Text;
			var objectNames = new List<string>();
			foreach (CheckedListBoxItem item in importObjectsCheckedListBoxControl.CheckedItems)
				objectNames.Add(item.Value as string);
			ObjectsToImport = objectNames.ToArray();
			Password = passwordTextEdit.Text;
		}
		#endregion

		private void OpenAccessFile(String fileName, String password)
		{
			// The password decides the connection string: null or empty yields one without a
			// password entry, otherwise it is passed as "Jet OLEDB:Database Password".
			var connString = String.Format(
				String.IsNullOrEmpty(password) ?
				  "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Persist Security Info=False" :
				  "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Jet OLEDB:Database Password={1};",
				fileName, password);
			// Jet/ACE OLE DB is a Windows component. Mono's OleDb is not implemented, and the finalizer of a refused
			// connection ends the process, so off Windows no connection is made.
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
				throw new NotSupportedException("Jet/ACE OLE DB, which reads and writes Office files, is not available on this system.");
			_oleDbConnection = new OleDbConnection(connString);
			_oleDbConnection.Open();
			GetAccessObjects();
		}

		private void GetAccessObjects()
		{
			// BeginUpdate and EndUpdate in the finally block make the list redraw once and get
			// unlocked even if reading the schema throws.
			importObjectsCheckedListBoxControl.BeginUpdate();
			try
			{
				importObjectsCheckedListBoxControl.Items.Clear();
				DataTable schema = _oleDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
				foreach (DataRow row in schema.Rows)
				{
					String tableType = row["TABLE_TYPE"] as String;
					// Only TABLE, VIEW and PASS-THROUGH rows are offered; any other TABLE_TYPE
					// value is left out of the list.
					if (tableType == "PASS-THROUGH" || tableType == "TABLE" || tableType == "VIEW")
						importObjectsCheckedListBoxControl.Items.Add(row["TABLE_NAME"] as String);
				}
			}
			finally
			{
				importObjectsCheckedListBoxControl.EndUpdate();
			}
		}
		#endregion

	}
}
