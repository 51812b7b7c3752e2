/*
 * Lets the user browse saved schema templates, rename or delete them, and, in select mode, pick
 * one of them or an external XML file as the dialog's result. On load the list is filled from a
 * new TemplateManager and focused. Changing the selection re-enables or disables the rename and
 * delete buttons, and each rename or delete refills the list. Run shows the dialog modally and, on
 * OK, returns SelectedTemplate, which is the opened XML path if there is one, otherwise a template
 * path built from the selected list name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Exceptions;
using ZENBERA.Utils.Strings;

namespace SyneLia.DataTools.SchemaTemplates
{
    public partial class TemplateManagerDialog : BaseDialog
    {
        public enum RunModeEnum { SelectMode, ManageMode };
        /// <summary>
        /// Shared by SelectedTemplate, rename, delete and name validation; Populate builds its own
        /// manager instead.
        /// </summary>
        private TemplateManager _templateManager;
        private RunModeEnum _runMode;
        /// <summary>
        /// Set only by OpenFromXmlFile; once set, SelectedTemplate returns it and ignores the list
        /// selection.
        /// </summary>
        private string _xmlFilename = null;

        public TemplateManagerDialog()
        {
            InitializeComponent();
            _templateManager = new TemplateManager();
        }

        public string SelectedTemplate
        {
            get
            {
                if (string.IsNullOrEmpty(_xmlFilename))
                {
                    // The list holds names without extension, so the path is rebuilt: item
                    // "Orders" becomes the template path plus "Orders.adttemplate".
                    var selectedItem = this.templateListBoxControl.SelectedItem as string;
                    if (string.IsNullOrEmpty(selectedItem)) 
                        return null;
                    else
                        return FilesAndPaths.AddBackslash(_templateManager.TemplatePath) + selectedItem + ".adttemplate";
                }
                else
                    return _xmlFilename;
            }
        }

        public TemplateManagerDialog.RunModeEnum RunMode { 
            get { return _runMode; }
            set
            {
                _runMode = value;
                // In ManageMode only Cancel closes the dialog, and SelectTemplate also returns
                // early, so double-clicking does nothing there.
                this.okSimpleButton.Visible = (_runMode == RunModeEnum.SelectMode);
                this.openFromXmlSimpleButton.Visible = (_runMode == RunModeEnum.SelectMode);
            }
        }

        public static string Run(RunModeEnum runMode)
        {
            using (TemplateManagerDialog dialog = new TemplateManagerDialog())
            {
                dialog.RunMode = runMode;
                // Cancel or closing the window gives null.
                if (dialog.ShowDialog() == DialogResult.OK)
                    return dialog.SelectedTemplate;
                else
                    return null;
            }
        }

        public override void UpdateContexts()
        {
            // Called after every Populate, because clearing the list removes the selection.
            this.renameSimpleButton.Enabled = (this.templateListBoxControl.SelectedItem != null);
            this.deleteSimpleButton.Enabled = (this.templateListBoxControl.SelectedItem != null);
        }

        #region Event Handlers

        private void TemplateManagerDialog_Load(object sender, EventArgs e)
        {
            // Do not run custom code while in the designer
            if (this.DesignMode)
                return;
            Populate();
            this.templateListBoxControl.Focus();
        }

        #endregion

        #region Private Methods

        private void renameSimpleButton_Click(object sender, EventArgs e)
        {
            RenameSelected();
        }

        private void deleteSimpleButton_Click(object sender, EventArgs e)
        {
            DeleteSelected();
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            SelectTemplate();
        }

        private void templateListBoxControl_DoubleClick(object sender, EventArgs e)
        {
            SelectTemplate();
        }

        private void templateListBoxControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateContexts();
        }

        private void openFromXmlSimpleButton_Click(object sender, EventArgs e)
        {
            OpenFromXmlFile();
        }

        private void Populate()
        {
            this.templateListBoxControl.BeginUpdate();
            try
            {
                this.templateListBoxControl.Items.Clear();
                // Each item's extension is stripped for display; SelectedTemplate adds
                // ".adttemplate" back.
                TemplateManager tman = new TemplateManager();
                foreach (string file in tman.Templates)
                    this.templateListBoxControl.Items.Add(Path.GetFileNameWithoutExtension(file));
            }
            finally
            {
                this.templateListBoxControl.EndUpdate();
            }
            UpdateContexts();
        }

        /// <summary>
        /// Validate the user interface information.
        /// </summary>
        /// <remarks>
        /// This method throws exceptions. Validations failure messages are directed to the user.
        /// </remarks>
        private void ValidateForm()
        {
            if (string.IsNullOrEmpty(SelectedTemplate))
                throw new JalmeRelException("You must choose a template.");
        }

        private void SelectTemplate()
        {
            if (_runMode != RunModeEnum.SelectMode)
                return;
            // Throws when nothing is selected, before DialogResult is set, so the dialog stays
            // open.
            ValidateForm();
            this.DialogResult = DialogResult.OK;
        }

        private void RenameSelected()
        {
            if (string.IsNullOrEmpty(SelectedTemplate))
                return;
            // Prefills the current name and passes the bounds 1 and 50 with ValidateTemplateName
            // as the check; an empty or null answer leaves the template unchanged.
            string newName = Host.StringInput("Specify new template name", Path.GetFileNameWithoutExtension(SelectedTemplate),1,50, ValidateTemplateName);
            if (!string.IsNullOrEmpty(newName))
            {
                // Validation and storage both work on full file names, so the extension is
                // appended here too.
                _templateManager.RenameTemplate(SelectedTemplate, newName + ".adttemplate");
                Populate();
            }
        }

        public string ValidateTemplateName(string filename)
        {
            if (filename == null || filename.Trim() == string.Empty)
                return "No template name specified";
            // Filenames may only contain letters, numbers and spaces.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^[ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789 ]*$");
            // "Sales 2024" passes; "a-b" and "a.b" fail. An empty or all-space name never reaches
            // here, because the Trim check above rejects it first.
            if (!regex.IsMatch(filename))
                return "Template name invalid: Only letters, numbers and spaces can be used.";
            // Filename must be unique.
            if (_templateManager.TemplateExists(filename + ".adttemplate"))
                return "The template name you specified already exists.";
            // Null signals a valid name; any other return value is the message to show.
            return null;
        }

        private void DeleteSelected()
        {
            if (string.IsNullOrEmpty(SelectedTemplate))
                return;
            // The second button (No) is the default, so pressing Enter does not delete.
            if (MessageBox.Show("Delete this template?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            _templateManager.DeleteTemplate(SelectedTemplate);
            Populate();
        }

        private void OpenFromXmlFile()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "XML Schema Files (*.xml)|*.xml|All Files (*.*)|*.*";
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                    return;
                // Setting DialogResult closes the modal dialog with OK, and SelectedTemplate then
                // returns this path whatever the list selection is.
                _xmlFilename = openFileDialog.FileName;
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion

    }
}
