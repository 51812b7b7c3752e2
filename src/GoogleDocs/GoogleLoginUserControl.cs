/*
 * Shows a Google account credentials panel and moves the user name and password between its text
 * boxes and the application's persisted settings. LoadOptions fills the fields from settings only
 * when SaveCredentials is set, and otherwise clears them. SaveOptions writes the fields back when
 * the remember box is checked, blanks the stored values when it is not, and then saves. UserName
 * and Password read the live text boxes, so they show edits made after LoadOptions.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.GoogleDocs
{
    public partial class GoogleLoginUserControl : XtraUserControl
    {
        #region Constructor
        public GoogleLoginUserControl()
        {
            InitializeComponent();
        }
        #endregion
        #region Methods
        public void LoadOptions()
        {
            if (Properties.Settings.Default.SaveCredentials)
            {
                rememberCredentialsCheckEdit.Checked = true;
                userNameTextEdit.Text = Properties.Settings.Default.UserName;
                passwordTextEdit.Text = Properties.Settings.Default.Password;
            }
            else
            {
                rememberCredentialsCheckEdit.Checked = false;
                userNameTextEdit.Text = string.Empty;
                passwordTextEdit.Text = string.Empty;
            }
        }
        public void SaveOptions()
        {
            if (rememberCredentialsCheckEdit.Checked)
            {
                Properties.Settings.Default.SaveCredentials = true;
                Properties.Settings.Default.UserName = this.userNameTextEdit.Text;
                Properties.Settings.Default.Password = this.passwordTextEdit.Text;
            }
            else
            {
                Properties.Settings.Default.SaveCredentials = false;
                Properties.Settings.Default.UserName = string.Empty;
                Properties.Settings.Default.Password = string.Empty;
            }
            // Saving runs in both branches, so unchecking the box also erases credentials stored
            // earlier.
            Properties.Settings.Default.Save();
        }
        #endregion
        #region Public Properties
        public string UserName
        {
            get { return this.userNameTextEdit.Text; }
        }
        public string Password
        {
            get { return this.passwordTextEdit.Text; }
        }     
        #endregion
    }
}
