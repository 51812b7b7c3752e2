/*
 * Lets the user pick an import source, either a file chosen through an OpenFileDialog or a page
 * browsed in an embedded WebBrowser. The two radio checks decide which editor UpdateContexts
 * enables, and UpdateContexts also enables the back, forward and stop buttons from the browser's
 * state. The address editor's Tag acts as a pending flag: editing the text sets it, and a finished
 * page load clears it. SelectedUrl then gives either the browser's loaded address or the file name
 * text.
 */
using System;
using System.IO;

using System.Windows.Forms;

namespace SyneLia.DataTools.CommonXml.HtmlTable
{
	public partial class UrlImporterGetFileDialog : SyneLia.DataTools.Ui.Bases.BaseDialog
	{
		public UrlImporterGetFileDialog()
		{
			InitializeComponent();
		}

		private void urlButtonEdit_EditValueChanged(object sender, System.EventArgs e)
		{
			// A non-null Tag means the typed text has not been loaded yet; okSimpleButton_Click
			// reads this flag.
			this.urlButtonEdit.Tag = 1;
		}

		private void HtmlTableImporterGetFileDialog_Load(object sender, System.EventArgs e)
		{
			SetupForm();
		}

		private void urlButtonEdit_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter on blank or whitespace-only text does nothing.
			if (e.KeyCode == Keys.Return && !String.IsNullOrEmpty(this.urlButtonEdit.Text.Trim()))
				NavigateToUrl();
		}

		private void NavigateToUrl()
		{
			Navigate(urlButtonEdit.Text);
		}

		private void urlButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The buttons are told apart by the Tag strings set in the designer, so a button
			// without a string Tag is ignored.
			string tag = e.Button.Tag as string;
			if (tag == null) return;
			switch (tag)
			{
				case "REFRESH":
					NavigateToUrl();
					break;
				case "BACK":
					if (webBrowser.CanGoBack)
						webBrowser.GoBack();
					break;
				case "FORWARD":
					if (webBrowser.CanGoForward)
						webBrowser.GoForward();
					break;
				case "STOP":
					webBrowser.Stop();
					break;
				default:
					break;
			}
		}

		private void webBrowser_CanGoForwardChanged(object sender, System.EventArgs e)
		{
			UpdateContexts();
		}

		private void webBrowser_CanGoBackChanged(object sender, System.EventArgs e)
		{
			UpdateContexts();
		}

		private void webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			UpdateContexts();
		}

		private void okSimpleButton_Click(object sender, System.EventArgs e)
		{
			// A pending typed address is loaded first, so the dialog closes only once a page has
			// finished loading; a local file needs no page.
			if (internetCheckEdit.Checked && this.urlButtonEdit.Tag != null)
			{
				NavigateToUrl();
			}
			else
			{
				// ValidateInput throws on a bad selection, which leaves DialogResult unset.
				ValidateInput();
				this.DialogResult = DialogResult.OK;
			}
		}

		private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			UpdateContexts();
			urlButtonEdit.Text = e.Url.ToString();
			// Cleared after Text is set, because that assignment raises EditValueChanged and sets
			// the flag again.
			urlButtonEdit.Tag = null;
		}

		private void networkCheckEdit_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateContexts();
		}

		private void internetCheckEdit_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateContexts();
		}

		private void filenameButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = Filter;
				if (dlg.ShowDialog() == DialogResult.OK) filenameButtonEdit.Text = dlg.FileName;
			}
		}

		private void SetupForm()
		{
			internetCheckEdit.Checked = true;
			// These keep the back and forward buttons in step with the browser history.
			webBrowser.CanGoBackChanged += webBrowser_CanGoBackChanged;
			webBrowser.CanGoForwardChanged += webBrowser_CanGoForwardChanged;
			ShowHomePage();
		}

		private void ShowHomePage()
		{
			String url = "http://www.google.com";
			urlButtonEdit.Text = url;
			Navigate(url);
		}

		private void Navigate(string url)
		{
			UpdateContexts();
			webBrowser.Navigate(url);
			webBrowser.Focus();
			// Called again after Navigate so the stop button follows IsBusy once loading has
			// started.
			UpdateContexts();
		}

		private void ValidateInput()
		{
			if (networkCheckEdit.Checked)
			{
				if (String.IsNullOrEmpty(SelectedUrl))
					throw new ApplicationException(Resources.Strings.InvalidFilePath);
				if (!File.Exists(SelectedUrl))
					throw new ApplicationException(Resources.Strings.FileNotFound);
			}
			else
			{
				if (String.IsNullOrEmpty(SelectedUrl))
					throw new ApplicationException(Resources.Strings.InvalidUrl);
			}
		}

		public override void UpdateContexts()
		{
			// Indexes follow the designer's button order: 0 is GO, 1 BACK, 2 FORWARD and 3 STOP.
			urlButtonEdit.Properties.Buttons[1].Enabled = webBrowser.CanGoBack;
			urlButtonEdit.Properties.Buttons[2].Enabled = webBrowser.CanGoForward;
			urlButtonEdit.Properties.Buttons[3].Enabled = webBrowser.IsBusy;

			filenameButtonEdit.Enabled = networkCheckEdit.Checked;
			urlButtonEdit.Enabled = internetCheckEdit.Checked;
		}

		public string SelectedUrl
		{
			get {
				// In internet mode this is the browser's loaded Url, not the text in the address
				// box.
				return (internetCheckEdit.Checked) ? webBrowser.Url.ToString() : filenameButtonEdit.Text;
			}
		}

		public string Filter
		{
			get;
			set;
		}

		public bool LocalFile
		{
			get { return networkCheckEdit.Checked; }
		}
	}
}
