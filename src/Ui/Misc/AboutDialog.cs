using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Engine;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.Ui.Misc
{
    public class AboutDialog : BaseDialog
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton closeSimpleButton;
        private DevExpress.XtraTreeList.TreeList modulesTreeList;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage copyrightXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage modulesXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage eeXtraTabPage;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl eePanelControl;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private DevExpress.XtraEditors.LabelControl homePageLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// The tree list uses this list for its state images, and PopulateModuleList appends plugin
        /// icons to it, so node state indexes are positions in this list.
        /// </summary>
        private ImageList imageList;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl editionLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl versionLabelControl;

        /// <summary>
        /// Disposes the designer component container if one exists, then lets the base form dispose
        /// its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Each BeginInit or SuspendLayout call here is matched by an EndInit or ResumeLayout at
        /// the end, so property settings and layout are applied in one pass.
        /// </summary>
        private void InitializeComponent() {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.closeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.modulesTreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList = new System.Windows.Forms.ImageList();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.copyrightXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.editionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.homePageLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.modulesXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.eeXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.eePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.versionLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.modulesTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.copyrightXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.modulesXtraTabPage.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.eeXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eePanelControl)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(58, 82);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(143, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "JalmeRel 2014";
            // 
            // closeSimpleButton
            // 
            this.closeSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeSimpleButton.Location = new System.Drawing.Point(397, 327);
            this.closeSimpleButton.Name = "closeSimpleButton";
            this.closeSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.closeSimpleButton.TabIndex = 1;
            this.closeSimpleButton.Text = "Close";
            // 
            // modulesTreeList
            // 
            this.modulesTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.modulesTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modulesTreeList.Location = new System.Drawing.Point(0, 0);
            this.modulesTreeList.Name = "modulesTreeList";
            this.modulesTreeList.BeginUnboundLoad();
            this.modulesTreeList.AppendNode(new object[] {
            null,
            null}, -1);
            this.modulesTreeList.AppendNode(new object[] {
            null,
            null}, -1);
            this.modulesTreeList.AppendNode(new object[] {
            null,
            null}, 1);
            this.modulesTreeList.AppendNode(new object[] {
            null,
            null}, 2);
            this.modulesTreeList.AppendNode(new object[] {
            null,
            null}, -1);
            this.modulesTreeList.AppendNode(new object[] {
            null,
            null}, -1);
            this.modulesTreeList.EndUnboundLoad();
            this.modulesTreeList.OptionsBehavior.AutoChangeParent = false;
            this.modulesTreeList.OptionsBehavior.Editable = false;
            this.modulesTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.modulesTreeList.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.modulesTreeList.OptionsView.EnableAppearanceEvenRow = true;
            this.modulesTreeList.OptionsView.EnableAppearanceOddRow = true;
            this.modulesTreeList.OptionsView.ShowHorzLines = false;
            this.modulesTreeList.OptionsView.ShowIndicator = false;
            this.modulesTreeList.OptionsView.ShowRoot = false;
            this.modulesTreeList.OptionsView.ShowVertLines = false;
            this.modulesTreeList.Size = new System.Drawing.Size(454, 273);
            this.modulesTreeList.StateImageList = this.imageList;
            this.modulesTreeList.TabIndex = 2;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Module";
            this.treeListColumn1.FieldName = "Module";
            this.treeListColumn1.MinWidth = 73;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 261;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Version";
            this.treeListColumn2.FieldName = "Version";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 87;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Program_Icon1;
            this.pictureBox1.Location = new System.Drawing.Point(12, 73);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(58, 111);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(214, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Copyright © 2009 JalmeRel Limited.";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(58, 130);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(91, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "All rights reserved.";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.copyrightXtraTabPage;
            this.xtraTabControl.Size = new System.Drawing.Size(460, 300);
            this.xtraTabControl.TabIndex = 4;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.copyrightXtraTabPage,
            this.modulesXtraTabPage,
            this.xtraTabPage3,
            this.eeXtraTabPage});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // copyrightXtraTabPage
            // 
            this.copyrightXtraTabPage.Controls.Add(this.versionLabelControl);
            this.copyrightXtraTabPage.Controls.Add(this.editionLabelControl);
            this.copyrightXtraTabPage.Controls.Add(this.logoPictureBox);
            this.copyrightXtraTabPage.Controls.Add(this.pictureBox1);
            this.copyrightXtraTabPage.Controls.Add(this.labelControl1);
            this.copyrightXtraTabPage.Controls.Add(this.labelControl2);
            this.copyrightXtraTabPage.Controls.Add(this.homePageLabelControl);
            this.copyrightXtraTabPage.Controls.Add(this.labelControl3);
            this.copyrightXtraTabPage.Name = "copyrightXtraTabPage";
            this.copyrightXtraTabPage.Size = new System.Drawing.Size(454, 273);
            this.copyrightXtraTabPage.Text = "JalmeRel 2014";
            // 
            // editionLabelControl
            // 
            this.editionLabelControl.Location = new System.Drawing.Point(58, 175);
            this.editionLabelControl.Name = "editionLabelControl";
            this.editionLabelControl.Size = new System.Drawing.Size(46, 13);
            this.editionLabelControl.TabIndex = 5;
            this.editionLabelControl.Text = "[ Edition ]";
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.logoPictureBox.Image = global::SyneLia.DataTools.Ui.Properties.Resources.AboutScreenLogo;
            this.logoPictureBox.Location = new System.Drawing.Point(0, 0);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(454, 60);
            this.logoPictureBox.TabIndex = 4;
            this.logoPictureBox.TabStop = false;
            // 
            // homePageLabelControl
            // 
            this.homePageLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.homePageLabelControl.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.homePageLabelControl.Appearance.Options.UseFont = true;
            this.homePageLabelControl.Appearance.Options.UseForeColor = true;
            this.homePageLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.homePageLabelControl.Location = new System.Drawing.Point(58, 237);
            this.homePageLabelControl.Name = "homePageLabelControl";
            this.homePageLabelControl.Size = new System.Drawing.Size(146, 13);
            this.homePageLabelControl.TabIndex = 0;
            this.homePageLabelControl.Text = "www.vendor-site.example";
            this.homePageLabelControl.Click += new System.EventHandler(this.homePageLabelControl_Click);
            // 
            // modulesXtraTabPage
            // 
            this.modulesXtraTabPage.Controls.Add(this.modulesTreeList);
            this.modulesXtraTabPage.Name = "modulesXtraTabPage";
            this.modulesXtraTabPage.Size = new System.Drawing.Size(454, 273);
            this.modulesXtraTabPage.Text = "Modules";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.labelControl10);
            this.xtraTabPage3.Controls.Add(this.labelControl8);
            this.xtraTabPage3.Controls.Add(this.labelControl9);
            this.xtraTabPage3.Controls.Add(this.labelControl11);
            this.xtraTabPage3.Controls.Add(this.labelControl12);
            this.xtraTabPage3.Controls.Add(this.labelControl6);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(454, 273);
            this.xtraTabPage3.Text = "Acknowledgements";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(24, 130);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(58, 13);
            this.labelControl10.TabIndex = 3;
            this.labelControl10.Text = "OpenNETCF";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(24, 92);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(224, 13);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "SyneLia Limited (www.parent-site.example)";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(24, 111);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(284, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Microsoft UK BizSpark (http://www.microsoft.com/bizspark)";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl11.Location = new System.Drawing.Point(3, 16);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(446, 32);
            this.labelControl11.TabIndex = 1;
            this.labelControl11.Text = "We would like to express our sincere appreciation to the following people. Thank " +
                "you all for making our lives easier.";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(24, 54);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(208, 13);
            this.labelControl12.TabIndex = 1;
            this.labelControl12.Text = "Developer Express (www.devexpress.com)";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(24, 73);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(212, 13);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "CodeSmith Tools (www.codesmithtools.com)";
            // 
            // eeXtraTabPage
            // 
            this.eeXtraTabPage.Controls.Add(this.labelControl5);
            this.eeXtraTabPage.Controls.Add(this.labelControl4);
            this.eeXtraTabPage.Controls.Add(this.pictureBox2);
            this.eeXtraTabPage.Name = "eeXtraTabPage";
            this.eeXtraTabPage.PageVisible = false;
            this.eeXtraTabPage.Size = new System.Drawing.Size(454, 273);
            this.eeXtraTabPage.Text = "231101";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(167, 187);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(98, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "23/11/01 - 04/12/01";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(134, 168);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(176, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "In memory of Tom, a special little boy";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::SyneLia.DataTools.Ui.Properties.Resources.TinyFeet;
            this.pictureBox2.Location = new System.Drawing.Point(164, 57);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(114, 105);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // eePanelControl
            // 
            this.eePanelControl.Appearance.BackColor = System.Drawing.Color.White;
            this.eePanelControl.Appearance.Options.UseBackColor = true;
            this.eePanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.eePanelControl.Location = new System.Drawing.Point(-11, 356);
            this.eePanelControl.Name = "eePanelControl";
            this.eePanelControl.Size = new System.Drawing.Size(16, 16);
            this.eePanelControl.TabIndex = 5;
            this.eePanelControl.DoubleClick += new System.EventHandler(this.eePanelControl_DoubleClick);
            // 
            // versionLabelControl
            // 
            this.versionLabelControl.Location = new System.Drawing.Point(58, 194);
            this.versionLabelControl.Name = "versionLabelControl";
            this.versionLabelControl.Size = new System.Drawing.Size(49, 13);
            this.versionLabelControl.TabIndex = 5;
            this.versionLabelControl.Text = "[ Version ]";
            // 
            // AboutDialog
            // 
            this.AcceptButton = this.closeSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeSimpleButton;
            this.ClientSize = new System.Drawing.Size(486, 364);
            this.Controls.Add(this.eePanelControl);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.closeSimpleButton);
            this.Name = "AboutDialog";
            this.Text = "About JalmeRel";
            this.Load += new System.EventHandler(this.AboutDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.modulesTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.copyrightXtraTabPage.ResumeLayout(false);
            this.copyrightXtraTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.modulesXtraTabPage.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            this.eeXtraTabPage.ResumeLayout(false);
            this.eeXtraTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eePanelControl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.ComponentModel.IContainer components = null;

        public AboutDialog()
        {
            InitializeComponent();
        }

        public static void Run()
        {
            // A modal form is not disposed when it closes, so the using block releases it.
            using (AboutDialog dialog = new AboutDialog())
            {
                // The Close button is both the accept and the cancel button, so Enter, Escape and
                // a click all close the dialog with a Cancel result.
                dialog.ShowDialog();
            }
        }
        private void AboutDialog_Load(object sender, EventArgs e)
        {
            // The edition text is read from the host licence, so EngineApi.Host must be set before
            // the dialog loads.
            editionLabelControl.Text = EngineApi.Host.Licence.LicenceTypeString;
            System.Reflection.AssemblyName assemblyName = typeof(AboutDialog).Assembly.GetName();
            string version = string.Format("Version {0}.{1}", assemblyName.Version.Major, assemblyName.Version.Minor);
            versionLabelControl.Text = version;
        }

        private void eePanelControl_DoubleClick(object sender, System.EventArgs e)
        {
            // Once revealed, the page stays visible until the dialog is closed.
            eeXtraTabPage.PageVisible = true;
        }

        private void homePageLabelControl_Click(object sender, System.EventArgs e)
        {
            // Opens the home page address with the system's default handler.
            System.Diagnostics.Process.Start("http://www.vendor-site.example");
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == modulesXtraTabPage)
            {
                // The Tag is a run-once flag, so the module list is built on the first visit to
                // the Modules tab and never rebuilt for this dialog instance.
                if (e.Page.Tag != null) return;
                PopulateModuleList();
                // The flag is set only after population succeeds, so if PopulateModuleList throws,
                // the next visit to the tab tries again.
                e.Page.Tag = true;
            }
        }

        private void PopulateModuleList()
        {
            modulesTreeList.BeginUpdate();
            try
            {
                // This clears the six empty placeholder nodes added in InitializeComponent before
                // the real plugins are listed.
                modulesTreeList.Nodes.Clear();
                int iconIndex;
                BasePluginAttribute bpAttribtue;
                string pluginName;
                foreach (Engine.Plugins.PluginReference plugin in SyneLia.DataTools.Engine.Plugins.PluginManager.PluginList)
                {
                    iconIndex = -1;
                    // The icon index is the position of the image just appended, and -1 means no
                    // state image. The image list only grows, which is fine because population
                    // runs once per dialog.
                    if (plugin.SmallImage != null) { imageList.Images.Add(plugin.SmallImage); iconIndex = imageList.Images.Count - 1; }
                    bpAttribtue = null;
                    // When a plugin carries several BasePluginAttribute instances, the last one in
                    // AllAttributes is kept, because the loop overwrites the variable on each
                    // match.
                    foreach (System.Attribute attribute in plugin.AllAttributes)
                        if (attribute is BasePluginAttribute) bpAttribtue = attribute as BasePluginAttribute;
                    // A plugin without the attribute is listed by its assembly's full name,
                    // prefixed with "Unknown plugin".
                    pluginName = bpAttribtue == null ? "Unknown plugin " + plugin.AssemblyInfo.FullName : bpAttribtue.UniqueName;
                    // A null parent makes every plugin a root node, and the version column shows
                    // the string form of VersionInfo.
                    DevExpress.XtraTreeList.Nodes.TreeListNode node = modulesTreeList.AppendNode(new object[] { pluginName, plugin.VersionInfo.ToString() }, null);
                    node.StateImageIndex = iconIndex;
                }
            }
            finally
            {
                // EndUpdate sits in finally so a failing plugin entry does not leave the tree
                // locked for repainting.
                modulesTreeList.EndUpdate();
            }
        }
    }
}
