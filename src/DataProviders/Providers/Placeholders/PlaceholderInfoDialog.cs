/*
 * Shown when a data source's provider is missing: it offers a link and lets the user pick the
 * provider file, which is registered with the host's data source manager. DialogResult becomes OK
 * only after a successful registration; the OK button and Escape end with Cancel.
 */
using System;
using System.Windows.Forms;
using SyneLia.DataTools.DataProviders;
using SyneLia.DataTools.DataProviders.Properties;
using SyneLia.DataTools.Interfaces.DataProviders;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.DataProviders.Providers.Placeholders
{
    public partial class PlaceholderInfoDialog : BaseDialog
    {
        #region Variables
        /// <summary>
        /// Supplies the file name used to filter the browse dialog.
        /// </summary>
        private IDataSourceProviderPlaceholder _placeholder;
        #endregion

        #region Constructors
        public PlaceholderInfoDialog(IDataSourceProviderPlaceholder placeholder)
        {
            InitializeComponent();
            _placeholder = placeholder;
        }
        #endregion

        #region Methods
        private void urlLabelControl_Click(object sender, EventArgs e)
        {
            // Hands the label text to the shell, so SetUrl must have been called first.
            System.Diagnostics.Process.Start(urlLabelControl.Text);
        }

        public void SetUrl(string url)
        {
            urlLabelControl.Text = url;
        }

        private void browseSimpleButton_Click(object sender, EventArgs e)
        {
            // For a Filename of x.dll the filter becomes "x.dll|x.dll|*.dll|*.dll": the exact file
            // first, then any DLL.
            using (OpenFileDialog ofd = new OpenFileDialog()
            {
                Filter = string.Format("{0}|{0}|*.dll|*.dll", _placeholder.Filename)
            })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // If this throws, the exception is shown and DialogResult stays unset, so
                        // the dialog remains open for another try.
                        Host.DataSourceManager.RegisterProvider(ofd.FileName);
                        DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        Host.ShowException(ex);
                    }
                }
            }
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
