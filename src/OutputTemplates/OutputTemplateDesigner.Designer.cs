namespace SyneLia.DataTools.OutputTemplates
{
    partial class OutputTemplateDesigner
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.sectionListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.sectionMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.loadSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.clearSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.outputToFileSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.outputToClipboardSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.outputToScreenSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveDownSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveUpSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.addFieldDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.fieldPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.replaceableTagsBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.dateTimeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.insertSequenceBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.usernameBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.computerNameBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.domainNameBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.promptsBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.newPromptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.promptsBarListItem = new DevExpress.XtraBars.BarListItem();
            this.fieldNamesBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.fieldNamesBarListItem = new DevExpress.XtraBars.BarListItem();
            this.fieldNumbersBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.fieldNumbersBarListItem = new DevExpress.XtraBars.BarListItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.staticTextBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.iteratorBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.insertTimeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.insertDateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.fieldsBarListItem = new DevExpress.XtraBars.BarListItem();
            this.dateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.machineNameBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.iteratorFirstBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.iteratorLastBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.iteratorEvenBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.iteratorOddBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.addSectionDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.sectionPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.renameSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.selectAllRowsSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.contentsXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.firstXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.firstMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.lastXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.lastMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.totalRowCountBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowNumberBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.totalColumnCountBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.sectionListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.contentsXtraTabPage.SuspendLayout();
            this.firstXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firstMemoEdit.Properties)).BeginInit();
            this.lastXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lastMemoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sectionListBoxControl
            // 
            this.sectionListBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.sectionListBoxControl.Location = new System.Drawing.Point(12, 41);
            this.sectionListBoxControl.Name = "sectionListBoxControl";
            this.sectionListBoxControl.Size = new System.Drawing.Size(135, 488);
            this.sectionListBoxControl.TabIndex = 1;
            this.sectionListBoxControl.SelectedValueChanged += new System.EventHandler(this.sectionListBoxControl_SelectedValueChanged);
            // 
            // sectionMemoEdit
            // 
            this.sectionMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sectionMemoEdit.Location = new System.Drawing.Point(0, 0);
            this.sectionMemoEdit.Name = "sectionMemoEdit";
            this.sectionMemoEdit.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sectionMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.sectionMemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.sectionMemoEdit.Properties.WordWrap = false;
            this.sectionMemoEdit.Size = new System.Drawing.Size(722, 462);
            this.sectionMemoEdit.TabIndex = 6;
            this.sectionMemoEdit.TextChanged += new System.EventHandler(this.sectionMemoEdit_TextChanged);
            this.sectionMemoEdit.Leave += new System.EventHandler(this.sectionMemoEdit_Leave);
            // 
            // loadSimpleButton
            // 
            this.loadSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.loadSimpleButton.Location = new System.Drawing.Point(13, 553);
            this.loadSimpleButton.Name = "loadSimpleButton";
            this.loadSimpleButton.Size = new System.Drawing.Size(103, 23);
            this.loadSimpleButton.TabIndex = 8;
            this.loadSimpleButton.Text = "Load Template...";
            this.loadSimpleButton.Click += new System.EventHandler(this.loadSimpleButton_Click);
            // 
            // saveSimpleButton
            // 
            this.saveSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveSimpleButton.Location = new System.Drawing.Point(122, 553);
            this.saveSimpleButton.Name = "saveSimpleButton";
            this.saveSimpleButton.Size = new System.Drawing.Size(103, 23);
            this.saveSimpleButton.TabIndex = 9;
            this.saveSimpleButton.Text = "Save Template...";
            this.saveSimpleButton.Click += new System.EventHandler(this.saveSimpleButton_Click);
            // 
            // clearSimpleButton
            // 
            this.clearSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.clearSimpleButton.Location = new System.Drawing.Point(231, 553);
            this.clearSimpleButton.Name = "clearSimpleButton";
            this.clearSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.clearSimpleButton.TabIndex = 10;
            this.clearSimpleButton.Text = "Clear";
            this.clearSimpleButton.Click += new System.EventHandler(this.clearSimpleButton_Click);
            // 
            // outputToFileSimpleButton
            // 
            this.outputToFileSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.outputToFileSimpleButton.Location = new System.Drawing.Point(575, 553);
            this.outputToFileSimpleButton.Name = "outputToFileSimpleButton";
            this.outputToFileSimpleButton.Size = new System.Drawing.Size(118, 23);
            this.outputToFileSimpleButton.TabIndex = 12;
            this.outputToFileSimpleButton.Text = "Output to File...";
            this.outputToFileSimpleButton.Click += new System.EventHandler(this.outputToFileSimpleButton_Click);
            // 
            // outputToClipboardSimpleButton
            // 
            this.outputToClipboardSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.outputToClipboardSimpleButton.Location = new System.Drawing.Point(699, 553);
            this.outputToClipboardSimpleButton.Name = "outputToClipboardSimpleButton";
            this.outputToClipboardSimpleButton.Size = new System.Drawing.Size(118, 23);
            this.outputToClipboardSimpleButton.TabIndex = 13;
            this.outputToClipboardSimpleButton.Text = "Output to Clipboard";
            this.outputToClipboardSimpleButton.Click += new System.EventHandler(this.outputToClipboardSimpleButton_Click);
            // 
            // closeSimpleButton
            // 
            this.closeSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeSimpleButton.Location = new System.Drawing.Point(837, 553);
            this.closeSimpleButton.Name = "closeSimpleButton";
            this.closeSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.closeSimpleButton.TabIndex = 14;
            this.closeSimpleButton.Text = "Close";
            // 
            // outputToScreenSimpleButton
            // 
            this.outputToScreenSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.outputToScreenSimpleButton.Location = new System.Drawing.Point(451, 553);
            this.outputToScreenSimpleButton.Name = "outputToScreenSimpleButton";
            this.outputToScreenSimpleButton.Size = new System.Drawing.Size(118, 23);
            this.outputToScreenSimpleButton.TabIndex = 11;
            this.outputToScreenSimpleButton.Text = "Preview to Screen";
            this.outputToScreenSimpleButton.Click += new System.EventHandler(this.outputToScreenSimpleButton_Click);
            // 
            // deleteSimpleButton
            // 
            this.deleteSimpleButton.AllowFocus = false;
            this.deleteSimpleButton.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.Delete;
            this.deleteSimpleButton.Location = new System.Drawing.Point(153, 99);
            this.deleteSimpleButton.Name = "deleteSimpleButton";
            this.deleteSimpleButton.Size = new System.Drawing.Size(26, 23);
            toolTipTitleItem15.Appearance.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.Delete;
            toolTipTitleItem15.Appearance.Options.UseImage = true;
            toolTipTitleItem15.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.Delete;
            toolTipTitleItem15.Text = "Delete Section";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Delete the selected section from the run order";
            superToolTip3.Items.Add(toolTipTitleItem15);
            superToolTip3.Items.Add(toolTipItem15);
            this.deleteSimpleButton.SuperTip = superToolTip3;
            this.deleteSimpleButton.TabIndex = 4;
            this.deleteSimpleButton.Click += new System.EventHandler(this.deleteSimpleButton_Click);
            // 
            // moveDownSimpleButton
            // 
            this.moveDownSimpleButton.AllowFocus = false;
            this.moveDownSimpleButton.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.arrow_down_blue;
            this.moveDownSimpleButton.Location = new System.Drawing.Point(153, 70);
            this.moveDownSimpleButton.Name = "moveDownSimpleButton";
            this.moveDownSimpleButton.Size = new System.Drawing.Size(26, 23);
            toolTipTitleItem16.Appearance.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.arrow_down_blue;
            toolTipTitleItem16.Appearance.Options.UseImage = true;
            toolTipTitleItem16.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.arrow_down_blue;
            toolTipTitleItem16.Text = "Move Down";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Move the selected section down in the run order";
            superToolTip4.Items.Add(toolTipTitleItem16);
            superToolTip4.Items.Add(toolTipItem16);
            this.moveDownSimpleButton.SuperTip = superToolTip4;
            this.moveDownSimpleButton.TabIndex = 3;
            this.moveDownSimpleButton.Click += new System.EventHandler(this.moveDownSimpleButton_Click);
            // 
            // moveUpSimpleButton
            // 
            this.moveUpSimpleButton.AllowFocus = false;
            this.moveUpSimpleButton.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.arrow_up_blue;
            this.moveUpSimpleButton.Location = new System.Drawing.Point(153, 41);
            this.moveUpSimpleButton.Name = "moveUpSimpleButton";
            this.moveUpSimpleButton.Size = new System.Drawing.Size(26, 23);
            toolTipTitleItem17.Appearance.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.arrow_up_blue;
            toolTipTitleItem17.Appearance.Options.UseImage = true;
            toolTipTitleItem17.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.arrow_up_blue;
            toolTipTitleItem17.Text = "Move Up";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Move the selected section up in the run order";
            superToolTip5.Items.Add(toolTipTitleItem17);
            superToolTip5.Items.Add(toolTipItem17);
            this.moveUpSimpleButton.SuperTip = superToolTip5;
            this.moveUpSimpleButton.TabIndex = 2;
            this.moveUpSimpleButton.Click += new System.EventHandler(this.moveUpSimpleButton_Click);
            // 
            // addFieldDropDownButton
            // 
            this.addFieldDropDownButton.AllowFocus = false;
            this.addFieldDropDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addFieldDropDownButton.DropDownControl = this.fieldPopupMenu;
            this.addFieldDropDownButton.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.dbTable_Field_Chooser;
            this.addFieldDropDownButton.Location = new System.Drawing.Point(777, 12);
            this.addFieldDropDownButton.Name = "addFieldDropDownButton";
            this.addFieldDropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.addFieldDropDownButton.Size = new System.Drawing.Size(135, 23);
            toolTipTitleItem18.Appearance.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.dbTable_Field_Chooser;
            toolTipTitleItem18.Appearance.Options.UseImage = true;
            toolTipTitleItem18.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.dbTable_Field_Chooser;
            toolTipTitleItem18.Text = "Add Field";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Add a field, prompt or replaceable tag to the section";
            superToolTip6.Items.Add(toolTipTitleItem18);
            superToolTip6.Items.Add(toolTipItem18);
            this.addFieldDropDownButton.SuperTip = superToolTip6;
            this.addFieldDropDownButton.TabIndex = 7;
            this.addFieldDropDownButton.Text = "Add Field";
            // 
            // fieldPopupMenu
            // 
            this.fieldPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.replaceableTagsBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.promptsBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.fieldNamesBarSubItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.fieldNumbersBarSubItem)});
            this.fieldPopupMenu.Manager = this.barManager;
            this.fieldPopupMenu.Name = "fieldPopupMenu";
            this.fieldPopupMenu.Popup += new System.EventHandler(this.fieldPopupMenu_Popup);
            // 
            // replaceableTagsBarSubItem
            // 
            this.replaceableTagsBarSubItem.Caption = "Replaceable Tags";
            this.replaceableTagsBarSubItem.Id = 2;
            this.replaceableTagsBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.dateTimeBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.insertSequenceBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.usernameBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.computerNameBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.domainNameBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.totalRowCountBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.rowNumberBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.totalColumnCountBarButtonItem)});
            this.replaceableTagsBarSubItem.Name = "replaceableTagsBarSubItem";
            // 
            // dateTimeBarButtonItem
            // 
            this.dateTimeBarButtonItem.Caption = "Date / Time";
            this.dateTimeBarButtonItem.Id = 29;
            this.dateTimeBarButtonItem.Name = "dateTimeBarButtonItem";
            this.dateTimeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dateTimeBarButtonItem_ItemClick);
            // 
            // insertSequenceBarButtonItem
            // 
            this.insertSequenceBarButtonItem.Caption = "Sequence";
            this.insertSequenceBarButtonItem.Id = 6;
            this.insertSequenceBarButtonItem.Name = "insertSequenceBarButtonItem";
            this.insertSequenceBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.insertSequenceBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.insertSequenceBarButtonItem_ItemClick);
            // 
            // usernameBarButtonItem
            // 
            this.usernameBarButtonItem.Caption = "User Name";
            this.usernameBarButtonItem.Id = 33;
            this.usernameBarButtonItem.Name = "usernameBarButtonItem";
            this.usernameBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.usernameBarButtonItem_ItemClick);
            // 
            // computerNameBarButtonItem
            // 
            this.computerNameBarButtonItem.Caption = "Computer Name";
            this.computerNameBarButtonItem.Id = 34;
            this.computerNameBarButtonItem.Name = "computerNameBarButtonItem";
            this.computerNameBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.computerNameBarButtonItem_ItemClick);
            // 
            // domainNameBarButtonItem
            // 
            this.domainNameBarButtonItem.Caption = "Domain Name";
            this.domainNameBarButtonItem.Id = 35;
            this.domainNameBarButtonItem.Name = "domainNameBarButtonItem";
            this.domainNameBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.domainNameBarButtonItem_ItemClick);
            // 
            // promptsBarSubItem
            // 
            this.promptsBarSubItem.Caption = "Prompts";
            this.promptsBarSubItem.Id = 7;
            this.promptsBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newPromptBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.promptsBarListItem, true)});
            this.promptsBarSubItem.Name = "promptsBarSubItem";
            // 
            // newPromptBarButtonItem
            // 
            this.newPromptBarButtonItem.Caption = "New Prompt...";
            this.newPromptBarButtonItem.Id = 8;
            this.newPromptBarButtonItem.Name = "newPromptBarButtonItem";
            this.newPromptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newPromptBarButtonItem_ItemClick);
            // 
            // promptsBarListItem
            // 
            this.promptsBarListItem.Caption = "Prompts";
            this.promptsBarListItem.Id = 9;
            this.promptsBarListItem.Name = "promptsBarListItem";
            this.promptsBarListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.promptsBarListItem_ListItemClick);
            this.promptsBarListItem.GetItemData += new System.EventHandler(this.promptsBarListItem_GetItemData);
            // 
            // fieldNamesBarSubItem
            // 
            this.fieldNamesBarSubItem.Caption = "Field Names";
            this.fieldNamesBarSubItem.Id = 11;
            this.fieldNamesBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.fieldNamesBarListItem)});
            this.fieldNamesBarSubItem.Name = "fieldNamesBarSubItem";
            // 
            // fieldNamesBarListItem
            // 
            this.fieldNamesBarListItem.Caption = "Field Names";
            this.fieldNamesBarListItem.Id = 13;
            this.fieldNamesBarListItem.Name = "fieldNamesBarListItem";
            this.fieldNamesBarListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.fieldNamesBarListItem_ListItemClick);
            this.fieldNamesBarListItem.GetItemData += new System.EventHandler(this.fieldNamesBarListItem_GetItemData);
            // 
            // fieldNumbersBarSubItem
            // 
            this.fieldNumbersBarSubItem.Caption = "Field Numbers";
            this.fieldNumbersBarSubItem.Id = 12;
            this.fieldNumbersBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.fieldNumbersBarListItem)});
            this.fieldNumbersBarSubItem.Name = "fieldNumbersBarSubItem";
            // 
            // fieldNumbersBarListItem
            // 
            this.fieldNumbersBarListItem.Caption = "Field Numbers";
            this.fieldNumbersBarListItem.Id = 14;
            this.fieldNumbersBarListItem.Name = "fieldNumbersBarListItem";
            this.fieldNumbersBarListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.fieldNumbersBarListItem_ListItemClick);
            this.fieldNumbersBarListItem.GetItemData += new System.EventHandler(this.fieldNumbersBarListItem_GetItemData);
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.staticTextBarButtonItem,
            this.iteratorBarButtonItem,
            this.replaceableTagsBarSubItem,
            this.insertTimeBarButtonItem,
            this.insertDateBarButtonItem,
            this.insertSequenceBarButtonItem,
            this.promptsBarSubItem,
            this.newPromptBarButtonItem,
            this.promptsBarListItem,
            this.fieldsBarListItem,
            this.fieldNamesBarSubItem,
            this.fieldNumbersBarSubItem,
            this.fieldNamesBarListItem,
            this.fieldNumbersBarListItem,
            this.dateTimeBarButtonItem,
            this.dateBarButtonItem,
            this.barLinkContainerItem1,
            this.barButtonItem1,
            this.usernameBarButtonItem,
            this.computerNameBarButtonItem,
            this.domainNameBarButtonItem,
            this.machineNameBarButtonItem,
            this.iteratorFirstBarButtonItem,
            this.iteratorLastBarButtonItem,
            this.iteratorEvenBarButtonItem,
            this.iteratorOddBarButtonItem,
            this.totalRowCountBarButtonItem,
            this.rowNumberBarButtonItem,
            this.totalColumnCountBarButtonItem});
            this.barManager.MaxItemId = 44;
            this.barManager.ShowFullMenus = true;
            // 
            // staticTextBarButtonItem
            // 
            this.staticTextBarButtonItem.Caption = "Static Text";
            this.staticTextBarButtonItem.Id = 0;
            this.staticTextBarButtonItem.Name = "staticTextBarButtonItem";
            this.staticTextBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.staticTextBarButtonItem_ItemClick);
            // 
            // iteratorBarButtonItem
            // 
            this.iteratorBarButtonItem.Caption = "Iterator";
            this.iteratorBarButtonItem.Id = 1;
            this.iteratorBarButtonItem.Name = "iteratorBarButtonItem";
            this.iteratorBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iteratorBarButtonItem_ItemClick);
            // 
            // insertTimeBarButtonItem
            // 
            this.insertTimeBarButtonItem.Caption = "Time";
            this.insertTimeBarButtonItem.Id = 3;
            this.insertTimeBarButtonItem.Name = "insertTimeBarButtonItem";
            // 
            // insertDateBarButtonItem
            // 
            this.insertDateBarButtonItem.Caption = "Date";
            this.insertDateBarButtonItem.Id = 5;
            this.insertDateBarButtonItem.Name = "insertDateBarButtonItem";
            // 
            // fieldsBarListItem
            // 
            this.fieldsBarListItem.Caption = "Fields";
            this.fieldsBarListItem.Id = 10;
            this.fieldsBarListItem.Name = "fieldsBarListItem";
            // 
            // dateBarButtonItem
            // 
            this.dateBarButtonItem.Caption = "Date";
            this.dateBarButtonItem.Id = 30;
            this.dateBarButtonItem.Name = "dateBarButtonItem";
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "Prompts";
            this.barLinkContainerItem1.Id = 31;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 32;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // machineNameBarButtonItem
            // 
            this.machineNameBarButtonItem.Caption = "Machine Name";
            this.machineNameBarButtonItem.Id = 36;
            this.machineNameBarButtonItem.Name = "machineNameBarButtonItem";
            // 
            // iteratorFirstBarButtonItem
            // 
            this.iteratorFirstBarButtonItem.Caption = "Iterator (First)";
            this.iteratorFirstBarButtonItem.Id = 37;
            this.iteratorFirstBarButtonItem.Name = "iteratorFirstBarButtonItem";
            // 
            // iteratorLastBarButtonItem
            // 
            this.iteratorLastBarButtonItem.Caption = "Iterator (Last)";
            this.iteratorLastBarButtonItem.Id = 38;
            this.iteratorLastBarButtonItem.Name = "iteratorLastBarButtonItem";
            // 
            // iteratorEvenBarButtonItem
            // 
            this.iteratorEvenBarButtonItem.Caption = "Iterator (Even)";
            this.iteratorEvenBarButtonItem.Id = 39;
            this.iteratorEvenBarButtonItem.Name = "iteratorEvenBarButtonItem";
            // 
            // iteratorOddBarButtonItem
            // 
            this.iteratorOddBarButtonItem.Caption = "Iterator (Odd)";
            this.iteratorOddBarButtonItem.Id = 40;
            this.iteratorOddBarButtonItem.Name = "iteratorOddBarButtonItem";
            // 
            // addSectionDropDownButton
            // 
            this.addSectionDropDownButton.AllowFocus = false;
            this.addSectionDropDownButton.DropDownControl = this.sectionPopupMenu;
            this.addSectionDropDownButton.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.Tree_View_Add;
            this.addSectionDropDownButton.Location = new System.Drawing.Point(12, 12);
            this.addSectionDropDownButton.Name = "addSectionDropDownButton";
            this.addSectionDropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.addSectionDropDownButton.Size = new System.Drawing.Size(135, 23);
            toolTipTitleItem19.Appearance.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.Tree_View_Add;
            toolTipTitleItem19.Appearance.Options.UseImage = true;
            toolTipTitleItem19.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.Tree_View_Add;
            toolTipTitleItem19.Text = "Add Section";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Add a new section to the end of this template.";
            superToolTip7.Items.Add(toolTipTitleItem19);
            superToolTip7.Items.Add(toolTipItem19);
            this.addSectionDropDownButton.SuperTip = superToolTip7;
            this.addSectionDropDownButton.TabIndex = 0;
            this.addSectionDropDownButton.Text = "Add Section";
            // 
            // sectionPopupMenu
            // 
            this.sectionPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.staticTextBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.iteratorBarButtonItem)});
            this.sectionPopupMenu.Manager = this.barManager;
            this.sectionPopupMenu.Name = "sectionPopupMenu";
            // 
            // renameSimpleButton
            // 
            this.renameSimpleButton.AllowFocus = false;
            this.renameSimpleButton.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.dbTable_Edit;
            this.renameSimpleButton.Location = new System.Drawing.Point(153, 128);
            this.renameSimpleButton.Name = "renameSimpleButton";
            this.renameSimpleButton.Size = new System.Drawing.Size(26, 23);
            toolTipTitleItem3.Appearance.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.dbTable_Edit;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.dbTable_Edit;
            toolTipTitleItem3.Text = "Rename Section";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Rename the selected section";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem3);
            this.renameSimpleButton.SuperTip = superToolTip2;
            this.renameSimpleButton.TabIndex = 5;
            this.renameSimpleButton.Click += new System.EventHandler(this.renameSimpleButton_Click);
            // 
            // selectAllRowsSimpleButton
            // 
            this.selectAllRowsSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selectAllRowsSimpleButton.Location = new System.Drawing.Point(330, 553);
            this.selectAllRowsSimpleButton.Name = "selectAllRowsSimpleButton";
            this.selectAllRowsSimpleButton.Size = new System.Drawing.Size(89, 23);
            this.selectAllRowsSimpleButton.TabIndex = 15;
            this.selectAllRowsSimpleButton.Text = "Select All Rows";
            this.selectAllRowsSimpleButton.Visible = false;
            this.selectAllRowsSimpleButton.Click += new System.EventHandler(this.selectAllRowsSimpleButton_Click);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl.Location = new System.Drawing.Point(185, 41);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.contentsXtraTabPage;
            this.xtraTabControl.Size = new System.Drawing.Size(727, 488);
            this.xtraTabControl.TabIndex = 16;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.contentsXtraTabPage,
            this.firstXtraTabPage,
            this.lastXtraTabPage});
            // 
            // contentsXtraTabPage
            // 
            this.contentsXtraTabPage.Controls.Add(this.sectionMemoEdit);
            this.contentsXtraTabPage.Name = "contentsXtraTabPage";
            this.contentsXtraTabPage.Size = new System.Drawing.Size(722, 462);
            this.contentsXtraTabPage.Text = "Contents";
            // 
            // firstXtraTabPage
            // 
            this.firstXtraTabPage.Controls.Add(this.firstMemoEdit);
            this.firstXtraTabPage.Name = "firstXtraTabPage";
            this.firstXtraTabPage.Size = new System.Drawing.Size(722, 462);
            this.firstXtraTabPage.Text = "First Iteration";
            // 
            // firstMemoEdit
            // 
            this.firstMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.firstMemoEdit.Location = new System.Drawing.Point(0, 0);
            this.firstMemoEdit.Name = "firstMemoEdit";
            this.firstMemoEdit.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.firstMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.firstMemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.firstMemoEdit.Properties.WordWrap = false;
            this.firstMemoEdit.Size = new System.Drawing.Size(722, 462);
            this.firstMemoEdit.TabIndex = 7;
            // 
            // lastXtraTabPage
            // 
            this.lastXtraTabPage.Controls.Add(this.lastMemoEdit);
            this.lastXtraTabPage.Name = "lastXtraTabPage";
            this.lastXtraTabPage.Size = new System.Drawing.Size(722, 462);
            this.lastXtraTabPage.Text = "Last Iteration";
            // 
            // lastMemoEdit
            // 
            this.lastMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lastMemoEdit.Location = new System.Drawing.Point(0, 0);
            this.lastMemoEdit.Name = "lastMemoEdit";
            this.lastMemoEdit.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lastMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.lastMemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.lastMemoEdit.Properties.WordWrap = false;
            this.lastMemoEdit.Size = new System.Drawing.Size(722, 462);
            this.lastMemoEdit.TabIndex = 7;
            // 
            // totalRowCountBarButtonItem
            // 
            this.totalRowCountBarButtonItem.Caption = "Total Row Count";
            this.totalRowCountBarButtonItem.Id = 41;
            this.totalRowCountBarButtonItem.Name = "totalRowCountBarButtonItem";
            this.totalRowCountBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.totalRowCountBarButtonItem_ItemClick);
            // 
            // rowNumberBarButtonItem
            // 
            this.rowNumberBarButtonItem.Caption = "Row Number";
            this.rowNumberBarButtonItem.Id = 42;
            this.rowNumberBarButtonItem.Name = "rowNumberBarButtonItem";
            this.rowNumberBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rowNumberBarButtonItem_ItemClick);
            // 
            // totalColumnCountBarButtonItem
            // 
            this.totalColumnCountBarButtonItem.Caption = "Total Column Count";
            this.totalColumnCountBarButtonItem.Id = 43;
            this.totalColumnCountBarButtonItem.Name = "totalColumnCountBarButtonItem";
            this.totalColumnCountBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.totalColumnCountBarButtonItem_ItemClick);
            // 
            // OutputTemplateDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeSimpleButton;
            this.ClientSize = new System.Drawing.Size(924, 586);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.selectAllRowsSimpleButton);
            this.Controls.Add(this.closeSimpleButton);
            this.Controls.Add(this.outputToClipboardSimpleButton);
            this.Controls.Add(this.outputToScreenSimpleButton);
            this.Controls.Add(this.outputToFileSimpleButton);
            this.Controls.Add(this.clearSimpleButton);
            this.Controls.Add(this.saveSimpleButton);
            this.Controls.Add(this.loadSimpleButton);
            this.Controls.Add(this.renameSimpleButton);
            this.Controls.Add(this.deleteSimpleButton);
            this.Controls.Add(this.moveDownSimpleButton);
            this.Controls.Add(this.moveUpSimpleButton);
            this.Controls.Add(this.addFieldDropDownButton);
            this.Controls.Add(this.addSectionDropDownButton);
            this.Controls.Add(this.sectionListBoxControl);
            this.MinimumSize = new System.Drawing.Size(841, 253);
            this.Name = "OutputTemplateDesigner";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Output Template Designer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OutputTemplateDesigner_FormClosing);
            this.Shown += new System.EventHandler(this.OutputTemplateDesigner_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.sectionListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.contentsXtraTabPage.ResumeLayout(false);
            this.firstXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.firstMemoEdit.Properties)).EndInit();
            this.lastXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lastMemoEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl sectionListBoxControl;
        private DevExpress.XtraEditors.DropDownButton addSectionDropDownButton;
        private DevExpress.XtraEditors.SimpleButton moveUpSimpleButton;
        private DevExpress.XtraEditors.SimpleButton moveDownSimpleButton;
        private DevExpress.XtraEditors.SimpleButton deleteSimpleButton;
        private DevExpress.XtraEditors.MemoEdit sectionMemoEdit;
        private DevExpress.XtraEditors.SimpleButton loadSimpleButton;
        private DevExpress.XtraEditors.SimpleButton saveSimpleButton;
        private DevExpress.XtraEditors.SimpleButton clearSimpleButton;
        private DevExpress.XtraEditors.SimpleButton outputToFileSimpleButton;
        private DevExpress.XtraEditors.SimpleButton outputToClipboardSimpleButton;
        private DevExpress.XtraEditors.SimpleButton closeSimpleButton;
        private DevExpress.XtraEditors.SimpleButton outputToScreenSimpleButton;
        private DevExpress.XtraEditors.DropDownButton addFieldDropDownButton;
        private DevExpress.XtraBars.PopupMenu sectionPopupMenu;
        private DevExpress.XtraBars.PopupMenu fieldPopupMenu;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarButtonItem staticTextBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem iteratorBarButtonItem;
        private DevExpress.XtraBars.BarSubItem replaceableTagsBarSubItem;
        private DevExpress.XtraBars.BarButtonItem insertTimeBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem insertDateBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem insertSequenceBarButtonItem;
        private DevExpress.XtraBars.BarSubItem promptsBarSubItem;
        private DevExpress.XtraBars.BarButtonItem newPromptBarButtonItem;
        private DevExpress.XtraBars.BarListItem promptsBarListItem;
        private DevExpress.XtraBars.BarSubItem fieldNamesBarSubItem;
        private DevExpress.XtraBars.BarListItem fieldNamesBarListItem;
        private DevExpress.XtraBars.BarSubItem fieldNumbersBarSubItem;
        private DevExpress.XtraBars.BarListItem fieldNumbersBarListItem;
        private DevExpress.XtraBars.BarListItem fieldsBarListItem;
        private DevExpress.XtraBars.BarButtonItem dateTimeBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem dateBarButtonItem;
        private DevExpress.XtraEditors.SimpleButton renameSimpleButton;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraEditors.SimpleButton selectAllRowsSimpleButton;
        private DevExpress.XtraBars.BarButtonItem usernameBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem computerNameBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem domainNameBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem machineNameBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem iteratorFirstBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem iteratorLastBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem iteratorEvenBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem iteratorOddBarButtonItem;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage contentsXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage firstXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage lastXtraTabPage;
        private DevExpress.XtraEditors.MemoEdit firstMemoEdit;
        private DevExpress.XtraEditors.MemoEdit lastMemoEdit;
        private DevExpress.XtraBars.BarButtonItem totalRowCountBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem rowNumberBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem totalColumnCountBarButtonItem;

    }
}
