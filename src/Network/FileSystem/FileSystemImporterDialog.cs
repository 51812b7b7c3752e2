/*
 * Gathers the options for a folder import: the folder, whether to recurse, a search mask, and
 * whether to read extended properties. The folder box is read-only and changes only through its
 * ellipsis button, which opens a FolderBrowserDialog that is kept for the dialog's lifetime. On
 * OK, the user confirms first if extended properties are checked. ValidateInput then requires a
 * non-empty, existing folder before DialogResult is set to OK. Callers read the four properties
 * after the dialog closes.
 */
using System;
using System.Windows.Forms;
using System.IO;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Network.FileSystem
{
    public class FileSystemImporterDialog : BaseDialog
    {
        private FolderBrowserDialog _folderBrowserDialog;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.ButtonEdit folderButtonEdit;
        private DevExpress.XtraEditors.CheckEdit includeSubdirectoriesCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit searchMaskTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit extendedPropertiesCheckEdit;
        private System.ComponentModel.IContainer components = null;

        public FileSystemImporterDialog()
            :base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The browser is created once and reused, so its last chosen path carries over between
            // clicks; it starts at the Personal folder.
            _folderBrowserDialog = new FolderBrowserDialog();
            _folderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // The initial text comes from the browser's RootFolder, which is the desktop by
            // default, not from the SelectedPath set above.
            folderButtonEdit.Text = Environment.GetFolderPath(_folderBrowserDialog.RootFolder);
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            // The confirmation comes before validation, so a user who answers yes can still be
            // stopped by an invalid folder.
            if (extendedPropertiesCheckEdit.Checked)
                if (!Host.YesNo("Importing extended properties can take a long time. Are you sure you want to do this?"))
                    return;

            if (!ValidateInput())
                return;

            DialogResult = DialogResult.OK;
        }

        private void folderButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Cancelling the browser leaves the current folder text unchanged.
            if (_folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;

            folderButtonEdit.Text = _folderBrowserDialog.SelectedPath;
        }

        private Boolean ValidateInput()
        {
            if (String.IsNullOrEmpty(Folder))
            {
                Host.ShowMessage("You must specify a valid folder.");
                return false;
            }
            // Directory.Exists also returns false for a path the user cannot access, so such a
            // folder is reported as not existing.
            if (!Directory.Exists(Folder))
            {
                Host.ShowMessage("The folder you specified does not exist.");
                return false;
            }

            return true;
        }

        public string Folder
        {
            get { return folderButtonEdit.Text; }
        }

        public Boolean IncludeSubdirectories
        {
            get { return includeSubdirectoriesCheckEdit.Checked; }
        }

        public string SearchMask
        {
            // Only an empty box falls back to "*.*"; whitespace-only text is returned as it is.
            get { return String.IsNullOrEmpty(searchMaskTextEdit.Text) ? "*.*" : searchMaskTextEdit.Text; }
        }

        public bool ExtendedProperties
        {
            get { return extendedPropertiesCheckEdit.Checked; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileSystemImporterDialog));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.folderButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.includeSubdirectoriesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.searchMaskTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.extendedPropertiesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.folderButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeSubdirectoriesCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchMaskTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedPropertiesCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(308, 161);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 6;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(389, 161);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 7;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // folderButtonEdit
            // 
            this.folderButtonEdit.Location = new System.Drawing.Point(12, 31);
            this.folderButtonEdit.Name = "folderButtonEdit";
            this.folderButtonEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.folderButtonEdit.Properties.Appearance.Options.UseBackColor = true;
            this.folderButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("folderButtonEdit.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.folderButtonEdit.Properties.ReadOnly = true;
            this.folderButtonEdit.Size = new System.Drawing.Size(452, 22);
            this.folderButtonEdit.TabIndex = 1;
            this.folderButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.folderButtonEdit_ButtonClick);
            // 
            // includeSubdirectoriesCheckEdit
            // 
            this.includeSubdirectoriesCheckEdit.EditValue = true;
            this.includeSubdirectoriesCheckEdit.Location = new System.Drawing.Point(12, 57);
            this.includeSubdirectoriesCheckEdit.Name = "includeSubdirectoriesCheckEdit";
            this.includeSubdirectoriesCheckEdit.Properties.Caption = "Include &subdirectories";
            this.includeSubdirectoriesCheckEdit.Size = new System.Drawing.Size(191, 19);
            this.includeSubdirectoriesCheckEdit.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "&Folder:";
            // 
            // searchMaskTextEdit
            // 
            this.searchMaskTextEdit.EditValue = "*.*";
            this.searchMaskTextEdit.Location = new System.Drawing.Point(12, 113);
            this.searchMaskTextEdit.Name = "searchMaskTextEdit";
            this.searchMaskTextEdit.Size = new System.Drawing.Size(120, 20);
            this.searchMaskTextEdit.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 94);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Search &Mask:";
            // 
            // extendedPropertiesCheckEdit
            // 
            this.extendedPropertiesCheckEdit.Location = new System.Drawing.Point(174, 114);
            this.extendedPropertiesCheckEdit.Name = "extendedPropertiesCheckEdit";
            this.extendedPropertiesCheckEdit.Properties.Caption = "Import Extended Properties";
            this.extendedPropertiesCheckEdit.Size = new System.Drawing.Size(165, 19);
            this.extendedPropertiesCheckEdit.TabIndex = 5;
            // 
            // FileSystemImporterDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(482, 206);
            this.Controls.Add(this.extendedPropertiesCheckEdit);
            this.Controls.Add(this.searchMaskTextEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.includeSubdirectoriesCheckEdit);
            this.Controls.Add(this.folderButtonEdit);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Name = "FileSystemImporterDialog";
            this.Text = "File System Importer";
            ((System.ComponentModel.ISupportInitialize)(this.folderButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeSubdirectoriesCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchMaskTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedPropertiesCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
