using System;
using System.Collections.Generic;

namespace SyneLia.DataTools.Ui.Misc {
    public class ExceptionInfoDialog : SyneLia.DataTools.Ui.Bases.BaseDialog {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton closeSimpleButton;
        private System.Windows.Forms.WebBrowser webBrowser;
        private DevExpress.XtraEditors.SimpleButton reportSimpleButton;
        System.Exception exceptionToShow;

        public ExceptionInfoDialog() {
            InitializeComponent();
        }

        public Exception ExceptionToShow { get => exceptionToShow; set => exceptionToShow = value; }

        public static void Run(System.Exception exception) {
            using (var form = new ExceptionInfoDialog()) {
                form.ExceptionToShow = exception;
                form.ShowDialog();
            }
        }

        private void ExceptionForm_Load(object sender, EventArgs e) {
            SetupForm();
        }

        private void SetupForm() {
            SetupTemplate();
        }

        private void SetupTemplate() {
            // the same template is used for all exception types
            if (ExceptionToShow is DivideByZeroException) {
                SetupBaseExceptionTemplate();
            }
            else
                SetupBaseExceptionTemplate();
        }

        private void SetupBaseExceptionTemplate() {
            string errors = string.Empty;

            if (ExceptionToShow.InnerException != null) {
                System.Text.StringBuilder sb = new System.Text.StringBuilder("<ol>");
                System.Exception inner = ExceptionToShow;
                do {
                    inner = inner.InnerException;
                    if (inner != null) sb.AppendFormat("<li>{0}</li>\n", System.Net.WebUtility.HtmlEncode(inner.Message));
                } while (inner != null);
                sb.AppendLine("</ol>");
                errors = sb.ToString();
            }

            string html = SyneLia.DataTools.Exceptions.HtmlTemplates.Templates.BaseException;
            html = html.Replace("|TITLE|", System.Net.WebUtility.HtmlEncode(ExceptionToShow.Message));
            html = html.Replace("|SUGGESTIONS|", SyneLia.DataTools.Ui.Resources.Strings.StandardExceptionSuggestion);
            html = html.Replace("|OTHERERRORS|", errors);
            html = html.Replace("|EXTRAINFO|", System.Net.WebUtility.HtmlEncode(ExceptionToShow.GetType().ToString()));

            webBrowser.DocumentText = html;
            // Off Windows the web view has no browser engine to draw with: the same text goes in a plain box.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) {
                var plain = new System.Windows.Forms.TextBox { Multiline = true, ReadOnly = true, ScrollBars = System.Windows.Forms.ScrollBars.Vertical, Bounds = webBrowser.Bounds, Anchor = webBrowser.Anchor, Name = "plainTextBox" };
                plain.Text = System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(html, "</h3>|</p>|<li>", "\r\n\r\n"), "<[^>]*>", "")).Trim();
                webBrowser.Visible = false;
                Controls.Add(plain);
            }
        }

        private void reportSimpleButton_Click(object sender, EventArgs e) {
            // enter process to report error
            // disable the button to prevent duplicates
            reportSimpleButton.Enabled = false;
            try {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                try {
                    ReportError();
                    Host.ShowMessage("Thank you for taking the time to report this error to us.\nWe will investigate the cause and release a fix as soon as possible.");
                }
                finally {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (System.Exception exp) {
                Host.ShowMessage("Unable to report error at this time: " + exp.Message);
            }
        }

        // send error and application info
        private void ReportError() {
            string errorInfo = string.Empty;
            System.Exception exp;
            for (exp = ExceptionToShow; exp != null; exp = exp.InnerException) {
                errorInfo += string.Format("\n\n\n{0}\n\n{1}\n\n", exp.ToString(), exp.Source);
            }

            // compile app info
            string appInfo = string.Format("App:{0}\n", System.Windows.Forms.Application.ProductVersion);

            List<string> processedPluginAssemblyNames = new List<string>();
            foreach (
                SyneLia.DataTools.Engine.Plugins.PluginReference preference in SyneLia.DataTools.Engine.Plugins.PluginManager.PluginList) {
                if (processedPluginAssemblyNames.IndexOf(preference.AssemblyInfo.FullName) < 0) {
                    processedPluginAssemblyNames.Add(preference.AssemblyInfo.FullName);
                    appInfo += string.Format("Plugin {0}, version = {1}\n", preference.AssemblyInfo.FullName, preference.VersionInfo.ToString());
                }
            }

            // setup webservice references
            System.ServiceModel.BasicHttpBinding basicHttpBinding = new System.ServiceModel.BasicHttpBinding( System.ServiceModel.BasicHttpSecurityMode.None);
            basicHttpBinding.AllowCookies = false;
            basicHttpBinding.BypassProxyOnLocal = false;
            basicHttpBinding.CloseTimeout = new System.TimeSpan(0,1,0);
            basicHttpBinding.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
            basicHttpBinding.MaxBufferPoolSize = ((long)(524288));
            basicHttpBinding.MaxBufferSize = 65536;
            basicHttpBinding.MaxReceivedMessageSize = ((long)(65536));
            basicHttpBinding.MessageEncoding = System.ServiceModel.WSMessageEncoding.Text;
            basicHttpBinding.Name = "ActivationSoap";
            basicHttpBinding.OpenTimeout = new System.TimeSpan(0, 1, 0);
            basicHttpBinding.ReceiveTimeout = new System.TimeSpan(0, 10, 0);
            basicHttpBinding.SendTimeout = new System.TimeSpan(0,1,0);
            basicHttpBinding.TextEncoding = System.Text.Encoding.UTF8;
            basicHttpBinding.TransferMode = System.ServiceModel.TransferMode.Buffered;
            basicHttpBinding.UseDefaultWebProxy = true;
            System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(SyneLia.DataTools.Ui.Resources.UrlStrings.ErrorReportUrl);

            ErrorReportService.ErrorReportSoapClient errorReportService = new SyneLia.DataTools.Ui.ErrorReportService.ErrorReportSoapClient(basicHttpBinding, endpointAddress);
            try {
                // send error
                errorReportService.Report(errorInfo, appInfo);
            }
            finally {
                if (errorReportService != null) ((IDisposable)errorReportService).Dispose();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.closeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.reportSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // closeSimpleButton
            // 
            this.closeSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeSimpleButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeSimpleButton.Location = new System.Drawing.Point(427, 301);
            this.closeSimpleButton.Name = "closeSimpleButton";
            this.closeSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.closeSimpleButton.TabIndex = 2;
            this.closeSimpleButton.Text = "Close";
            // 
            // webBrowser
            // 
            this.webBrowser.AllowNavigation = false;
            this.webBrowser.AllowWebBrowserDrop = false;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Location = new System.Drawing.Point(12, 12);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.Size = new System.Drawing.Size(490, 283);
            this.webBrowser.TabIndex = 0;
            this.webBrowser.WebBrowserShortcutsEnabled = false;
            // 
            // reportSimpleButton
            // 
            this.reportSimpleButton.Location = new System.Drawing.Point(12, 301);
            this.reportSimpleButton.Name = "reportSimpleButton";
            this.reportSimpleButton.Size = new System.Drawing.Size(141, 23);
            this.reportSimpleButton.TabIndex = 1;
            this.reportSimpleButton.Text = "Report This Error";
            this.reportSimpleButton.Click += new System.EventHandler(this.reportSimpleButton_Click);
            // 
            // ExceptionInfoDialog
            // 
            this.AcceptButton = this.closeSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeSimpleButton;
            this.ClientSize = new System.Drawing.Size(514, 336);
            this.Controls.Add(this.reportSimpleButton);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.closeSimpleButton);
            this.Name = "ExceptionInfoDialog";
            this.Opacity = 0.98D;
            this.Text = "Error";
            this.Load += new System.EventHandler(this.ExceptionForm_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
