/*
 * Gathers the settings for an ODBC connection to a Sage database and turns them into a connection
 * string. On load it lists the registered ODBC drivers whose names contain "SAGE". It then
 * restores the last location, driver and user name from per-user settings, and the password too if
 * saving it was chosen. Pressing OK checks that the file exists and opens a test connection, then
 * writes the choices back to settings and closes with OK. Any failure is shown by the host and
 * leaves the dialog open. ConnectionString is rebuilt from the current control values on every
 * read.
 */
#region Using Directives

using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Ui.Bases;
using System.Linq;
using Microsoft.Win32;
using System.IO;
using System.Data.Odbc;
using System.Security.Cryptography;
using System.Text;

#endregion

namespace SyneLia.DataTools.Enterprise.Sage.Line50
{
    public partial class SageLine50ConnectionBuilderDialog : BaseDialog
    {
        public SageLine50ConnectionBuilderDialog()
        {
            InitializeComponent();
        }

        #region PRIVATE-MEMBERS
        private void SageLine50ConnectionBuilderDialog_Load(object sender, System.EventArgs e)
        {
            SetupForm();
        }
        /// <summary>
        /// Order matters: settings are saved only after both the file check and the test connection
        /// pass, so a failed attempt never overwrites the remembered values.
        /// </summary>
        private void okSimpleButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                ValidateForm();
                SaveOptions();
                DialogResult = DialogResult.OK;
            }
            catch(System.Exception ex)
            {
                // DialogResult stays unset here, and the OK button has no DialogResult of its own,
                // so the user can correct the input and press OK again.
                EngineApi.Host.ShowException(ex);
            }
        }
        /// <summary>
        /// The chosen file path replaces the location text only when the user confirms the file
        /// dialog; cancelling keeps the current text.
        /// </summary>
        private void locationButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using(OpenFileDialog fileDialog = new OpenFileDialog())
            {
                fileDialog.Filter = "ACCDATA.INI|ACCDATA.INI|All Files (*.*)|*.*";
                if(fileDialog.ShowDialog() == DialogResult.OK)
                    locationButtonEdit.Text = fileDialog.FileName;
            }
        }
        /// <summary>
        /// Runs after Load has filled the location, so a restored path starts fully selected and
        /// typing replaces it.
        /// </summary>
        private void SageLine50ConnectionBuilderDialog_Shown(object sender, System.EventArgs e)
        {
            locationButtonEdit.SelectAll();
            locationButtonEdit.Focus();
        }
        /// <summary>
        /// When no driver is found, the error is shown and DialogResult is set to Abort, but the
        /// location and credentials are still filled in afterwards.
        /// </summary>
        private void SetupForm()
        {
            if(!SetupDrivers())
            {
                EngineApi.Host.ShowException(new System.ApplicationException("No Sage drivers could be found. Make sure the Sage ODBC driver has been installed and try again."));
                DialogResult = DialogResult.Abort;
            }

            SetupLocation();
            SetupUserNameAndPassword();
        }
        /// <summary>
        /// A remembered path is used only if the file still exists there. Otherwise, or when
        /// nothing was remembered, the default location under Program Files is tried, and the box
        /// stays empty if that file is missing too.
        /// </summary>
        private void SetupLocation()
        {
            if(!string.IsNullOrEmpty(Settings.Default.LastLocationUsed))
                if(File.Exists(Settings.Default.LastLocationUsed))
                    locationButtonEdit.Text = Settings.Default.LastLocationUsed;

            if (string.IsNullOrEmpty(locationButtonEdit.Text))
                FindLocation();
        }
        private void SetupUserNameAndPassword()
        {
            userNameTextEdit.Text = Settings.Default.LastUserNameUsed;
            // The stored password is decrypted only when saving was enabled; otherwise the box
            // starts empty even if a value is still stored.
            passwordTextEdit.Text = Settings.Default.SavePassword ? UnprotectPassword(Settings.Default.LastPasswordUsed) : "";
            savePasswordCheckBox.Checked = Settings.Default.SavePassword;
        }
        private void FindLocation()
        {
            string defaultPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + @"\" + Resources.Strings.DefaultSageLocation;
            if (File.Exists(defaultPath))
                locationButtonEdit.Text = defaultPath;
        }
        /// <summary>
        /// Returns false if the ODBC registry key is missing or no subkey name contains "SAGE" in
        /// any letter case. The list is sorted, so with drivers "A Sage" and "B Sage" and no
        /// remembered match, index Count - 1 selects "B Sage".
        /// </summary>
        private bool SetupDrivers()
        {
            using(RegistryKey key = Registry.LocalMachine.OpenSubKey(Resources.Strings.RegKeyOdbc))
            {
                if(key == null)
                    return false;

                // Get the subkey names
                string[] driverNames = 
                    (from name in key.GetSubKeyNames() 
                    orderby name 
                    select name).ToArray();
                
                // Set the driver list
                odbcComboBoxEdit.Properties.BeginUpdate(); 
                // EndUpdate in finally pairs with the BeginUpdate above, even when the filtering
                // or selection throws.
                try
                {
                    // Find the drivers with "Sage" in the name
                    string[] sageDrivers = (from name in driverNames where name.ToUpper().Contains("SAGE") select name).ToArray();
                    
                    // Add the sage drivers to the list box
                    odbcComboBoxEdit.Properties.Items.AddRange(sageDrivers);
                    
                    // Set the selected driver
                    if(odbcComboBoxEdit.Properties.Items.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(Settings.Default.LastDriverUsed))
                            if (odbcComboBoxEdit.Properties.Items.Contains(Settings.Default.LastDriverUsed))
                                odbcComboBoxEdit.SelectedItem = Settings.Default.LastDriverUsed;
                        
                        // Still below zero when no driver was remembered or the remembered one is
                        // no longer installed.
                        if(odbcComboBoxEdit.SelectedIndex < 0)
                            odbcComboBoxEdit.SelectedIndex = odbcComboBoxEdit.Properties.Items.Count - 1;
                    }

                    // Return true if we have one or more drivers
                    return odbcComboBoxEdit.Properties.Items.Count > 0;
                }
                finally
                {
                    odbcComboBoxEdit.Properties.EndUpdate();
                }
            }
        }                 
        private void ValidateForm()
        {
            ValidateFile();
            TestConnect();
        }
        private void ValidateFile()
        {
            if(!File.Exists(locationButtonEdit.Text))
                throw new System.ApplicationException("The file you specified does not exist. You need to specify the location of Sage's ACCDATA.INI file.");
        }
        private void TestConnect()
        {
            // Reading ConnectionString builds the string from the controls at this moment, so the
            // test uses exactly what SaveOptions is about to store.
            using (var connection = new OdbcConnection(ConnectionString))
            {
                try
                {
                    connection.Open();
                    connection.Close();
                }
                catch(System.Exception ex)
                {
                    // The underlying ODBC error is kept as the inner exception, while the user
                    // sees a message about location and credentials.
                    throw new System.ApplicationException("Unable to connect to the Sage database. Check the location, user name and password.", ex);
                }
            }
        }
        /// <summary>
        /// UID and PWD are added only when non-empty, so blank credentials leave those keys out.
        /// DIR takes the folder of the chosen file: a location of X\ACCDATA.INI gives DIR=X.
        /// </summary>
        private string GetConnectionString()
        {
            var connectionString = new OdbcConnectionStringBuilder();
            connectionString.Driver = odbcComboBoxEdit.SelectedItem as string;
            if(!string.IsNullOrEmpty(userNameTextEdit.Text))
                connectionString.Add("UID", userNameTextEdit.Text);
            if(!string.IsNullOrEmpty(passwordTextEdit.Text))
                connectionString.Add("PWD", passwordTextEdit.Text);

            // The directory, rather than the file. Just to confuse us.
            connectionString.Add("DIR", Path.GetDirectoryName(locationButtonEdit.Text));
            return connectionString.ConnectionString;
        }
        private void SaveOptions()
        {
            Settings.Default.LastLocationUsed = locationButtonEdit.Text;
            Settings.Default.LastDriverUsed = odbcComboBoxEdit.SelectedItem as string;
            Settings.Default.LastUserNameUsed = userNameTextEdit.Text;
            // Only the encrypted form is stored, and only when the checkbox is ticked; unticking
            // clears the stored value on the next successful OK.
            Settings.Default.LastPasswordUsed = savePasswordCheckBox.Checked ? ProtectPassword(passwordTextEdit.Text) : "";
            Settings.Default.SavePassword = savePasswordCheckBox.Checked;
            Settings.Default.Save();
        }
        /// <summary>
        /// Encrypts with DPAPI for the current Windows user and Base64-encodes the result so it
        /// fits a string setting. An empty password is stored as an empty string.
        /// </summary>
        private static string ProtectPassword(string password)
        {
            if(string.IsNullOrEmpty(password))
                return "";
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser);
            return System.Convert.ToBase64String(data);
        }
        /// <summary>
        /// Reverses ProtectPassword. Text that is not valid Base64 raises FormatException and is
        /// handed back unchanged as the password.
        /// </summary>
        private static string UnprotectPassword(string stored)
        {
            if(string.IsNullOrEmpty(stored))
                return "";
            try
            {
                byte[] data = ProtectedData.Unprotect(System.Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch(System.FormatException)
            {
                // Passwords remembered by earlier versions were stored as entered
                return stored;
            }
            catch(CryptographicException)
            {
                // The same fallback applies when the data cannot be decrypted for the current
                // user: the stored text itself is used as the password.
                return stored;
            }
        }
        #endregion

        #region PUBLIC-PROPERTIES
        public string ConnectionString
        {
            get { return GetConnectionString(); }
        }
        #endregion

    }
}
