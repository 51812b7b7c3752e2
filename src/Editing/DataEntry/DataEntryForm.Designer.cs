namespace SyneLia.DataTools.Editing.DataEntry
{
    partial class DataEntryForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.firstBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.previousBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.lastBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.nextBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.customizeLayoutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.openLayoutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetLayoutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.closeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.dataEntryRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.navigationRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dataRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.customizationRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ApplicationIcon = null;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.firstBarButtonItem,
            this.previousBarButtonItem,
            this.lastBarButtonItem,
            this.nextBarButtonItem,
            this.customizeLayoutBarButtonItem,
            this.openLayoutBarButtonItem,
            this.saveBarButtonItem,
            this.resetLayoutBarButtonItem,
            this.newBarButtonItem,
            this.deleteBarButtonItem,
            this.closeBarButtonItem});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 16;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.dataEntryRibbonPage});
            this.ribbonControl.SelectedPage = this.dataEntryRibbonPage;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl.Size = new System.Drawing.Size(904, 94);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Default;
            // 
            // firstBarButtonItem
            // 
            this.firstBarButtonItem.Caption = "First";
            this.firstBarButtonItem.Id = 0;
            this.firstBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Editing.Properties.Resources.DB_First;
            this.firstBarButtonItem.Name = "firstBarButtonItem";
            this.firstBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.firstBarButtonItem_ItemClick);
            // 
            // previousBarButtonItem
            // 
            this.previousBarButtonItem.Caption = "Previous";
            this.previousBarButtonItem.Id = 2;
            this.previousBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Editing.Properties.Resources.DB_Previous;
            this.previousBarButtonItem.Name = "previousBarButtonItem";
            this.previousBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.previousBarButtonItem_ItemClick);
            // 
            // lastBarButtonItem
            // 
            this.lastBarButtonItem.Caption = "Last";
            this.lastBarButtonItem.Id = 3;
            this.lastBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Editing.Properties.Resources.DB_Last;
            this.lastBarButtonItem.Name = "lastBarButtonItem";
            this.lastBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lastBarButtonItem_ItemClick);
            // 
            // nextBarButtonItem
            // 
            this.nextBarButtonItem.Caption = "Next";
            this.nextBarButtonItem.Id = 5;
            this.nextBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Editing.Properties.Resources.DB_Next;
            this.nextBarButtonItem.Name = "nextBarButtonItem";
            this.nextBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nextBarButtonItem_ItemClick);
            // 
            // customizeLayoutBarButtonItem
            // 
            this.customizeLayoutBarButtonItem.AllowAllUp = true;
            this.customizeLayoutBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.customizeLayoutBarButtonItem.Caption = "Customize Layout";
            this.customizeLayoutBarButtonItem.GroupIndex = 2;
            this.customizeLayoutBarButtonItem.Id = 7;
            this.customizeLayoutBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Editing.Properties.Resources.dbTable_Field_Chooser;
            this.customizeLayoutBarButtonItem.Name = "customizeLayoutBarButtonItem";
            this.customizeLayoutBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.customizeLayoutBarButtonItem_ItemClick);
            // 
            // openLayoutBarButtonItem
            // 
            this.openLayoutBarButtonItem.Caption = "Open Layout";
            this.openLayoutBarButtonItem.Glyph = global::SyneLia.DataTools.Editing.Properties.Resources.Open;
            this.openLayoutBarButtonItem.Id = 8;
            this.openLayoutBarButtonItem.Name = "openLayoutBarButtonItem";
            this.openLayoutBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openLayoutBarButtonItem_ItemClick);
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Save Layout";
            this.saveBarButtonItem.Glyph = global::SyneLia.DataTools.Editing.Properties.Resources.Save;
            this.saveBarButtonItem.Id = 9;
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // resetLayoutBarButtonItem
            // 
            this.resetLayoutBarButtonItem.Caption = "Reset Layout";
            this.resetLayoutBarButtonItem.Glyph = global::SyneLia.DataTools.Editing.Properties.Resources.Datasheet_View;
            this.resetLayoutBarButtonItem.Id = 10;
            this.resetLayoutBarButtonItem.Name = "resetLayoutBarButtonItem";
            this.resetLayoutBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resetLayoutBarButtonItem_ItemClick);
            // 
            // newBarButtonItem
            // 
            this.newBarButtonItem.Caption = "New";
            this.newBarButtonItem.Id = 11;
            this.newBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Editing.Properties.Resources.DB_Add;
            this.newBarButtonItem.Name = "newBarButtonItem";
            this.newBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newBarButtonItem_ItemClick);
            // 
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "Delete";
            this.deleteBarButtonItem.Id = 12;
            this.deleteBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Editing.Properties.Resources.DB_Delete_2;
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarButtonItem_ItemClick);
            // 
            // closeBarButtonItem
            // 
            this.closeBarButtonItem.Caption = "Close";
            this.closeBarButtonItem.Id = 15;
            this.closeBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Editing.Properties.Resources.Close_Button;
            this.closeBarButtonItem.Name = "closeBarButtonItem";
            this.closeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeBarButtonItem_ItemClick);
            // 
            // dataEntryRibbonPage
            // 
            this.dataEntryRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.navigationRibbonPageGroup,
            this.dataRibbonPageGroup,
            this.customizationRibbonPageGroup,
            this.ribbonPageGroup1});
            this.dataEntryRibbonPage.Name = "dataEntryRibbonPage";
            this.dataEntryRibbonPage.Text = "Data Entry";
            // 
            // navigationRibbonPageGroup
            // 
            this.navigationRibbonPageGroup.AllowMinimize = false;
            this.navigationRibbonPageGroup.ItemLinks.Add(this.firstBarButtonItem);
            this.navigationRibbonPageGroup.ItemLinks.Add(this.previousBarButtonItem);
            this.navigationRibbonPageGroup.ItemLinks.Add(this.nextBarButtonItem);
            this.navigationRibbonPageGroup.ItemLinks.Add(this.lastBarButtonItem);
            this.navigationRibbonPageGroup.Name = "navigationRibbonPageGroup";
            this.navigationRibbonPageGroup.ShowCaptionButton = false;
            this.navigationRibbonPageGroup.Text = "Navigation";
            // 
            // dataRibbonPageGroup
            // 
            this.dataRibbonPageGroup.AllowMinimize = false;
            this.dataRibbonPageGroup.ItemLinks.Add(this.newBarButtonItem);
            this.dataRibbonPageGroup.ItemLinks.Add(this.deleteBarButtonItem);
            this.dataRibbonPageGroup.Name = "dataRibbonPageGroup";
            this.dataRibbonPageGroup.ShowCaptionButton = false;
            this.dataRibbonPageGroup.Text = "Data";
            // 
            // customizationRibbonPageGroup
            // 
            this.customizationRibbonPageGroup.AllowMinimize = false;
            this.customizationRibbonPageGroup.ItemLinks.Add(this.customizeLayoutBarButtonItem);
            this.customizationRibbonPageGroup.ItemLinks.Add(this.openLayoutBarButtonItem);
            this.customizationRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.customizationRibbonPageGroup.ItemLinks.Add(this.resetLayoutBarButtonItem);
            this.customizationRibbonPageGroup.Name = "customizationRibbonPageGroup";
            this.customizationRibbonPageGroup.ShowCaptionButton = false;
            this.customizationRibbonPageGroup.Text = "Customization";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowMinimize = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.closeBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Window";
            // 
            // dataLayoutControl
            // 
            this.dataLayoutControl.DataSource = this.bindingSource;
            this.dataLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl.Location = new System.Drawing.Point(0, 94);
            this.dataLayoutControl.Name = "dataLayoutControl";
            this.dataLayoutControl.OptionsCustomizationForm.ShowPropertyGrid = true;
            this.dataLayoutControl.OptionsFocus.AllowFocusControlOnActivatedTabPage = true;
            this.dataLayoutControl.OptionsView.AllowHotTrack = true;
            this.dataLayoutControl.Root = this.layoutControlGroup1;
            this.dataLayoutControl.Size = new System.Drawing.Size(904, 498);
            this.dataLayoutControl.TabIndex = 1;
            this.dataLayoutControl.Text = "dataLayoutControl1";
            this.dataLayoutControl.ShowCustomization += new System.EventHandler(this.dataLayoutControl_ShowCustomization);
            this.dataLayoutControl.HideCustomization += new System.EventHandler(this.dataLayoutControl_HideCustomization);
            // 
            // bindingSource
            // 
            this.bindingSource.CurrentChanged += new System.EventHandler(this.bindingSource_CurrentChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(904, 498);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // DataEntryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 592);
            this.Controls.Add(this.dataLayoutControl);
            this.Controls.Add(this.ribbonControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Name = "DataEntryForm";
            this.Text = "Data Entry Form";
            this.Load += new System.EventHandler(this.DataEntryForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataEntryForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage dataEntryRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup navigationRibbonPageGroup;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.BarButtonItem firstBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem previousBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem lastBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem nextBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup customizationRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem customizeLayoutBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem openLayoutBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem resetLayoutBarButtonItem;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup dataRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem closeBarButtonItem;
    }
}
