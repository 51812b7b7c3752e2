namespace SyneLia.DataTools.CommonXml.HtmlTable
{
	partial class UrlImporterGetFileDialog
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UrlImporterGetFileDialog));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.networkCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.filenameButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
			this.webBrowser = new System.Windows.Forms.WebBrowser();
			this.internetCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.urlButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
			this.webBrowserPanelControl = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.networkCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.filenameButtonEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.internetCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.urlButtonEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.webBrowserPanelControl)).BeginInit();
			this.webBrowserPanelControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// cancelSimpleButton
			// 
			this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelSimpleButton.Location = new System.Drawing.Point(654, 493);
			this.cancelSimpleButton.Name = "cancelSimpleButton";
			this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
			this.cancelSimpleButton.TabIndex = 7;
			this.cancelSimpleButton.Text = "Cancel";
			// 
			// okSimpleButton
			// 
			this.okSimpleButton.Location = new System.Drawing.Point(573, 493);
			this.okSimpleButton.Name = "okSimpleButton";
			this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
			this.okSimpleButton.TabIndex = 6;
			this.okSimpleButton.Text = "OK";
			this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(215, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Where is the file or feed you want to import?";
			// 
			// networkCheckEdit
			// 
			this.networkCheckEdit.Location = new System.Drawing.Point(42, 40);
			this.networkCheckEdit.Name = "networkCheckEdit";
			this.networkCheckEdit.Properties.Caption = "On my computer or network";
			this.networkCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.networkCheckEdit.Properties.RadioGroupIndex = 1;
			this.networkCheckEdit.Size = new System.Drawing.Size(176, 18);
			this.networkCheckEdit.TabIndex = 1;
			this.networkCheckEdit.TabStop = false;
			this.networkCheckEdit.CheckedChanged += new System.EventHandler(this.networkCheckEdit_CheckedChanged);
			// 
			// filenameButtonEdit
			// 
			this.filenameButtonEdit.Location = new System.Drawing.Point(60, 64);
			this.filenameButtonEdit.Name = "filenameButtonEdit";
			this.filenameButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("filenameButtonEdit.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.filenameButtonEdit.Size = new System.Drawing.Size(326, 22);
			this.filenameButtonEdit.TabIndex = 2;
			this.filenameButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.filenameButtonEdit_ButtonClick);
			// 
			// webBrowser
			// 
			this.webBrowser.AllowWebBrowserDrop = false;
			this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser.Location = new System.Drawing.Point(2, 2);
			this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.ScriptErrorsSuppressed = true;
			this.webBrowser.Size = new System.Drawing.Size(665, 324);
			this.webBrowser.TabIndex = 0;
			this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
			this.webBrowser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser_Navigating);
			// 
			// internetCheckEdit
			// 
			this.internetCheckEdit.EditValue = true;
			this.internetCheckEdit.Location = new System.Drawing.Point(42, 107);
			this.internetCheckEdit.Name = "internetCheckEdit";
			this.internetCheckEdit.Properties.Caption = "On the Internet or my intranet";
			this.internetCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.internetCheckEdit.Properties.RadioGroupIndex = 1;
			this.internetCheckEdit.Size = new System.Drawing.Size(176, 18);
			this.internetCheckEdit.TabIndex = 3;
			this.internetCheckEdit.CheckedChanged += new System.EventHandler(this.internetCheckEdit_CheckedChanged);
			// 
			// urlButtonEdit
			// 
			this.urlButtonEdit.Location = new System.Drawing.Point(60, 131);
			this.urlButtonEdit.Name = "urlButtonEdit";
			this.urlButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "GO", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "REFRESH", null, false),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::SyneLia.DataTools.CommonXml.Properties.Resources.Back, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", "BACK", null, false),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::SyneLia.DataTools.CommonXml.Properties.Resources.Forward, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", "FORWARD", null, false),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::SyneLia.DataTools.CommonXml.Properties.Resources.mm_Stop_2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", "STOP", null, false)});
			this.urlButtonEdit.Size = new System.Drawing.Size(669, 22);
			this.urlButtonEdit.TabIndex = 4;
			this.urlButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.urlButtonEdit_ButtonClick);
			this.urlButtonEdit.EditValueChanged += new System.EventHandler(this.urlButtonEdit_EditValueChanged);
			this.urlButtonEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.urlButtonEdit_KeyDown);
			// 
			// webBrowserPanelControl
			// 
			this.webBrowserPanelControl.Controls.Add(this.webBrowser);
			this.webBrowserPanelControl.Location = new System.Drawing.Point(60, 159);
			this.webBrowserPanelControl.Name = "webBrowserPanelControl";
			this.webBrowserPanelControl.Size = new System.Drawing.Size(669, 328);
			this.webBrowserPanelControl.TabIndex = 5;
			// 
			// UrlImporterGetFileDialog
			// 
			this.AcceptButton = this.okSimpleButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelSimpleButton;
			this.ClientSize = new System.Drawing.Size(741, 528);
			this.Controls.Add(this.webBrowserPanelControl);
			this.Controls.Add(this.urlButtonEdit);
			this.Controls.Add(this.filenameButtonEdit);
			this.Controls.Add(this.internetCheckEdit);
			this.Controls.Add(this.networkCheckEdit);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.okSimpleButton);
			this.Controls.Add(this.cancelSimpleButton);
			this.Name = "UrlImporterGetFileDialog";
			this.Text = "URL Selection";
			this.Load += new System.EventHandler(this.HtmlTableImporterGetFileDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.networkCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.filenameButtonEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.internetCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.urlButtonEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.webBrowserPanelControl)).EndInit();
			this.webBrowserPanelControl.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
		private DevExpress.XtraEditors.SimpleButton okSimpleButton;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckEdit networkCheckEdit;
		private DevExpress.XtraEditors.ButtonEdit filenameButtonEdit;
		private System.Windows.Forms.WebBrowser webBrowser;
		private DevExpress.XtraEditors.CheckEdit internetCheckEdit;
		private DevExpress.XtraEditors.ButtonEdit urlButtonEdit;
		private DevExpress.XtraEditors.PanelControl webBrowserPanelControl;
	}
}
