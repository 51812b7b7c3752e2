namespace SyneLia.DataTools.Ui.Worksheets
{
    partial class Worksheet
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the worksheet's controls. The grid (gridControl, gridView), the ribbon (ribbonControl) and its status bar
        /// come from the base forms; the ribbon pages built here are merged into the main window's ribbon.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zoomTrackBarEditor = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.repositoryItemFontEdit = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.protectColumnBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.unprotectColumnBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.multiSelectBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.zoomBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.columnSelectBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.selectionModeBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.newItemRowBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.autoFilterRowBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.groupByRowBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.columnChooserBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.autoWidthBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.alternatingColorsBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.freeScrollingBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.fixedToLeftBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.fixedToRightBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.stepBackwardsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.stepForwardsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.setBookmarkBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.selectBookmarksBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.previousBookmarkBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.nextBookmarkBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.moveCopyBookmarksBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowNumbersBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.showBookmarksBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.clearDataBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pasteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.gridlineBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.AutoCompleteBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.selectColumnBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.selectRowBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.summaryRowBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.worksheetBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.pivotBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.exportPivotAsCsvBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportPivotAsPdfBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportPivotAsExcelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportPivotAsHtmlBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportPivotAsTextBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportPivotAsImageBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pivotGridPrintPreviewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pivotGridPrintBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.filenameBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.bestFitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.createSavePointBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.commitAllChangesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.automaticSavePointsBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.trackChangesBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.homeRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.basicOperationsRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.otherOperationsRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.schemaAndDataRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.queryRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.viewRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pivotGridRibbonPageCategory = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.pivotGridRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.editingRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.selectionRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bookmarksRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.changeTrackingRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.protectionRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.viewModeRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.viewOptionsRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.scrollingRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.viewModeRibbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pivotGridExportAsRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pivotGridPrintingRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.setBookmarkPopupControlContainer = new DevExpress.XtraBars.PopupControlContainer();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.setBookmarkImageListBoxControl = new DevExpress.XtraEditors.ImageListBoxControl();
            this.clearBookmarkSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.clearAllBookmarksSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.selectBookmarksPopupControlContainer = new DevExpress.XtraBars.PopupControlContainer();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.selectBookmarksImageListBoxControl = new DevExpress.XtraEditors.ImageListBoxControl();
            this.selectAllBookmarksSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.clearAllSelectedBookmarksSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.selectUnbookmarkedSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.showBookmarksPopupControlContainer = new DevExpress.XtraBars.PopupControlContainer();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.showBookmarksImageListBoxControl = new DevExpress.XtraEditors.ImageListBoxControl();
            this.showAllBookmarksSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.clearAllShownBookmarksSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.showUnbookmarkedSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveCopyBookmarksPopupControlContainer = new DevExpress.XtraBars.PopupControlContainer();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.moveCopyBookmarksImageListBoxControl = new DevExpress.XtraEditors.ImageListBoxControl();
            this.selectAllToMoveCopySimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.clearAllToMoveCopySimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.selectUnbookmarkedToMoveCopySimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.moveBookmarksSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.copyBookmarksSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.bookmarkFilterWarningPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.sneakyFocusPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.addColumnHyperlinkLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.pivotGridControl = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.gridPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.spellChecker = new DevExpress.XtraSpellChecker.SpellChecker();
            this.sharedDictionaryStorage = new DevExpress.XtraSpellChecker.SharedDictionaryStorage();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setBookmarkPopupControlContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectBookmarksPopupControlContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookmarksPopupControlContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveCopyBookmarksPopupControlContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookmarkFilterWarningPanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sneakyFocusPanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.setBookmarkPopupControlContainer.SuspendLayout();
            this.selectBookmarksPopupControlContainer.SuspendLayout();
            this.showBookmarksPopupControlContainer.SuspendLayout();
            this.moveCopyBookmarksPopupControlContainer.SuspendLayout();
            this.bookmarkFilterWarningPanelControl.SuspendLayout();
            this.SuspendLayout();
            // ribbonControl (created by BaseChildForm): this sheet's items, pages and the pivot category
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.protectColumnBarButtonItem,
                this.unprotectColumnBarButtonItem,
                this.multiSelectBarButtonItem,
                this.zoomBarEditItem,
                this.columnSelectBarButtonItem,
                this.selectionModeBarSubItem,
                this.newItemRowBarCheckItem,
                this.autoFilterRowBarCheckItem,
                this.groupByRowBarCheckItem,
                this.columnChooserBarButtonItem,
                this.autoWidthBarCheckItem,
                this.alternatingColorsBarCheckItem,
                this.freeScrollingBarCheckItem,
                this.fixedToLeftBarCheckItem,
                this.fixedToRightBarCheckItem,
                this.stepBackwardsBarButtonItem,
                this.stepForwardsBarButtonItem,
                this.setBookmarkBarButtonItem,
                this.selectBookmarksBarButtonItem,
                this.previousBookmarkBarButtonItem,
                this.nextBookmarkBarButtonItem,
                this.moveCopyBookmarksBarButtonItem,
                this.rowNumbersBarCheckItem,
                this.showBookmarksBarButtonItem,
                this.clearDataBarButtonItem,
                this.pasteBarButtonItem,
                this.cutBarButtonItem,
                this.copyBarButtonItem,
                this.gridlineBarCheckItem,
                this.AutoCompleteBarCheckItem,
                this.selectColumnBarButtonItem,
                this.selectRowBarButtonItem,
                this.summaryRowBarCheckItem,
                this.worksheetBarCheckItem,
                this.pivotBarCheckItem,
                this.exportPivotAsCsvBarButtonItem,
                this.exportPivotAsPdfBarButtonItem,
                this.exportPivotAsExcelBarButtonItem,
                this.exportPivotAsHtmlBarButtonItem,
                this.exportPivotAsTextBarButtonItem,
                this.exportPivotAsImageBarButtonItem,
                this.pivotGridPrintPreviewBarButtonItem,
                this.pivotGridPrintBarButtonItem,
                this.filenameBarStaticItem,
                this.bestFitBarButtonItem,
                this.createSavePointBarButtonItem,
                this.commitAllChangesBarButtonItem,
                this.automaticSavePointsBarCheckItem,
                this.trackChangesBarCheckItem});
            this.ribbonControl.MaxItemId = 50;
            this.ribbonControl.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
                this.pivotGridRibbonPageCategory});
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
                this.homeRibbonPage,
                this.basicOperationsRibbonPage,
                this.otherOperationsRibbonPage,
                this.schemaAndDataRibbonPage,
                this.queryRibbonPage,
                this.viewRibbonPage});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.zoomTrackBarEditor,
                this.repositoryItemFontEdit,
                this.repositoryItemPopupContainerEdit1,
                this.repositoryItemColorEdit1});
            // ribbonStatusBar (created by BaseChildForm)
            this.ribbonStatusBar.ItemLinks.Add(this.filenameBarStaticItem);
            // zoomTrackBarEditor: EditValue is an index into the zoom font sizes (0 to 10)
            this.zoomTrackBarEditor.Maximum = 10;
            this.zoomTrackBarEditor.Minimum = 0;
            this.zoomTrackBarEditor.Name = "zoomTrackBarEditor";
            this.zoomTrackBarEditor.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.zoomTrackBarEditor_EditValueChanging);
            this.repositoryItemFontEdit.Name = "repositoryItemFontEdit";
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // protectColumnBarButtonItem
            this.protectColumnBarButtonItem.Caption = "Protect";
            this.protectColumnBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.protectColumnBarButtonItem.Description = "Make the selected columns read-only";
            this.protectColumnBarButtonItem.Id = 1;
            this.protectColumnBarButtonItem.Name = "protectColumnBarButtonItem";
            this.protectColumnBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.protectColumnBarButtonItem_ItemClick);
            // unprotectColumnBarButtonItem
            this.unprotectColumnBarButtonItem.Caption = "Unprotect";
            this.unprotectColumnBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.unprotectColumnBarButtonItem.Description = "Make the selected columns editable again";
            this.unprotectColumnBarButtonItem.Id = 2;
            this.unprotectColumnBarButtonItem.Name = "unprotectColumnBarButtonItem";
            this.unprotectColumnBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.unprotectColumnBarButtonItem_ItemClick);
            // multiSelectBarButtonItem
            this.multiSelectBarButtonItem.Caption = "Multi-Select";
            this.multiSelectBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.multiSelectBarButtonItem.GroupIndex = 1;
            this.multiSelectBarButtonItem.Description = "Select any cells, rows or columns";
            this.multiSelectBarButtonItem.Id = 3;
            this.multiSelectBarButtonItem.Name = "multiSelectBarButtonItem";
            this.multiSelectBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.multiSelectBarCheckItem_ItemClick);
            // zoomBarEditItem
            this.zoomBarEditItem.Caption = "Zoom";
            this.zoomBarEditItem.Edit = this.zoomTrackBarEditor;
            this.zoomBarEditItem.EditValue = 4;
            this.zoomBarEditItem.Width = 120;
            this.zoomBarEditItem.Id = 4;
            this.zoomBarEditItem.Name = "zoomBarEditItem";
            // columnSelectBarButtonItem
            this.columnSelectBarButtonItem.Caption = "Column Select";
            this.columnSelectBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.columnSelectBarButtonItem.GroupIndex = 1;
            this.columnSelectBarButtonItem.Down = true;
            this.columnSelectBarButtonItem.Description = "Select whole columns";
            this.columnSelectBarButtonItem.Id = 5;
            this.columnSelectBarButtonItem.Name = "columnSelectBarButtonItem";
            this.columnSelectBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.columnSelectBarButtonItem_ItemClick);
            // selectionModeBarSubItem
            this.selectionModeBarSubItem.Caption = "Selection Mode";
            this.selectionModeBarSubItem.ItemLinks.Add(this.multiSelectBarButtonItem);
            this.selectionModeBarSubItem.ItemLinks.Add(this.columnSelectBarButtonItem);
            this.selectionModeBarSubItem.Id = 6;
            this.selectionModeBarSubItem.Name = "selectionModeBarSubItem";
            // newItemRowBarCheckItem
            this.newItemRowBarCheckItem.Caption = "New Item Row";
            this.newItemRowBarCheckItem.Id = 7;
            this.newItemRowBarCheckItem.Name = "newItemRowBarCheckItem";
            this.newItemRowBarCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newItemRowBarCheckItem_ItemClick);
            // autoFilterRowBarCheckItem
            this.autoFilterRowBarCheckItem.Caption = "Auto Filter Row";
            this.autoFilterRowBarCheckItem.Id = 8;
            this.autoFilterRowBarCheckItem.Name = "autoFilterRowBarCheckItem";
            this.autoFilterRowBarCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.autoFilterRowBarCheckItem_ItemClick);
            // groupByRowBarCheckItem
            this.groupByRowBarCheckItem.Caption = "Group By Box";
            this.groupByRowBarCheckItem.Id = 9;
            this.groupByRowBarCheckItem.Name = "groupByRowBarCheckItem";
            this.groupByRowBarCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.groupByRowBarCheckItem_ItemClick);
            // columnChooserBarButtonItem
            this.columnChooserBarButtonItem.Caption = "Column Chooser";
            this.columnChooserBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.columnChooserBarButtonItem.Id = 10;
            this.columnChooserBarButtonItem.Name = "columnChooserBarButtonItem";
            this.columnChooserBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.columnChooserBarButtonItem_ItemClick);
            // autoWidthBarCheckItem
            this.autoWidthBarCheckItem.Caption = "Auto Width";
            this.autoWidthBarCheckItem.Checked = true;
            this.autoWidthBarCheckItem.Id = 11;
            this.autoWidthBarCheckItem.Name = "autoWidthBarCheckItem";
            this.autoWidthBarCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.autoWidthBarCheckItem_ItemClick);
            // alternatingColorsBarCheckItem
            this.alternatingColorsBarCheckItem.Caption = "Alternating Colors";
            this.alternatingColorsBarCheckItem.Checked = true;
            this.alternatingColorsBarCheckItem.Id = 12;
            this.alternatingColorsBarCheckItem.Name = "alternatingColorsBarCheckItem";
            this.alternatingColorsBarCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.alternatingColorsBarCheckItem_ItemClick);
            // freeScrollingBarCheckItem
            this.freeScrollingBarCheckItem.Caption = "Free Scrolling";
            this.freeScrollingBarCheckItem.Id = 13;
            this.freeScrollingBarCheckItem.Name = "freeScrollingBarCheckItem";
            this.freeScrollingBarCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.freeScrollingBarCheckItem_ItemClick);
            // fixedToLeftBarCheckItem
            this.fixedToLeftBarCheckItem.Caption = "Fixed to Left";
            this.fixedToLeftBarCheckItem.Id = 14;
            this.fixedToLeftBarCheckItem.Name = "fixedToLeftBarCheckItem";
            this.fixedToLeftBarCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.fixedToLeftBarCheckItem_ItemClick);
            // fixedToRightBarCheckItem
            this.fixedToRightBarCheckItem.Caption = "Fixed to Right";
            this.fixedToRightBarCheckItem.Id = 15;
            this.fixedToRightBarCheckItem.Name = "fixedToRightBarCheckItem";
            this.fixedToRightBarCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.fixedToRightBarCheckItem_ItemClick);
            // stepBackwardsBarButtonItem
            this.stepBackwardsBarButtonItem.Caption = "Step Backwards";
            this.stepBackwardsBarButtonItem.Description = "Go back to the previous save point";
            this.stepBackwardsBarButtonItem.Id = 16;
            this.stepBackwardsBarButtonItem.Name = "stepBackwardsBarButtonItem";
            this.stepBackwardsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.undoBarButtonItem_ItemClick);
            // stepForwardsBarButtonItem
            this.stepForwardsBarButtonItem.Caption = "Step Forwards";
            this.stepForwardsBarButtonItem.Description = "Go forward to the next save point";
            this.stepForwardsBarButtonItem.Id = 17;
            this.stepForwardsBarButtonItem.Name = "stepForwardsBarButtonItem";
            this.stepForwardsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.redoBarButtonItem_ItemClick);
            // setBookmarkBarButtonItem
            this.setBookmarkBarButtonItem.Caption = "Set Bookmark";
            this.setBookmarkBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.setBookmarkBarButtonItem.DropDownControl = this.setBookmarkPopupControlContainer;
            this.setBookmarkBarButtonItem.Id = 18;
            this.setBookmarkBarButtonItem.Name = "setBookmarkBarButtonItem";
            // selectBookmarksBarButtonItem
            this.selectBookmarksBarButtonItem.Caption = "Select Bookmarks";
            this.selectBookmarksBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.selectBookmarksBarButtonItem.DropDownControl = this.selectBookmarksPopupControlContainer;
            this.selectBookmarksBarButtonItem.Id = 19;
            this.selectBookmarksBarButtonItem.Name = "selectBookmarksBarButtonItem";
            // previousBookmarkBarButtonItem
            this.previousBookmarkBarButtonItem.Caption = "Previous Bookmark";
            this.previousBookmarkBarButtonItem.Id = 20;
            this.previousBookmarkBarButtonItem.Name = "previousBookmarkBarButtonItem";
            this.previousBookmarkBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.previousBookmarkBarButtonItem_ItemClick);
            // nextBookmarkBarButtonItem
            this.nextBookmarkBarButtonItem.Caption = "Next Bookmark";
            this.nextBookmarkBarButtonItem.Id = 21;
            this.nextBookmarkBarButtonItem.Name = "nextBookmarkBarButtonItem";
            this.nextBookmarkBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nextBookmarkBarButtonItem_ItemClick);
            // moveCopyBookmarksBarButtonItem
            this.moveCopyBookmarksBarButtonItem.Caption = "Move/Copy Bookmarks";
            this.moveCopyBookmarksBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.moveCopyBookmarksBarButtonItem.DropDownControl = this.moveCopyBookmarksPopupControlContainer;
            this.moveCopyBookmarksBarButtonItem.Id = 22;
            this.moveCopyBookmarksBarButtonItem.Name = "moveCopyBookmarksBarButtonItem";
            // rowNumbersBarCheckItem
            this.rowNumbersBarCheckItem.Caption = "Row Numbers";
            this.rowNumbersBarCheckItem.Id = 23;
            this.rowNumbersBarCheckItem.Name = "rowNumbersBarCheckItem";
            this.rowNumbersBarCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rowNumbersBarCheckItem_ItemClick);
            // showBookmarksBarButtonItem
            this.showBookmarksBarButtonItem.Caption = "Show Bookmarks";
            this.showBookmarksBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.showBookmarksBarButtonItem.DropDownControl = this.showBookmarksPopupControlContainer;
            this.showBookmarksBarButtonItem.Id = 24;
            this.showBookmarksBarButtonItem.Name = "showBookmarksBarButtonItem";
            // clearDataBarButtonItem
            this.clearDataBarButtonItem.Caption = "Clear Data";
            this.clearDataBarButtonItem.Description = "Clear the selected cells";
            this.clearDataBarButtonItem.Id = 25;
            this.clearDataBarButtonItem.Name = "clearDataBarButtonItem";
            this.clearDataBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearDataBarButtonItem_ItemClick);
            // pasteBarButtonItem
            this.pasteBarButtonItem.Caption = "Paste";
            this.pasteBarButtonItem.Id = 26;
            this.pasteBarButtonItem.Name = "pasteBarButtonItem";
            this.pasteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pasteBarButtonItem_ItemClick);
            // cutBarButtonItem
            this.cutBarButtonItem.Caption = "Cut";
            this.cutBarButtonItem.Id = 27;
            this.cutBarButtonItem.Name = "cutBarButtonItem";
            this.cutBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cutBarButtonItem_ItemClick);
            // copyBarButtonItem
            this.copyBarButtonItem.Caption = "Copy";
            this.copyBarButtonItem.Id = 28;
            this.copyBarButtonItem.Name = "copyBarButtonItem";
            this.copyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.copyBarButtonItem_ItemClick);
            // gridlineBarCheckItem
            this.gridlineBarCheckItem.Caption = "Gridlines";
            this.gridlineBarCheckItem.Checked = true;
            this.gridlineBarCheckItem.Id = 29;
            this.gridlineBarCheckItem.Name = "gridlineBarCheckItem";
            this.gridlineBarCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gridlineBarCheckItem_ItemClick);
            // AutoCompleteBarCheckItem
            this.AutoCompleteBarCheckItem.Caption = "Auto Complete";
            this.AutoCompleteBarCheckItem.Id = 30;
            this.AutoCompleteBarCheckItem.Name = "AutoCompleteBarCheckItem";
            // selectColumnBarButtonItem
            this.selectColumnBarButtonItem.Caption = "Select Column";
            this.selectColumnBarButtonItem.Id = 31;
            this.selectColumnBarButtonItem.Name = "selectColumnBarButtonItem";
            this.selectColumnBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectColumnBarButtonItem_ItemClick);
            // selectRowBarButtonItem
            this.selectRowBarButtonItem.Caption = "Select Row";
            this.selectRowBarButtonItem.Id = 32;
            this.selectRowBarButtonItem.Name = "selectRowBarButtonItem";
            this.selectRowBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectRowBarButtonItem_ItemClick);
            // summaryRowBarCheckItem
            this.summaryRowBarCheckItem.Caption = "Summary Row";
            this.summaryRowBarCheckItem.Id = 33;
            this.summaryRowBarCheckItem.Name = "summaryRowBarCheckItem";
            this.summaryRowBarCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.summaryRowBarCheckItem_ItemClick);
            // worksheetBarCheckItem
            this.worksheetBarCheckItem.Caption = "Worksheet";
            this.worksheetBarCheckItem.Checked = true;
            this.worksheetBarCheckItem.GroupIndex = 2;
            this.worksheetBarCheckItem.Id = 34;
            this.worksheetBarCheckItem.Name = "worksheetBarCheckItem";
            this.worksheetBarCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.worksheetBarCheckItem_ItemClick);
            // pivotBarCheckItem
            this.pivotBarCheckItem.Caption = "Pivot Grid";
            this.pivotBarCheckItem.GroupIndex = 2;
            this.pivotBarCheckItem.Id = 35;
            this.pivotBarCheckItem.Name = "pivotBarCheckItem";
            this.pivotBarCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pivotBarCheckItem_ItemClick);
            // exportPivotAsCsvBarButtonItem
            this.exportPivotAsCsvBarButtonItem.Caption = "CSV";
            this.exportPivotAsCsvBarButtonItem.Id = 36;
            this.exportPivotAsCsvBarButtonItem.Name = "exportPivotAsCsvBarButtonItem";
            this.exportPivotAsCsvBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportPivotAsCsvBarButtonItem_ItemClick);
            // exportPivotAsPdfBarButtonItem
            this.exportPivotAsPdfBarButtonItem.Caption = "PDF";
            this.exportPivotAsPdfBarButtonItem.Id = 37;
            this.exportPivotAsPdfBarButtonItem.Name = "exportPivotAsPdfBarButtonItem";
            this.exportPivotAsPdfBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportPivotAsPdfBarButtonItem_ItemClick);
            // exportPivotAsExcelBarButtonItem
            this.exportPivotAsExcelBarButtonItem.Caption = "Excel";
            this.exportPivotAsExcelBarButtonItem.Id = 38;
            this.exportPivotAsExcelBarButtonItem.Name = "exportPivotAsExcelBarButtonItem";
            this.exportPivotAsExcelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportPivotAsExcelBarButtonItem_ItemClick);
            // exportPivotAsHtmlBarButtonItem
            this.exportPivotAsHtmlBarButtonItem.Caption = "HTML";
            this.exportPivotAsHtmlBarButtonItem.Id = 39;
            this.exportPivotAsHtmlBarButtonItem.Name = "exportPivotAsHtmlBarButtonItem";
            this.exportPivotAsHtmlBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportPivotAsHtmlBarButtonItem_ItemClick);
            // exportPivotAsTextBarButtonItem
            this.exportPivotAsTextBarButtonItem.Caption = "Text";
            this.exportPivotAsTextBarButtonItem.Id = 40;
            this.exportPivotAsTextBarButtonItem.Name = "exportPivotAsTextBarButtonItem";
            this.exportPivotAsTextBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportPivotAsTextBarButtonItem_ItemClick);
            // exportPivotAsImageBarButtonItem
            this.exportPivotAsImageBarButtonItem.Caption = "Image";
            this.exportPivotAsImageBarButtonItem.Id = 41;
            this.exportPivotAsImageBarButtonItem.Name = "exportPivotAsImageBarButtonItem";
            this.exportPivotAsImageBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportPivotAsImageBarButtonItem_ItemClick);
            // pivotGridPrintPreviewBarButtonItem
            this.pivotGridPrintPreviewBarButtonItem.Caption = "Print Preview";
            this.pivotGridPrintPreviewBarButtonItem.Id = 42;
            this.pivotGridPrintPreviewBarButtonItem.Name = "pivotGridPrintPreviewBarButtonItem";
            this.pivotGridPrintPreviewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pivotGridPrintPreviewBarButtonItem_ItemClick);
            // pivotGridPrintBarButtonItem
            this.pivotGridPrintBarButtonItem.Caption = "Print";
            this.pivotGridPrintBarButtonItem.Id = 43;
            this.pivotGridPrintBarButtonItem.Name = "pivotGridPrintBarButtonItem";
            this.pivotGridPrintBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pivotGridPrintBarButtonItem_ItemClick);
            // filenameBarStaticItem
            this.filenameBarStaticItem.Caption = "Unsaved";
            this.filenameBarStaticItem.Id = 44;
            this.filenameBarStaticItem.Name = "filenameBarStaticItem";
            // bestFitBarButtonItem
            this.bestFitBarButtonItem.Caption = "Best Fit";
            this.bestFitBarButtonItem.Description = "Size every column to fit its contents";
            this.bestFitBarButtonItem.Id = 45;
            this.bestFitBarButtonItem.Name = "bestFitBarButtonItem";
            this.bestFitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bestFitBarButtonItem_ItemClick_1);
            // createSavePointBarButtonItem
            this.createSavePointBarButtonItem.Caption = "Create Save Point";
            this.createSavePointBarButtonItem.Id = 46;
            this.createSavePointBarButtonItem.Name = "createSavePointBarButtonItem";
            this.createSavePointBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createSavePointBarButtonItem_ItemClick);
            // commitAllChangesBarButtonItem
            this.commitAllChangesBarButtonItem.Caption = "Commit All Changes";
            this.commitAllChangesBarButtonItem.Id = 47;
            this.commitAllChangesBarButtonItem.Name = "commitAllChangesBarButtonItem";
            this.commitAllChangesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.commitAllChangesBarButtonItem_ItemClick);
            // automaticSavePointsBarCheckItem
            this.automaticSavePointsBarCheckItem.Caption = "Automatic Save Points";
            this.automaticSavePointsBarCheckItem.Checked = true;
            this.automaticSavePointsBarCheckItem.Id = 48;
            this.automaticSavePointsBarCheckItem.Name = "automaticSavePointsBarCheckItem";
            this.automaticSavePointsBarCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.automaticSavePointsBarCheckItem_ItemClick);
            // trackChangesBarCheckItem
            this.trackChangesBarCheckItem.Caption = "Track Changes";
            this.trackChangesBarCheckItem.Checked = true;
            this.trackChangesBarCheckItem.Id = 49;
            this.trackChangesBarCheckItem.Name = "trackChangesBarCheckItem";
            this.trackChangesBarCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.trackChangesBarCheckItem_ItemClick);
            // homeRibbonPage
            this.homeRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.editingRibbonPageGroup,
                this.selectionRibbonPageGroup,
                this.bookmarksRibbonPageGroup,
                this.changeTrackingRibbonPageGroup});
            this.homeRibbonPage.Name = "homeRibbonPage";
            this.homeRibbonPage.Text = "Home";
            // editingRibbonPageGroup
            this.editingRibbonPageGroup.ItemLinks.Add(this.pasteBarButtonItem);
            this.editingRibbonPageGroup.ItemLinks.Add(this.cutBarButtonItem);
            this.editingRibbonPageGroup.ItemLinks.Add(this.copyBarButtonItem);
            this.editingRibbonPageGroup.ItemLinks.Add(this.clearDataBarButtonItem);
            this.editingRibbonPageGroup.ItemLinks.Add(this.AutoCompleteBarCheckItem);
            this.editingRibbonPageGroup.ItemLinks.Add(this.stepBackwardsBarButtonItem, true);
            this.editingRibbonPageGroup.ItemLinks.Add(this.stepForwardsBarButtonItem);
            this.editingRibbonPageGroup.Name = "editingRibbonPageGroup";
            this.editingRibbonPageGroup.ShowCaptionButton = false;
            this.editingRibbonPageGroup.Text = "Editing";
            // selectionRibbonPageGroup
            this.selectionRibbonPageGroup.ItemLinks.Add(this.selectionModeBarSubItem);
            this.selectionRibbonPageGroup.ItemLinks.Add(this.selectColumnBarButtonItem);
            this.selectionRibbonPageGroup.ItemLinks.Add(this.selectRowBarButtonItem);
            this.selectionRibbonPageGroup.Name = "selectionRibbonPageGroup";
            this.selectionRibbonPageGroup.ShowCaptionButton = false;
            this.selectionRibbonPageGroup.Text = "Selection";
            // bookmarksRibbonPageGroup
            this.bookmarksRibbonPageGroup.ItemLinks.Add(this.setBookmarkBarButtonItem);
            this.bookmarksRibbonPageGroup.ItemLinks.Add(this.selectBookmarksBarButtonItem);
            this.bookmarksRibbonPageGroup.ItemLinks.Add(this.showBookmarksBarButtonItem);
            this.bookmarksRibbonPageGroup.ItemLinks.Add(this.moveCopyBookmarksBarButtonItem);
            this.bookmarksRibbonPageGroup.ItemLinks.Add(this.previousBookmarkBarButtonItem, true);
            this.bookmarksRibbonPageGroup.ItemLinks.Add(this.nextBookmarkBarButtonItem);
            this.bookmarksRibbonPageGroup.Name = "bookmarksRibbonPageGroup";
            this.bookmarksRibbonPageGroup.ShowCaptionButton = false;
            this.bookmarksRibbonPageGroup.Text = "Bookmarks";
            // changeTrackingRibbonPageGroup
            this.changeTrackingRibbonPageGroup.ItemLinks.Add(this.createSavePointBarButtonItem);
            this.changeTrackingRibbonPageGroup.ItemLinks.Add(this.commitAllChangesBarButtonItem);
            this.changeTrackingRibbonPageGroup.ItemLinks.Add(this.automaticSavePointsBarCheckItem);
            this.changeTrackingRibbonPageGroup.ItemLinks.Add(this.trackChangesBarCheckItem, true);
            this.changeTrackingRibbonPageGroup.Name = "changeTrackingRibbonPageGroup";
            this.changeTrackingRibbonPageGroup.ShowCaptionButton = false;
            this.changeTrackingRibbonPageGroup.Text = "Change Tracking";
            // basicOperationsRibbonPage, otherOperationsRibbonPage: filled with the plug-in processes
            this.basicOperationsRibbonPage.Name = "basicOperationsRibbonPage";
            this.basicOperationsRibbonPage.Text = "String Operations";
            this.otherOperationsRibbonPage.Name = "otherOperationsRibbonPage";
            this.otherOperationsRibbonPage.Text = "Other Operations";
            // schemaAndDataRibbonPage
            this.schemaAndDataRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.protectionRibbonPageGroup});
            this.schemaAndDataRibbonPage.Name = "schemaAndDataRibbonPage";
            this.schemaAndDataRibbonPage.Text = "Schema and Data";
            // protectionRibbonPageGroup
            this.protectionRibbonPageGroup.ItemLinks.Add(this.protectColumnBarButtonItem);
            this.protectionRibbonPageGroup.ItemLinks.Add(this.unprotectColumnBarButtonItem);
            this.protectionRibbonPageGroup.Name = "protectionRibbonPageGroup";
            this.protectionRibbonPageGroup.ShowCaptionButton = false;
            this.protectionRibbonPageGroup.Text = "Protection";
            // queryRibbonPage
            this.queryRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.viewModeRibbonPageGroup});
            this.queryRibbonPage.Name = "queryRibbonPage";
            this.queryRibbonPage.Text = "Query";
            // viewModeRibbonPageGroup
            this.viewModeRibbonPageGroup.ItemLinks.Add(this.worksheetBarCheckItem);
            this.viewModeRibbonPageGroup.ItemLinks.Add(this.pivotBarCheckItem);
            this.viewModeRibbonPageGroup.Name = "viewModeRibbonPageGroup";
            this.viewModeRibbonPageGroup.ShowCaptionButton = false;
            this.viewModeRibbonPageGroup.Text = "View Mode";
            // viewRibbonPage
            this.viewRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.viewOptionsRibbonPageGroup,
                this.scrollingRibbonPageGroup});
            this.viewRibbonPage.Name = "viewRibbonPage";
            this.viewRibbonPage.Text = "View";
            // viewOptionsRibbonPageGroup
            this.viewOptionsRibbonPageGroup.ItemLinks.Add(this.zoomBarEditItem);
            this.viewOptionsRibbonPageGroup.ItemLinks.Add(this.bestFitBarButtonItem);
            this.viewOptionsRibbonPageGroup.ItemLinks.Add(this.columnChooserBarButtonItem);
            this.viewOptionsRibbonPageGroup.ItemLinks.Add(this.rowNumbersBarCheckItem, true);
            this.viewOptionsRibbonPageGroup.ItemLinks.Add(this.gridlineBarCheckItem);
            this.viewOptionsRibbonPageGroup.ItemLinks.Add(this.alternatingColorsBarCheckItem);
            this.viewOptionsRibbonPageGroup.ItemLinks.Add(this.autoWidthBarCheckItem);
            this.viewOptionsRibbonPageGroup.ItemLinks.Add(this.newItemRowBarCheckItem, true);
            this.viewOptionsRibbonPageGroup.ItemLinks.Add(this.autoFilterRowBarCheckItem);
            this.viewOptionsRibbonPageGroup.ItemLinks.Add(this.groupByRowBarCheckItem);
            this.viewOptionsRibbonPageGroup.ItemLinks.Add(this.summaryRowBarCheckItem);
            this.viewOptionsRibbonPageGroup.Name = "viewOptionsRibbonPageGroup";
            this.viewOptionsRibbonPageGroup.ShowCaptionButton = false;
            this.viewOptionsRibbonPageGroup.Text = "Options";
            // scrollingRibbonPageGroup
            this.scrollingRibbonPageGroup.ItemLinks.Add(this.freeScrollingBarCheckItem);
            this.scrollingRibbonPageGroup.ItemLinks.Add(this.fixedToLeftBarCheckItem);
            this.scrollingRibbonPageGroup.ItemLinks.Add(this.fixedToRightBarCheckItem);
            this.scrollingRibbonPageGroup.Name = "scrollingRibbonPageGroup";
            this.scrollingRibbonPageGroup.ShowCaptionButton = false;
            this.scrollingRibbonPageGroup.Text = "Scrolling";
            // pivotGridRibbonPageCategory: shown and hidden by name through the host
            this.pivotGridRibbonPageCategory.Name = "pivotGridRibbonPageCategory";
            this.pivotGridRibbonPageCategory.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
                this.pivotGridRibbonPage});
            this.pivotGridRibbonPageCategory.Text = "PivotGrid";
            this.pivotGridRibbonPageCategory.Visible = false;
            // pivotGridRibbonPage
            this.pivotGridRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.viewModeRibbonPageGroup2,
                this.pivotGridExportAsRibbonPageGroup,
                this.pivotGridPrintingRibbonPageGroup});
            this.pivotGridRibbonPage.Name = "pivotGridRibbonPage";
            this.pivotGridRibbonPage.Text = "PivotGrid";
            this.pivotGridRibbonPage.Visible = false;
            this.pivotGridRibbonPage.ItemLinksChanged += new DevExpress.XtraBars.LinkChangedEventHandler(this.pivotGridRibbonPage_ItemLinksChanged);
            // viewModeRibbonPageGroup2
            this.viewModeRibbonPageGroup2.ItemLinks.Add(this.worksheetBarCheckItem);
            this.viewModeRibbonPageGroup2.ItemLinks.Add(this.pivotBarCheckItem);
            this.viewModeRibbonPageGroup2.Name = "viewModeRibbonPageGroup2";
            this.viewModeRibbonPageGroup2.ShowCaptionButton = false;
            this.viewModeRibbonPageGroup2.Text = "View Mode";
            // pivotGridExportAsRibbonPageGroup
            this.pivotGridExportAsRibbonPageGroup.ItemLinks.Add(this.exportPivotAsExcelBarButtonItem);
            this.pivotGridExportAsRibbonPageGroup.ItemLinks.Add(this.exportPivotAsCsvBarButtonItem);
            this.pivotGridExportAsRibbonPageGroup.ItemLinks.Add(this.exportPivotAsTextBarButtonItem);
            this.pivotGridExportAsRibbonPageGroup.ItemLinks.Add(this.exportPivotAsHtmlBarButtonItem);
            this.pivotGridExportAsRibbonPageGroup.ItemLinks.Add(this.exportPivotAsPdfBarButtonItem);
            this.pivotGridExportAsRibbonPageGroup.ItemLinks.Add(this.exportPivotAsImageBarButtonItem);
            this.pivotGridExportAsRibbonPageGroup.Name = "pivotGridExportAsRibbonPageGroup";
            this.pivotGridExportAsRibbonPageGroup.ShowCaptionButton = false;
            this.pivotGridExportAsRibbonPageGroup.Text = "Export As";
            // pivotGridPrintingRibbonPageGroup
            this.pivotGridPrintingRibbonPageGroup.ItemLinks.Add(this.pivotGridPrintPreviewBarButtonItem);
            this.pivotGridPrintingRibbonPageGroup.ItemLinks.Add(this.pivotGridPrintBarButtonItem);
            this.pivotGridPrintingRibbonPageGroup.Name = "pivotGridPrintingRibbonPageGroup";
            this.pivotGridPrintingRibbonPageGroup.ShowCaptionButton = false;
            this.pivotGridPrintingRibbonPageGroup.Text = "Printing";
            // setBookmarkPopupControlContainer
            this.setBookmarkPopupControlContainer.Controls.Add(this.labelControl1);
            this.setBookmarkPopupControlContainer.Controls.Add(this.setBookmarkImageListBoxControl);
            this.setBookmarkPopupControlContainer.Controls.Add(this.clearBookmarkSimpleButton);
            this.setBookmarkPopupControlContainer.Controls.Add(this.clearAllBookmarksSimpleButton);
            this.setBookmarkPopupControlContainer.Location = new System.Drawing.Point(20, 180);
            this.setBookmarkPopupControlContainer.Name = "setBookmarkPopupControlContainer";
            this.setBookmarkPopupControlContainer.Ribbon = this.ribbonControl;
            this.setBookmarkPopupControlContainer.Size = new System.Drawing.Size(190, 280);
            this.setBookmarkPopupControlContainer.TabIndex = 4;
            this.setBookmarkPopupControlContainer.Visible = false;
            this.setBookmarkPopupControlContainer.Popup += new System.EventHandler(this.setBookmarkPopupControlContainer_Popup);
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(6, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(178, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Bookmark the selected rows with:";
            // setBookmarkImageListBoxControl
            this.setBookmarkImageListBoxControl.Location = new System.Drawing.Point(6, 25);
            this.setBookmarkImageListBoxControl.Name = "setBookmarkImageListBoxControl";
            this.setBookmarkImageListBoxControl.Size = new System.Drawing.Size(178, 190);
            this.setBookmarkImageListBoxControl.TabIndex = 1;
            this.setBookmarkImageListBoxControl.Click += new System.EventHandler(this.setBookmarkImageListBoxControl_Click);
            // clearBookmarkSimpleButton
            this.clearBookmarkSimpleButton.Location = new System.Drawing.Point(6, 221);
            this.clearBookmarkSimpleButton.Name = "clearBookmarkSimpleButton";
            this.clearBookmarkSimpleButton.Size = new System.Drawing.Size(178, 23);
            this.clearBookmarkSimpleButton.TabIndex = 2;
            this.clearBookmarkSimpleButton.Text = "Clear Bookmark";
            this.clearBookmarkSimpleButton.Click += new System.EventHandler(this.clearBookmarkSimpleButton_Click);
            // clearAllBookmarksSimpleButton
            this.clearAllBookmarksSimpleButton.Location = new System.Drawing.Point(6, 250);
            this.clearAllBookmarksSimpleButton.Name = "clearAllBookmarksSimpleButton";
            this.clearAllBookmarksSimpleButton.Size = new System.Drawing.Size(178, 23);
            this.clearAllBookmarksSimpleButton.TabIndex = 3;
            this.clearAllBookmarksSimpleButton.Text = "Clear All Bookmarks";
            this.clearAllBookmarksSimpleButton.Click += new System.EventHandler(this.clearAllBookmarksSimpleButton_Click);
            // selectBookmarksPopupControlContainer
            this.selectBookmarksPopupControlContainer.Controls.Add(this.labelControl2);
            this.selectBookmarksPopupControlContainer.Controls.Add(this.selectBookmarksImageListBoxControl);
            this.selectBookmarksPopupControlContainer.Controls.Add(this.selectAllBookmarksSimpleButton);
            this.selectBookmarksPopupControlContainer.Controls.Add(this.clearAllSelectedBookmarksSimpleButton);
            this.selectBookmarksPopupControlContainer.Controls.Add(this.labelControl3);
            this.selectBookmarksPopupControlContainer.Controls.Add(this.selectUnbookmarkedSimpleButton);
            this.selectBookmarksPopupControlContainer.Location = new System.Drawing.Point(220, 180);
            this.selectBookmarksPopupControlContainer.Name = "selectBookmarksPopupControlContainer";
            this.selectBookmarksPopupControlContainer.Ribbon = this.ribbonControl;
            this.selectBookmarksPopupControlContainer.Size = new System.Drawing.Size(190, 280);
            this.selectBookmarksPopupControlContainer.TabIndex = 5;
            this.selectBookmarksPopupControlContainer.Visible = false;
            this.selectBookmarksPopupControlContainer.Popup += new System.EventHandler(this.selectBookmarksPopupControlContainer_Popup);
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(6, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(178, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Select the rows with these bookmarks:";
            // selectBookmarksImageListBoxControl
            this.selectBookmarksImageListBoxControl.Location = new System.Drawing.Point(6, 25);
            this.selectBookmarksImageListBoxControl.Name = "selectBookmarksImageListBoxControl";
            this.selectBookmarksImageListBoxControl.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.selectBookmarksImageListBoxControl.Size = new System.Drawing.Size(178, 190);
            this.selectBookmarksImageListBoxControl.TabIndex = 1;
            this.selectBookmarksImageListBoxControl.SelectedValueChanged += new System.EventHandler(this.selectBookmarksImageListBoxControl_SelectedValueChanged);
            // selectAllBookmarksSimpleButton
            this.selectAllBookmarksSimpleButton.Location = new System.Drawing.Point(6, 221);
            this.selectAllBookmarksSimpleButton.Name = "selectAllBookmarksSimpleButton";
            this.selectAllBookmarksSimpleButton.Size = new System.Drawing.Size(86, 23);
            this.selectAllBookmarksSimpleButton.TabIndex = 2;
            this.selectAllBookmarksSimpleButton.Text = "Select All";
            this.selectAllBookmarksSimpleButton.Click += new System.EventHandler(this.selectAllBookmarksSimpleButton_Click);
            // clearAllSelectedBookmarksSimpleButton
            this.clearAllSelectedBookmarksSimpleButton.Location = new System.Drawing.Point(98, 221);
            this.clearAllSelectedBookmarksSimpleButton.Name = "clearAllSelectedBookmarksSimpleButton";
            this.clearAllSelectedBookmarksSimpleButton.Size = new System.Drawing.Size(86, 23);
            this.clearAllSelectedBookmarksSimpleButton.TabIndex = 3;
            this.clearAllSelectedBookmarksSimpleButton.Text = "Clear All";
            this.clearAllSelectedBookmarksSimpleButton.Click += new System.EventHandler(this.clearAllSelectedBookmarksSimpleButton_Click);
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(6, 255);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "or:";
            // selectUnbookmarkedSimpleButton
            this.selectUnbookmarkedSimpleButton.Location = new System.Drawing.Point(30, 250);
            this.selectUnbookmarkedSimpleButton.Name = "selectUnbookmarkedSimpleButton";
            this.selectUnbookmarkedSimpleButton.Size = new System.Drawing.Size(154, 23);
            this.selectUnbookmarkedSimpleButton.TabIndex = 5;
            this.selectUnbookmarkedSimpleButton.Text = "Select Unbookmarked Rows";
            this.selectUnbookmarkedSimpleButton.Click += new System.EventHandler(this.selectUnbookmarkedSimpleButton_Click);
            // showBookmarksPopupControlContainer
            this.showBookmarksPopupControlContainer.Controls.Add(this.labelControl4);
            this.showBookmarksPopupControlContainer.Controls.Add(this.showBookmarksImageListBoxControl);
            this.showBookmarksPopupControlContainer.Controls.Add(this.showAllBookmarksSimpleButton);
            this.showBookmarksPopupControlContainer.Controls.Add(this.clearAllShownBookmarksSimpleButton);
            this.showBookmarksPopupControlContainer.Controls.Add(this.labelControl5);
            this.showBookmarksPopupControlContainer.Controls.Add(this.showUnbookmarkedSimpleButton);
            this.showBookmarksPopupControlContainer.Location = new System.Drawing.Point(420, 180);
            this.showBookmarksPopupControlContainer.Name = "showBookmarksPopupControlContainer";
            this.showBookmarksPopupControlContainer.Ribbon = this.ribbonControl;
            this.showBookmarksPopupControlContainer.Size = new System.Drawing.Size(190, 280);
            this.showBookmarksPopupControlContainer.TabIndex = 6;
            this.showBookmarksPopupControlContainer.Visible = false;
            this.showBookmarksPopupControlContainer.Popup += new System.EventHandler(this.showBookmarksPopupControlContainer_Popup);
            // labelControl4
            this.labelControl4.Location = new System.Drawing.Point(6, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(178, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Show only the rows with these bookmarks:";
            // showBookmarksImageListBoxControl
            this.showBookmarksImageListBoxControl.Location = new System.Drawing.Point(6, 25);
            this.showBookmarksImageListBoxControl.Name = "showBookmarksImageListBoxControl";
            this.showBookmarksImageListBoxControl.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.showBookmarksImageListBoxControl.Size = new System.Drawing.Size(178, 190);
            this.showBookmarksImageListBoxControl.TabIndex = 1;
            this.showBookmarksImageListBoxControl.SelectedValueChanged += new System.EventHandler(this.showBookmarksImageListBoxControl_SelectedValueChanged);
            // showAllBookmarksSimpleButton
            this.showAllBookmarksSimpleButton.Location = new System.Drawing.Point(6, 221);
            this.showAllBookmarksSimpleButton.Name = "showAllBookmarksSimpleButton";
            this.showAllBookmarksSimpleButton.Size = new System.Drawing.Size(86, 23);
            this.showAllBookmarksSimpleButton.TabIndex = 2;
            this.showAllBookmarksSimpleButton.Text = "Show All";
            this.showAllBookmarksSimpleButton.Click += new System.EventHandler(this.showAllBookmarksSimpleButton_Click);
            // clearAllShownBookmarksSimpleButton
            this.clearAllShownBookmarksSimpleButton.Location = new System.Drawing.Point(98, 221);
            this.clearAllShownBookmarksSimpleButton.Name = "clearAllShownBookmarksSimpleButton";
            this.clearAllShownBookmarksSimpleButton.Size = new System.Drawing.Size(86, 23);
            this.clearAllShownBookmarksSimpleButton.TabIndex = 3;
            this.clearAllShownBookmarksSimpleButton.Text = "Clear All";
            this.clearAllShownBookmarksSimpleButton.Click += new System.EventHandler(this.clearAllShownBookmarksSimpleButton_Click);
            // labelControl5
            this.labelControl5.Location = new System.Drawing.Point(6, 255);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "or:";
            // showUnbookmarkedSimpleButton
            this.showUnbookmarkedSimpleButton.Location = new System.Drawing.Point(30, 250);
            this.showUnbookmarkedSimpleButton.Name = "showUnbookmarkedSimpleButton";
            this.showUnbookmarkedSimpleButton.Size = new System.Drawing.Size(154, 23);
            this.showUnbookmarkedSimpleButton.TabIndex = 5;
            this.showUnbookmarkedSimpleButton.Text = "Show Unbookmarked Rows";
            this.showUnbookmarkedSimpleButton.Click += new System.EventHandler(this.showUnbookmarkedSimpleButton_Click);
            // moveCopyBookmarksPopupControlContainer
            this.moveCopyBookmarksPopupControlContainer.Controls.Add(this.labelControl7);
            this.moveCopyBookmarksPopupControlContainer.Controls.Add(this.moveCopyBookmarksImageListBoxControl);
            this.moveCopyBookmarksPopupControlContainer.Controls.Add(this.selectAllToMoveCopySimpleButton);
            this.moveCopyBookmarksPopupControlContainer.Controls.Add(this.clearAllToMoveCopySimpleButton);
            this.moveCopyBookmarksPopupControlContainer.Controls.Add(this.selectUnbookmarkedToMoveCopySimpleButton);
            this.moveCopyBookmarksPopupControlContainer.Controls.Add(this.labelControl8);
            this.moveCopyBookmarksPopupControlContainer.Controls.Add(this.moveBookmarksSimpleButton);
            this.moveCopyBookmarksPopupControlContainer.Controls.Add(this.copyBookmarksSimpleButton);
            this.moveCopyBookmarksPopupControlContainer.Location = new System.Drawing.Point(620, 180);
            this.moveCopyBookmarksPopupControlContainer.Name = "moveCopyBookmarksPopupControlContainer";
            this.moveCopyBookmarksPopupControlContainer.Ribbon = this.ribbonControl;
            this.moveCopyBookmarksPopupControlContainer.Size = new System.Drawing.Size(190, 280);
            this.moveCopyBookmarksPopupControlContainer.TabIndex = 7;
            this.moveCopyBookmarksPopupControlContainer.Visible = false;
            this.moveCopyBookmarksPopupControlContainer.Popup += new System.EventHandler(this.moveCopyBookmarksPopupControlContainer_Popup);
            // labelControl7
            this.labelControl7.Location = new System.Drawing.Point(6, 6);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(178, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Rows with these bookmarks:";
            // moveCopyBookmarksImageListBoxControl
            this.moveCopyBookmarksImageListBoxControl.Location = new System.Drawing.Point(6, 25);
            this.moveCopyBookmarksImageListBoxControl.Name = "moveCopyBookmarksImageListBoxControl";
            this.moveCopyBookmarksImageListBoxControl.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.moveCopyBookmarksImageListBoxControl.Size = new System.Drawing.Size(178, 190);
            this.moveCopyBookmarksImageListBoxControl.TabIndex = 1;
            this.moveCopyBookmarksImageListBoxControl.SelectedValueChanged += new System.EventHandler(this.moveCopyBookmarksImageListBoxControl_SelectedValueChanged);
            // selectAllToMoveCopySimpleButton
            this.selectAllToMoveCopySimpleButton.Location = new System.Drawing.Point(6, 221);
            this.selectAllToMoveCopySimpleButton.Name = "selectAllToMoveCopySimpleButton";
            this.selectAllToMoveCopySimpleButton.Size = new System.Drawing.Size(56, 23);
            this.selectAllToMoveCopySimpleButton.TabIndex = 2;
            this.selectAllToMoveCopySimpleButton.Text = "All";
            this.selectAllToMoveCopySimpleButton.Click += new System.EventHandler(this.selectAllToMoveCopySimpleButton_Click);
            // clearAllToMoveCopySimpleButton
            this.clearAllToMoveCopySimpleButton.Location = new System.Drawing.Point(67, 221);
            this.clearAllToMoveCopySimpleButton.Name = "clearAllToMoveCopySimpleButton";
            this.clearAllToMoveCopySimpleButton.Size = new System.Drawing.Size(56, 23);
            this.clearAllToMoveCopySimpleButton.TabIndex = 3;
            this.clearAllToMoveCopySimpleButton.Text = "None";
            this.clearAllToMoveCopySimpleButton.Click += new System.EventHandler(this.clearAllToMoveCopySimpleButton_Click);
            // selectUnbookmarkedToMoveCopySimpleButton
            this.selectUnbookmarkedToMoveCopySimpleButton.Location = new System.Drawing.Point(128, 221);
            this.selectUnbookmarkedToMoveCopySimpleButton.Name = "selectUnbookmarkedToMoveCopySimpleButton";
            this.selectUnbookmarkedToMoveCopySimpleButton.Size = new System.Drawing.Size(56, 23);
            this.selectUnbookmarkedToMoveCopySimpleButton.TabIndex = 4;
            this.selectUnbookmarkedToMoveCopySimpleButton.Text = "Unmarked";
            this.selectUnbookmarkedToMoveCopySimpleButton.Click += new System.EventHandler(this.selectUnbookmarkedToMoveCopySimpleButton_Click);
            // labelControl8
            this.labelControl8.Location = new System.Drawing.Point(6, 255);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(86, 13);
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Text = "to a new sheet:";
            // moveBookmarksSimpleButton
            this.moveBookmarksSimpleButton.Location = new System.Drawing.Point(98, 250);
            this.moveBookmarksSimpleButton.Name = "moveBookmarksSimpleButton";
            this.moveBookmarksSimpleButton.Size = new System.Drawing.Size(40, 23);
            this.moveBookmarksSimpleButton.TabIndex = 6;
            this.moveBookmarksSimpleButton.Text = "Move";
            this.moveBookmarksSimpleButton.Click += new System.EventHandler(this.moveBookmarksSimpleButton_Click);
            // copyBookmarksSimpleButton
            this.copyBookmarksSimpleButton.Location = new System.Drawing.Point(144, 250);
            this.copyBookmarksSimpleButton.Name = "copyBookmarksSimpleButton";
            this.copyBookmarksSimpleButton.Size = new System.Drawing.Size(40, 23);
            this.copyBookmarksSimpleButton.TabIndex = 7;
            this.copyBookmarksSimpleButton.Text = "Copy";
            this.copyBookmarksSimpleButton.Click += new System.EventHandler(this.copyBookmarksSimpleButton_Click);
            // bookmarkFilterWarningPanelControl: shown while a bookmark filter hides rows
            this.bookmarkFilterWarningPanelControl.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.bookmarkFilterWarningPanelControl.Appearance.Options.UseBackColor = true;
            this.bookmarkFilterWarningPanelControl.Controls.Add(this.labelControl6);
            this.bookmarkFilterWarningPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.bookmarkFilterWarningPanelControl.Location = new System.Drawing.Point(0, 0);
            this.bookmarkFilterWarningPanelControl.Name = "bookmarkFilterWarningPanelControl";
            this.bookmarkFilterWarningPanelControl.Size = new System.Drawing.Size(800, 24);
            this.bookmarkFilterWarningPanelControl.TabIndex = 1;
            this.bookmarkFilterWarningPanelControl.Visible = false;
            // labelControl6
            this.labelControl6.Location = new System.Drawing.Point(6, 5);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(500, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Some rows are hidden by a bookmark filter. Use Show Bookmarks to change or clear it.";
            // sneakyFocusPanelControl: a tiny panel that can take the focus away from the grid
            this.sneakyFocusPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sneakyFocusPanelControl.Location = new System.Drawing.Point(0, 0);
            this.sneakyFocusPanelControl.Name = "sneakyFocusPanelControl";
            this.sneakyFocusPanelControl.Size = new System.Drawing.Size(1, 1);
            this.sneakyFocusPanelControl.TabIndex = 8;
            // addColumnHyperlinkLabelControl: shown while the sheet has no columns
            this.addColumnHyperlinkLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.addColumnHyperlinkLabelControl.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.addColumnHyperlinkLabelControl.Appearance.Options.UseFont = true;
            this.addColumnHyperlinkLabelControl.Appearance.Options.UseForeColor = true;
            this.addColumnHyperlinkLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.addColumnHyperlinkLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addColumnHyperlinkLabelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.addColumnHyperlinkLabelControl.Location = new System.Drawing.Point(0, 24);
            this.addColumnHyperlinkLabelControl.Name = "addColumnHyperlinkLabelControl";
            this.addColumnHyperlinkLabelControl.Size = new System.Drawing.Size(800, 24);
            this.addColumnHyperlinkLabelControl.TabIndex = 2;
            this.addColumnHyperlinkLabelControl.Text = "This worksheet has no columns yet. Click here to add some.";
            this.addColumnHyperlinkLabelControl.Click += new System.EventHandler(this.addColumnHyperlinkLabelControl_Click);
            // pivotGridControl: the pivot view of the same data (docked and shown by the view mode)
            this.pivotGridControl.Location = new System.Drawing.Point(0, 48);
            this.pivotGridControl.Name = "pivotGridControl";
            this.pivotGridControl.Size = new System.Drawing.Size(800, 452);
            this.pivotGridControl.TabIndex = 3;
            this.pivotGridControl.Visible = false;
            // gridColumn1
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            // imageList
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // gridView (created by BaseGridForm)
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.ColumnFilterChanged += new System.EventHandler(this.gridView_ColumnFilterChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.CustomColumnGroup += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnGroup);
            this.gridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnSort);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.CustomRowFilter += new DevExpress.XtraGrid.Views.Grid.RowFilterEventHandler(this.gridView_CustomRowFilter);
            this.gridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView_FocusedColumnChanged);
            this.gridView.HideCustomizationForm += new System.EventHandler(this.gridView_HideCustomizationForm);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            this.gridView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridView_KeyPress);
            this.gridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            this.gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseUp);
            this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView_RowUpdated);
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.ShowCustomizationForm += new System.EventHandler(this.gridView_ShowCustomizationForm);
            this.gridView.ShowFilterPopupListBox += new DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventHandler(this.gridView_ShowFilterPopupListBox);
            // gridPopupMenu: right-click on the row indicator
            this.gridPopupMenu.ItemLinks.Add(this.cutBarButtonItem);
            this.gridPopupMenu.ItemLinks.Add(this.copyBarButtonItem);
            this.gridPopupMenu.ItemLinks.Add(this.pasteBarButtonItem);
            this.gridPopupMenu.ItemLinks.Add(this.clearDataBarButtonItem);
            this.gridPopupMenu.ItemLinks.Add(this.selectRowBarButtonItem, true);
            this.gridPopupMenu.ItemLinks.Add(this.selectColumnBarButtonItem);
            this.gridPopupMenu.ItemLinks.Add(this.previousBookmarkBarButtonItem, true);
            this.gridPopupMenu.ItemLinks.Add(this.nextBookmarkBarButtonItem);
            this.gridPopupMenu.Name = "gridPopupMenu";
            this.gridPopupMenu.Ribbon = this.ribbonControl;
            // barManager
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // barDockControlTop
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(800, 0);
            // barDockControlBottom
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 500);
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // barDockControlLeft
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 500);
            // barDockControlRight
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 500);
            // spellChecker (its dictionaries are loaded into sharedDictionaryStorage on Load)
            this.spellChecker.AfterCheck += new System.EventHandler(this.spellChecker_AfterCheck);
            this.spellChecker.AfterCheckWord += new DevExpress.XtraSpellChecker.AfterCheckWordEventHandler(this.spellChecker_AfterCheckWord);
            this.spellChecker.CheckCompleteFormShowing += new DevExpress.XtraSpellChecker.FormShowingEventHandler(this.spellChecker_CheckCompleteFormShowing);
            // Worksheet
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.pivotGridControl);
            this.Controls.Add(this.addColumnHyperlinkLabelControl);
            this.Controls.Add(this.bookmarkFilterWarningPanelControl);
            this.Controls.Add(this.sneakyFocusPanelControl);
            this.Controls.Add(this.setBookmarkPopupControlContainer);
            this.Controls.Add(this.selectBookmarksPopupControlContainer);
            this.Controls.Add(this.showBookmarksPopupControlContainer);
            this.Controls.Add(this.moveCopyBookmarksPopupControlContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "Worksheet";
            this.Text = "Worksheet";
            this.Activated += new System.EventHandler(this.Worksheet_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Worksheet_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Worksheet_FormClosed);
            this.Load += new System.EventHandler(this.Worksheet_Load);
            this.Shown += new System.EventHandler(this.Worksheet_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Worksheet_KeyDown);
            // Docking runs from the last child to the first: the ribbon and status bar dock first, then the warning
            // and add-column strips, and the grid or the pivot grid fills what is left.
            this.Controls.SetChildIndex(this.ribbonControl, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.bookmarkFilterWarningPanelControl, 0);
            this.Controls.SetChildIndex(this.addColumnHyperlinkLabelControl, 0);
            this.Controls.SetChildIndex(this.pivotGridControl, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setBookmarkPopupControlContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectBookmarksPopupControlContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookmarksPopupControlContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveCopyBookmarksPopupControlContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookmarkFilterWarningPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sneakyFocusPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.setBookmarkPopupControlContainer.ResumeLayout(false);
            this.selectBookmarksPopupControlContainer.ResumeLayout(false);
            this.showBookmarksPopupControlContainer.ResumeLayout(false);
            this.moveCopyBookmarksPopupControlContainer.ResumeLayout(false);
            this.bookmarkFilterWarningPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
