using System;
using SyneLia.DataTools.Ui.Misc;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraBars.Ribbon;
using System.Data.SqlClient;
using SyneLia.DataTools.Ui.Options;
using SyneLia.DataTools.Licensing;
using System.Collections.Generic;
using System.ServiceModel;

using DevExpress.XtraReports.UI;
using System.IO;

namespace SyneLia.DataTools.Ui.Main
{
  public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, SyneLia.DataTools.Interfaces.HostApplication.IHost, SyneLia.DataTools.Plugins.Interfaces.IJalmeRel
  {
    private void InitializeComponent() {
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel();
      this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu();
      this.bottomMenuControls = new DevExpress.XtraBars.PopupControlContainer();
      this.exitSimpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.versionCheckSimpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.optionsSimpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.newSheetBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.newSheetFromTemplateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.newSheetFromClipboardBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.openBarSubItem = new DevExpress.XtraBars.BarSubItem();
      this.openFileBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.openWorkspaceBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.saveAsBarSubItem = new DevExpress.XtraBars.BarSubItem();
      this.saveAsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.saveAsCopyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.saveAllBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.saveWorkspaceBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.closeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.closeAllBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.dataConversionWizardBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.textFileSplitMergeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.printPreviewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.quickPrintBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.templateManagerBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.reportManagerBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.sendToBarSubItem = new DevExpress.XtraBars.BarSubItem();
      this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.rightMenuControls = new DevExpress.XtraBars.PopupControlContainer();
      this.recentFilesControl = new SyneLia.DataTools.Ui.RecentFiles.RecentFilesControl();
      this.helpBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.aboutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.statusTextBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
      this.feedbackBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.webLinksBarSubItem = new DevExpress.XtraBars.BarSubItem();
      this.webLinkHomePageBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.webLinkSupportPageBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.webLinkUserForumBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.webLinkDownloadsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.webLinkTellAFriendBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.webLinkContactUsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.webLinkPurchaseLicenceBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.upgradeBarSubItem = new DevExpress.XtraBars.BarSubItem();
      this.purchaseUpgradeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.enterUpgradeKeyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.webLinkTwitterBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.webLinkFacebookBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.webLinkScribdBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.webLinkYouTubeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.webLinkLinkedInBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.webLinkFlickrBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.webLinkRssBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.newVersionBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.newReleaseBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.homeOpenBarSubItem = new DevExpress.XtraBars.BarSubItem();
      this.homeSaveBarSubItem = new DevExpress.XtraBars.BarSubItem();
      this.newBarSubItem = new DevExpress.XtraBars.BarSubItem();
      this.commentsToggleBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.validationErrorsToggleBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.findAndReplaceToggleBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.closeAllOthersBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.closeAllUnmodifiedBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.closeBarSubItem = new DevExpress.XtraBars.BarSubItem();
      this.statisticsToggleBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.summarizeAllBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
      this.barMdiChildrenListItem = new DevExpress.XtraBars.BarMdiChildrenListItem();
      this.newPluginsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.editionBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
      this.homeRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.worksheetRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.viewRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.panelsRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager();
      this.dockPanelsImageList = new System.Windows.Forms.ImageList();
      this.filterControl = new DevExpress.XtraEditors.FilterControl();
      this.dockManager = new DevExpress.XtraBars.Docking.DockManager();
      this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
      this.validationErrorsDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
      this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
      this.validationErrorsPanel = new SyneLia.DataTools.Ui.Panels.ValidationErrorsPanel();
      this.validationErrorsNoWorksheetLabelControl = new DevExpress.XtraEditors.LabelControl();
      this.findReplaceDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
      this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
      this.findReplacePanel = new SyneLia.DataTools.Ui.Panels.FindReplacePanel();
      this.findReplaceNoWorksheetLabelControl = new DevExpress.XtraEditors.LabelControl();
      this.statisticsDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
      this.controlContainer3 = new DevExpress.XtraBars.Docking.ControlContainer();
      this.statisticsPanel = new SyneLia.DataTools.Ui.Panels.StatisticsPanel();
      this.statisticsNoWorksheetLabelControl = new DevExpress.XtraEditors.LabelControl();
      this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
      this.commentsDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
      this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
      this.commentsNoWorksheetLabelControl = new DevExpress.XtraEditors.LabelControl();
      this.commentsMemoEdit = new DevExpress.XtraEditors.MemoEdit();
      this.barManager = new DevExpress.XtraBars.BarManager();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.trialLabelControl = new DevExpress.XtraEditors.LabelControl();
      this.closePopupMenu = new DevExpress.XtraBars.PopupMenu();
      this.welcomePanelControl = new DevExpress.XtraEditors.PanelControl();
      this.welcomeUserControl = new SyneLia.DataTools.Ui.Misc.WelcomeUserControl();
      this.notifyIcon = new System.Windows.Forms.NotifyIcon();
      this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
      this.popupMenu2 = new DevExpress.XtraBars.PopupMenu();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bottomMenuControls)).BeginInit();
      this.bottomMenuControls.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.rightMenuControls)).BeginInit();
      this.rightMenuControls.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
      this.hideContainerRight.SuspendLayout();
      this.validationErrorsDockPanel.SuspendLayout();
      this.controlContainer1.SuspendLayout();
      this.findReplaceDockPanel.SuspendLayout();
      this.controlContainer2.SuspendLayout();
      this.statisticsDockPanel.SuspendLayout();
      this.controlContainer3.SuspendLayout();
      this.hideContainerBottom.SuspendLayout();
      this.commentsDockPanel.SuspendLayout();
      this.dockPanel1_Container.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.commentsMemoEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.closePopupMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.welcomePanelControl)).BeginInit();
      this.welcomePanelControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
      this.SuspendLayout();
      // 
      // defaultLookAndFeel
      // 
      this.defaultLookAndFeel.LookAndFeel.SkinName = "Office 2007 Black";
      // 
      // ribbonControl
      // 
      this.ribbonControl.ApplicationButtonDropDownControl = this.applicationMenu;
      this.ribbonControl.ApplicationButtonText = "File";
      this.ribbonControl.ApplicationCaption = "JalmeRel 2014";
      this.ribbonControl.ApplicationIcon = global::SyneLia.DataTools.Ui.Properties.Resources.Program_Icon_24;
      this.ribbonControl.ExpandCollapseItem.Id = 0;
      this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.newSheetBarButtonItem,
            this.newSheetFromTemplateBarButtonItem,
            this.openBarSubItem,
            this.saveBarButtonItem,
            this.saveAsBarSubItem,
            this.printBarButtonItem,
            this.quickPrintBarButtonItem,
            this.printPreviewBarButtonItem,
            this.reportManagerBarButtonItem,
            this.sendToBarSubItem,
            this.exitBarButtonItem,
            this.templateManagerBarButtonItem,
            this.saveAllBarButtonItem,
            this.helpBarButtonItem,
            this.aboutBarButtonItem,
            this.statusTextBarStaticItem,
            this.feedbackBarButtonItem,
            this.webLinksBarSubItem,
            this.webLinkHomePageBarButtonItem,
            this.webLinkSupportPageBarButtonItem,
            this.webLinkUserForumBarButtonItem,
            this.webLinkDownloadsBarButtonItem,
            this.openWorkspaceBarButtonItem,
            this.saveWorkspaceBarButtonItem,
            this.dataConversionWizardBarButtonItem,
            this.newVersionBarButtonItem,
            this.newReleaseBarButtonItem,
            this.homeOpenBarSubItem,
            this.homeSaveBarSubItem,
            this.newBarSubItem,
            this.openFileBarButtonItem,
            this.saveAsBarButtonItem,
            this.commentsToggleBarButtonItem,
            this.validationErrorsToggleBarButtonItem,
            this.findAndReplaceToggleBarButtonItem,
            this.textFileSplitMergeBarButtonItem,
            this.newSheetFromClipboardBarButtonItem,
            this.closeBarButtonItem,
            this.closeAllOthersBarButtonItem,
            this.closeAllBarButtonItem,
            this.closeAllUnmodifiedBarButtonItem,
            this.closeBarSubItem,
            this.statisticsToggleBarButtonItem,
            this.saveAsCopyBarButtonItem,
            this.webLinkPurchaseLicenceBarButtonItem,
            this.webLinkTwitterBarButtonItem,
            this.webLinkFacebookBarButtonItem,
            this.webLinkScribdBarButtonItem,
            this.webLinkYouTubeBarButtonItem,
            this.webLinkLinkedInBarButtonItem,
            this.webLinkFlickrBarButtonItem,
            this.webLinkRssBarButtonItem,
            this.webLinkTellAFriendBarButtonItem,
            this.webLinkContactUsBarButtonItem,
            this.summarizeAllBarButtonItem,
            this.barSubItem1,
            this.barMdiChildrenListItem,
            this.newPluginsBarButtonItem,
            this.upgradeBarSubItem,
            this.purchaseUpgradeBarButtonItem,
            this.enterUpgradeKeyBarButtonItem,
            this.editionBarStaticItem});
      this.ribbonControl.Location = new System.Drawing.Point(0, 0);
      this.ribbonControl.MaxItemId = 97;
      this.ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
      this.ribbonControl.Name = "ribbonControl";
      this.ribbonControl.PageHeaderItemLinks.Add(this.webLinksBarSubItem);
      this.ribbonControl.PageHeaderItemLinks.Add(this.feedbackBarButtonItem);
      this.ribbonControl.PageHeaderItemLinks.Add(this.aboutBarButtonItem, true);
      this.ribbonControl.PageHeaderItemLinks.Add(this.helpBarButtonItem);
      this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.homeRibbonPage,
            this.viewRibbonPage});
      this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
      this.ribbonControl.ShowToolbarCustomizeItem = false;
      this.ribbonControl.Size = new System.Drawing.Size(1127, 146);
      this.ribbonControl.StatusBar = this.ribbonStatusBar;
      this.ribbonControl.Toolbar.ShowCustomizeItem = false;
      this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
      this.ribbonControl.TransparentEditors = true;
      this.ribbonControl.ApplicationButtonDoubleClick += new System.EventHandler(this.ribbonControl_ApplicationButtonDoubleClick);
      this.ribbonControl.Merge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribbonControl_Merge);
      this.ribbonControl.UnMerge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribbonControl_UnMerge);
      // 
      // applicationMenu
      // 
      this.applicationMenu.BottomPaneControlContainer = this.bottomMenuControls;
      this.applicationMenu.ItemLinks.Add(this.newSheetBarButtonItem);
      this.applicationMenu.ItemLinks.Add(this.newSheetFromTemplateBarButtonItem);
      this.applicationMenu.ItemLinks.Add(this.newSheetFromClipboardBarButtonItem);
      this.applicationMenu.ItemLinks.Add(this.openBarSubItem, true);
      this.applicationMenu.ItemLinks.Add(this.openWorkspaceBarButtonItem);
      this.applicationMenu.ItemLinks.Add(this.saveBarButtonItem, true);
      this.applicationMenu.ItemLinks.Add(this.saveAsBarSubItem);
      this.applicationMenu.ItemLinks.Add(this.saveAllBarButtonItem);
      this.applicationMenu.ItemLinks.Add(this.saveWorkspaceBarButtonItem);
      this.applicationMenu.ItemLinks.Add(this.closeBarButtonItem, true);
      this.applicationMenu.ItemLinks.Add(this.closeAllBarButtonItem);
      this.applicationMenu.ItemLinks.Add(this.dataConversionWizardBarButtonItem, true);
      this.applicationMenu.ItemLinks.Add(this.textFileSplitMergeBarButtonItem);
      this.applicationMenu.ItemLinks.Add(this.printPreviewBarButtonItem, true);
      this.applicationMenu.ItemLinks.Add(this.printBarButtonItem);
      this.applicationMenu.ItemLinks.Add(this.quickPrintBarButtonItem);
      this.applicationMenu.ItemLinks.Add(this.templateManagerBarButtonItem, true);
      this.applicationMenu.ItemLinks.Add(this.reportManagerBarButtonItem);
      this.applicationMenu.ItemLinks.Add(this.sendToBarSubItem, true);
      this.applicationMenu.ItemLinks.Add(this.exitBarButtonItem, true);
      this.applicationMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
      this.applicationMenu.Name = "applicationMenu";
      this.applicationMenu.Ribbon = this.ribbonControl;
      this.applicationMenu.RightPaneControlContainer = this.rightMenuControls;
      this.applicationMenu.ShowRightPane = true;
      this.applicationMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.applicationMenu_BeforePopup);
      // 
      // bottomMenuControls
      // 
      this.bottomMenuControls.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.bottomMenuControls.Appearance.Options.UseBackColor = true;
      this.bottomMenuControls.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.bottomMenuControls.Controls.Add(this.exitSimpleButton);
      this.bottomMenuControls.Controls.Add(this.versionCheckSimpleButton);
      this.bottomMenuControls.Controls.Add(this.optionsSimpleButton);
      this.bottomMenuControls.Location = new System.Drawing.Point(78, 516);
      this.bottomMenuControls.Name = "bottomMenuControls";
      this.bottomMenuControls.Ribbon = this.ribbonControl;
      this.bottomMenuControls.Size = new System.Drawing.Size(330, 24);
      this.bottomMenuControls.TabIndex = 4;
      this.bottomMenuControls.Visible = false;
      // 
      // exitSimpleButton
      // 
      this.exitSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.exitSimpleButton.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Close_Button;
      this.exitSimpleButton.Location = new System.Drawing.Point(222, 0);
      this.exitSimpleButton.Name = "exitSimpleButton";
      this.exitSimpleButton.Size = new System.Drawing.Size(105, 23);
      this.exitSimpleButton.TabIndex = 1;
      this.exitSimpleButton.Text = "E&xit DataTools";
      this.exitSimpleButton.Click += new System.EventHandler(this.exitSimpleButton_Click);
      // 
      // versionCheckSimpleButton
      // 
      this.versionCheckSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.versionCheckSimpleButton.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Server_Internet;
      this.versionCheckSimpleButton.Location = new System.Drawing.Point(5, 0);
      this.versionCheckSimpleButton.Name = "versionCheckSimpleButton";
      this.versionCheckSimpleButton.Size = new System.Drawing.Size(112, 23);
      this.versionCheckSimpleButton.TabIndex = 0;
      this.versionCheckSimpleButton.Text = "Check Version...";
      this.versionCheckSimpleButton.Click += new System.EventHandler(this.versionCheckSimpleButton_Click);
      // 
      // optionsSimpleButton
      // 
      this.optionsSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.optionsSimpleButton.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Tools;
      this.optionsSimpleButton.Location = new System.Drawing.Point(145, 0);
      this.optionsSimpleButton.Name = "optionsSimpleButton";
      this.optionsSimpleButton.Size = new System.Drawing.Size(74, 23);
      this.optionsSimpleButton.TabIndex = 0;
      this.optionsSimpleButton.Text = "Opt&ions";
      this.optionsSimpleButton.Click += new System.EventHandler(this.optionsSimpleButton_Click);
      // 
      // newSheetBarButtonItem
      // 
      this.newSheetBarButtonItem.Caption = "&New Sheet";
      this.newSheetBarButtonItem.Description = "Create an empty worksheet";
      this.newSheetBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.New2;
      this.newSheetBarButtonItem.Id = 1;
      this.newSheetBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N))));
      this.newSheetBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.New;
      this.newSheetBarButtonItem.Name = "newSheetBarButtonItem";
      this.newSheetBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.newSheetBarButtonItem.ShortcutKeyDisplayString = "Ctrl+N";
      toolTipTitleItem1.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.New1;
      toolTipTitleItem1.Appearance.Options.UseImage = true;
      toolTipTitleItem1.Image = global::SyneLia.DataTools.Ui.Properties.Resources.New1;
      toolTipTitleItem1.Text = "New Sheet";
      toolTipItem1.LeftIndent = 6;
      toolTipItem1.Text = "Create a blank worksheet";
      superToolTip1.Items.Add(toolTipTitleItem1);
      superToolTip1.Items.Add(toolTipItem1);
      this.newSheetBarButtonItem.SuperTip = superToolTip1;
      this.newSheetBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newSheetBarButtonItem_ItemClick);
      // 
      // newSheetFromTemplateBarButtonItem
      // 
      this.newSheetFromTemplateBarButtonItem.Caption = "New Sheet from &Template...";
      this.newSheetFromTemplateBarButtonItem.Description = "Create a worksheet or set or worksheets from a template";
      this.newSheetFromTemplateBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Template_New1;
      this.newSheetFromTemplateBarButtonItem.Id = 2;
      this.newSheetFromTemplateBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Template_New;
      this.newSheetFromTemplateBarButtonItem.Name = "newSheetFromTemplateBarButtonItem";
      this.newSheetFromTemplateBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
      this.newSheetFromTemplateBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newSheetFromTemplateBarButtonItem_ItemClick);
      // 
      // newSheetFromClipboardBarButtonItem
      // 
      this.newSheetFromClipboardBarButtonItem.Caption = "New Sheet from &Clipboard";
      this.newSheetFromClipboardBarButtonItem.Description = "Create a worksheet based on the current contents of the clipboard";
      this.newSheetFromClipboardBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Note_Book_New1;
      this.newSheetFromClipboardBarButtonItem.Id = 65;
      this.newSheetFromClipboardBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Note_Book_New;
      this.newSheetFromClipboardBarButtonItem.Name = "newSheetFromClipboardBarButtonItem";
      this.newSheetFromClipboardBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newSheetFromClipboardBarButtonItem_ItemClick);
      // 
      // openBarSubItem
      // 
      this.openBarSubItem.Caption = "&Open";
      this.openBarSubItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Open1;
      this.openBarSubItem.Id = 3;
      this.openBarSubItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Open;
      this.openBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.openFileBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.openWorkspaceBarButtonItem)});
      this.openBarSubItem.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesTextDescription;
      this.openBarSubItem.Name = "openBarSubItem";
      toolTipTitleItem4.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Open1;
      toolTipTitleItem4.Appearance.Options.UseImage = true;
      toolTipTitleItem4.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Open1;
      toolTipTitleItem4.Text = "Open";
      toolTipItem4.LeftIndent = 6;
      toolTipItem4.Text = "Open an existing worksheet from file or from a wide variety of other sources.\r\n";
      superToolTip4.Items.Add(toolTipTitleItem4);
      superToolTip4.Items.Add(toolTipItem4);
      this.openBarSubItem.SuperTip = superToolTip4;
      this.openBarSubItem.Popup += new System.EventHandler(this.openBarSubItem_Popup);
      // 
      // openFileBarButtonItem
      // 
      this.openFileBarButtonItem.Caption = "JalmeRel File";
      this.openFileBarButtonItem.Description = "Open an JalmeRel file";
      this.openFileBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Open2;
      this.openFileBarButtonItem.Id = 59;
      this.openFileBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O))));
      this.openFileBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Open;
      this.openFileBarButtonItem.Name = "openFileBarButtonItem";
      toolTipTitleItem5.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Open1;
      toolTipTitleItem5.Appearance.Options.UseImage = true;
      toolTipTitleItem5.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Open1;
      toolTipTitleItem5.Text = "Open JalmeRel File";
      toolTipItem5.LeftIndent = 6;
      toolTipItem5.Text = "Open an JalmeRel File.";
      toolTipTitleItem6.LeftIndent = 6;
      toolTipTitleItem6.Text = "Ctrl+O";
      superToolTip5.Items.Add(toolTipTitleItem5);
      superToolTip5.Items.Add(toolTipItem5);
      superToolTip5.Items.Add(toolTipTitleItem6);
      this.openFileBarButtonItem.SuperTip = superToolTip5;
      this.openFileBarButtonItem.Tag = "ADT";
      this.openFileBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openFileBarButtonItem_ItemClick);
      // 
      // openWorkspaceBarButtonItem
      // 
      this.openWorkspaceBarButtonItem.Caption = "Open Wor&kspace...";
      this.openWorkspaceBarButtonItem.Description = "Open an JalmeRel Workspace file";
      this.openWorkspaceBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Desktop1;
      this.openWorkspaceBarButtonItem.Id = 51;
      this.openWorkspaceBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Desktop;
      this.openWorkspaceBarButtonItem.Name = "openWorkspaceBarButtonItem";
      toolTipTitleItem9.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Desktop1;
      toolTipTitleItem9.Appearance.Options.UseImage = true;
      toolTipTitleItem9.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Desktop1;
      toolTipTitleItem9.Text = "Open Workspace";
      toolTipItem9.LeftIndent = 6;
      toolTipItem9.Text = "Opens a previously-saved workspace from file. A workspace can contain several wo" +
          "rksheets.";
      superToolTip9.Items.Add(toolTipTitleItem9);
      superToolTip9.Items.Add(toolTipItem9);
      this.openWorkspaceBarButtonItem.SuperTip = superToolTip9;
      this.openWorkspaceBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openWorkspaceBarButtonItem_ItemClick);
      // 
      // saveBarButtonItem
      // 
      this.saveBarButtonItem.Caption = "&Save";
      this.saveBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Save2;
      this.saveBarButtonItem.Id = 4;
      this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S))));
      this.saveBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Save;
      this.saveBarButtonItem.Name = "saveBarButtonItem";
      toolTipTitleItem11.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Save1;
      toolTipTitleItem11.Appearance.Options.UseImage = true;
      toolTipTitleItem11.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Save1;
      toolTipTitleItem11.Text = "Save";
      toolTipItem11.LeftIndent = 6;
      toolTipItem11.Text = "Save the current worksheet as an JalmeRel File.";
      toolTipTitleItem12.LeftIndent = 6;
      toolTipTitleItem12.Text = "Ctrl+S";
      superToolTip10.Items.Add(toolTipTitleItem11);
      superToolTip10.Items.Add(toolTipItem11);
      superToolTip10.Items.Add(toolTipTitleItem12);
      this.saveBarButtonItem.SuperTip = superToolTip10;
      this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
      // 
      // saveAsBarSubItem
      // 
      this.saveAsBarSubItem.Caption = "Save &As";
      this.saveAsBarSubItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Save_As1;
      this.saveAsBarSubItem.Id = 5;
      this.saveAsBarSubItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Save_As;
      this.saveAsBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.saveAsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveAsCopyBarButtonItem)});
      this.saveAsBarSubItem.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesTextDescription;
      this.saveAsBarSubItem.Name = "saveAsBarSubItem";
      toolTipTitleItem7.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Save_As1;
      toolTipTitleItem7.Appearance.Options.UseImage = true;
      toolTipTitleItem7.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Save_As1;
      toolTipTitleItem7.Text = "Save As";
      toolTipItem2.LeftIndent = 6;
      toolTipItem2.Text = "Save the worksheet to another file or export the worksheet to a wide variety of " +
          "formats.";
      superToolTip6.Items.Add(toolTipTitleItem7);
      superToolTip6.Items.Add(toolTipItem2);
      this.saveAsBarSubItem.SuperTip = superToolTip6;
      this.saveAsBarSubItem.Popup += new System.EventHandler(this.saveAsBarSubItem_Popup);
      // 
      // saveAsBarButtonItem
      // 
      this.saveAsBarButtonItem.Caption = "JalmeRel File";
      this.saveAsBarButtonItem.Description = "Save this worksheet to a new file";
      this.saveAsBarButtonItem.Id = 60;
      this.saveAsBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Save_As;
      this.saveAsBarButtonItem.Name = "saveAsBarButtonItem";
      this.saveAsBarButtonItem.Tag = "ADT";
      this.saveAsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveAsBarButtonItem_ItemClick);
      // 
      // saveAsCopyBarButtonItem
      // 
      this.saveAsCopyBarButtonItem.Caption = "JalmeRel File (Copy)";
      this.saveAsCopyBarButtonItem.Description = "Save this worksheet to a new file but keep the current worksheet open";
      this.saveAsCopyBarButtonItem.Id = 77;
      this.saveAsCopyBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Save_As;
      this.saveAsCopyBarButtonItem.Name = "saveAsCopyBarButtonItem";
      this.saveAsCopyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveAsCopyBarButtonItem_ItemClick);
      // 
      // saveAllBarButtonItem
      // 
      this.saveAllBarButtonItem.Caption = "Sa&ve All";
      this.saveAllBarButtonItem.Id = 14;
      this.saveAllBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Save_All;
      this.saveAllBarButtonItem.Name = "saveAllBarButtonItem";
      this.saveAllBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveAllBarButtonItem_ItemClick);
      // 
      // saveWorkspaceBarButtonItem
      // 
      this.saveWorkspaceBarButtonItem.Caption = "Save Workspac&e...";
      this.saveWorkspaceBarButtonItem.Id = 52;
      this.saveWorkspaceBarButtonItem.Name = "saveWorkspaceBarButtonItem";
      this.saveWorkspaceBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveWorkspaceBarButtonItem_ItemClick);
      // 
      // closeBarButtonItem
      // 
      this.closeBarButtonItem.Caption = "Close";
      this.closeBarButtonItem.Description = "Close the active worksheet";
      this.closeBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Close1;
      this.closeBarButtonItem.Id = 67;
      this.closeBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Close;
      this.closeBarButtonItem.Name = "closeBarButtonItem";
      this.closeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeBarButtonItem_ItemClick);
      // 
      // closeAllBarButtonItem
      // 
      this.closeAllBarButtonItem.Caption = "Close All";
      this.closeAllBarButtonItem.Description = "Close all worksheets";
      this.closeAllBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Window_Close_All;
      this.closeAllBarButtonItem.Id = 70;
      this.closeAllBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Window_Close_All1;
      this.closeAllBarButtonItem.Name = "closeAllBarButtonItem";
      this.closeAllBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeAllBarButtonItem_ItemClick);
      // 
      // dataConversionWizardBarButtonItem
      // 
      this.dataConversionWizardBarButtonItem.Caption = "Data Conversion Wizard...";
      this.dataConversionWizardBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Portrait_Toggle;
      this.dataConversionWizardBarButtonItem.Id = 53;
      this.dataConversionWizardBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Database_Wizard;
      this.dataConversionWizardBarButtonItem.Name = "dataConversionWizardBarButtonItem";
      this.dataConversionWizardBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dataConversionWizardBarButtonItem_ItemClick);
      // 
      // textFileSplitMergeBarButtonItem
      // 
      this.textFileSplitMergeBarButtonItem.Caption = "Text File Split/Merge...";
      this.textFileSplitMergeBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Navigate1;
      this.textFileSplitMergeBarButtonItem.Id = 64;
      this.textFileSplitMergeBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Navigate;
      this.textFileSplitMergeBarButtonItem.Name = "textFileSplitMergeBarButtonItem";
      this.textFileSplitMergeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.textFileSplitMergeBarButtonItem_ItemClick);
      // 
      // printPreviewBarButtonItem
      // 
      this.printPreviewBarButtonItem.Caption = "Print Previe&w...";
      this.printPreviewBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Preview1;
      this.printPreviewBarButtonItem.Id = 8;
      this.printPreviewBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Preview;
      this.printPreviewBarButtonItem.Name = "printPreviewBarButtonItem";
      this.printPreviewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPreviewBarButtonItem_ItemClick);
      // 
      // printBarButtonItem
      // 
      this.printBarButtonItem.Caption = "&Print...";
      this.printBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Print2;
      this.printBarButtonItem.Id = 6;
      this.printBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Print;
      this.printBarButtonItem.Name = "printBarButtonItem";
      this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
      // 
      // quickPrintBarButtonItem
      // 
      this.quickPrintBarButtonItem.Caption = "&Quick Print";
      this.quickPrintBarButtonItem.Id = 7;
      this.quickPrintBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Print_Quick;
      this.quickPrintBarButtonItem.Name = "quickPrintBarButtonItem";
      this.quickPrintBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.quickPrintBarButtonItem_ItemClick);
      // 
      // templateManagerBarButtonItem
      // 
      this.templateManagerBarButtonItem.Caption = "Template &Manager...";
      this.templateManagerBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Template_Wizard1;
      this.templateManagerBarButtonItem.Id = 13;
      this.templateManagerBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Template_Wizard;
      this.templateManagerBarButtonItem.Name = "templateManagerBarButtonItem";
      this.templateManagerBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.templateManagerBarButtonItem_ItemClick);
      // 
      // reportManagerBarButtonItem
      // 
      this.reportManagerBarButtonItem.Caption = "&Report Manager...";
      this.reportManagerBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Report_Bound;
      this.reportManagerBarButtonItem.Id = 9;
      this.reportManagerBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Reports;
      this.reportManagerBarButtonItem.Name = "reportManagerBarButtonItem";
      this.reportManagerBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reportManagerBarButtonItem_ItemClick);
      // 
      // sendToBarSubItem
      // 
      this.sendToBarSubItem.Caption = "Sen&d To";
      this.sendToBarSubItem.Id = 11;
      this.sendToBarSubItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Mail_Send;
      this.sendToBarSubItem.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesTextDescription;
      this.sendToBarSubItem.Name = "sendToBarSubItem";
      // 
      // exitBarButtonItem
      // 
      this.exitBarButtonItem.Caption = "E&xit DataTools";
      this.exitBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Close_Button;
      this.exitBarButtonItem.Id = 12;
      this.exitBarButtonItem.Name = "exitBarButtonItem";
      this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
      // 
      // rightMenuControls
      // 
      this.rightMenuControls.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.rightMenuControls.Controls.Add(this.recentFilesControl);
      this.rightMenuControls.Location = new System.Drawing.Point(23, 173);
      this.rightMenuControls.Name = "rightMenuControls";
      this.rightMenuControls.Ribbon = this.ribbonControl;
      this.rightMenuControls.Size = new System.Drawing.Size(196, 322);
      this.rightMenuControls.TabIndex = 5;
      this.rightMenuControls.Visible = false;
      // 
      // recentFilesControl
      // 
      this.recentFilesControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.recentFilesControl.Glyph = null;
      this.recentFilesControl.Location = new System.Drawing.Point(0, 0);
      this.recentFilesControl.Name = "recentFilesControl";
      this.recentFilesControl.ShowPin = true;
      this.recentFilesControl.Size = new System.Drawing.Size(196, 322);
      this.recentFilesControl.TabIndex = 0;
      this.recentFilesControl.RecentFileSelected += new System.EventHandler(this.recentFilesControl_RecentFileSelected);
      // 
      // helpBarButtonItem
      // 
      this.helpBarButtonItem.Caption = "Help";
      this.helpBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Help_2;
      this.helpBarButtonItem.Id = 17;
      this.helpBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
      this.helpBarButtonItem.Name = "helpBarButtonItem";
      this.helpBarButtonItem.ShortcutKeyDisplayString = "F1";
      toolTipTitleItem13.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Help_2;
      toolTipTitleItem13.Appearance.Options.UseImage = true;
      toolTipTitleItem13.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Help_2;
      toolTipTitleItem13.Text = "Help";
      toolTipItem13.LeftIndent = 6;
      toolTipItem13.Text = "Displays help and documentation.";
      toolTipTitleItem14.LeftIndent = 6;
      toolTipTitleItem14.Text = "F1";
      superToolTip12.Items.Add(toolTipTitleItem13);
      superToolTip12.Items.Add(toolTipItem13);
      superToolTip12.Items.Add(toolTipTitleItem14);
      this.helpBarButtonItem.SuperTip = superToolTip12;
      this.helpBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.helpBarButtonItem_ItemClick);
      // 
      // aboutBarButtonItem
      // 
      this.aboutBarButtonItem.Caption = "About DataTools 2014...";
      this.aboutBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Information;
      this.aboutBarButtonItem.Id = 18;
      this.aboutBarButtonItem.Name = "aboutBarButtonItem";
      toolTipTitleItem15.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Information;
      toolTipTitleItem15.Appearance.Options.UseImage = true;
      toolTipTitleItem15.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Information;
      toolTipTitleItem15.Text = "About DataTools 2014...";
      toolTipItem14.LeftIndent = 6;
      toolTipItem14.Text = "Displays copyright and version information about DataTools 2014. Also helps you" +
          " check that you have the latest version.";
      superToolTip13.Items.Add(toolTipTitleItem15);
      superToolTip13.Items.Add(toolTipItem14);
      this.aboutBarButtonItem.SuperTip = superToolTip13;
      this.aboutBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aboutBarButtonItem_ItemClick);
      // 
      // statusTextBarStaticItem
      // 
      this.statusTextBarStaticItem.Caption = "[ Status ]";
      this.statusTextBarStaticItem.Id = 38;
      this.statusTextBarStaticItem.Name = "statusTextBarStaticItem";
      this.statusTextBarStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // feedbackBarButtonItem
      // 
      this.feedbackBarButtonItem.Caption = "Feedback";
      this.feedbackBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Man_Blue_Details;
      this.feedbackBarButtonItem.Id = 45;
      this.feedbackBarButtonItem.Name = "feedbackBarButtonItem";
      toolTipTitleItem16.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Man_Blue_Details;
      toolTipTitleItem16.Appearance.Options.UseImage = true;
      toolTipTitleItem16.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Man_Blue_Details;
      toolTipTitleItem16.Text = "User Feedback Options";
      toolTipItem16.LeftIndent = 6;
      toolTipItem16.Text = "Send feedback to us, such as bug reports, suggestions and feature requests.";
      superToolTip15.Items.Add(toolTipTitleItem16);
      superToolTip15.Items.Add(toolTipItem16);
      this.feedbackBarButtonItem.SuperTip = superToolTip15;
      this.feedbackBarButtonItem.Tag = "UrlForum";
      this.feedbackBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WebLink_ItemClick);
      // 
      // webLinksBarSubItem
      // 
      this.webLinksBarSubItem.Caption = "Web";
      this.webLinksBarSubItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Internet_Link;
      this.webLinksBarSubItem.Id = 46;
      this.webLinksBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.webLinkHomePageBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.webLinkSupportPageBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.webLinkUserForumBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.webLinkDownloadsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.webLinkTellAFriendBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.webLinkContactUsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.webLinkPurchaseLicenceBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.upgradeBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.webLinkTwitterBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.webLinkFacebookBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.webLinkScribdBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.webLinkYouTubeBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.webLinkLinkedInBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.webLinkFlickrBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.webLinkRssBarButtonItem)});
      this.webLinksBarSubItem.Name = "webLinksBarSubItem";
      toolTipTitleItem17.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Internet_Link;
      toolTipTitleItem17.Appearance.Options.UseImage = true;
      toolTipTitleItem17.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Internet_Link;
      toolTipTitleItem17.Text = "Web Links";
      toolTipItem17.LeftIndent = 6;
      toolTipItem17.Text = "Access a collection of useful weblinks.";
      superToolTip16.Items.Add(toolTipTitleItem17);
      superToolTip16.Items.Add(toolTipItem17);
      this.webLinksBarSubItem.SuperTip = superToolTip16;
      this.webLinksBarSubItem.Popup += new System.EventHandler(this.webLinksBarSubItem_Popup);
      // 
      // webLinkHomePageBarButtonItem
      // 
      this.webLinkHomePageBarButtonItem.Caption = "JalmeRel Home Page";
      this.webLinkHomePageBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Program_Icon_161;
      this.webLinkHomePageBarButtonItem.Id = 47;
      this.webLinkHomePageBarButtonItem.Name = "webLinkHomePageBarButtonItem";
      this.webLinkHomePageBarButtonItem.Tag = "UrlHomePage";
      this.webLinkHomePageBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WebLink_ItemClick);
      // 
      // webLinkSupportPageBarButtonItem
      // 
      this.webLinkSupportPageBarButtonItem.Caption = "Help && Support";
      this.webLinkSupportPageBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Help;
      this.webLinkSupportPageBarButtonItem.Id = 48;
      this.webLinkSupportPageBarButtonItem.Name = "webLinkSupportPageBarButtonItem";
      this.webLinkSupportPageBarButtonItem.Tag = "UrlSupportPage";
      this.webLinkSupportPageBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WebLink_ItemClick);
      // 
      // webLinkUserForumBarButtonItem
      // 
      this.webLinkUserForumBarButtonItem.Caption = "User Forum";
      this.webLinkUserForumBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Users_2;
      this.webLinkUserForumBarButtonItem.Id = 49;
      this.webLinkUserForumBarButtonItem.Name = "webLinkUserForumBarButtonItem";
      this.webLinkUserForumBarButtonItem.Tag = "UrlForum";
      this.webLinkUserForumBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WebLink_ItemClick);
      // 
      // webLinkDownloadsBarButtonItem
      // 
      this.webLinkDownloadsBarButtonItem.Caption = "More Downloads";
      this.webLinkDownloadsBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Download;
      this.webLinkDownloadsBarButtonItem.Id = 50;
      this.webLinkDownloadsBarButtonItem.Name = "webLinkDownloadsBarButtonItem";
      this.webLinkDownloadsBarButtonItem.Tag = "UrlDownloads";
      this.webLinkDownloadsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WebLink_ItemClick);
      // 
      // webLinkTellAFriendBarButtonItem
      // 
      this.webLinkTellAFriendBarButtonItem.Caption = "Tell a Friend";
      this.webLinkTellAFriendBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Comment;
      this.webLinkTellAFriendBarButtonItem.Id = 86;
      this.webLinkTellAFriendBarButtonItem.Name = "webLinkTellAFriendBarButtonItem";
      this.webLinkTellAFriendBarButtonItem.Tag = "UrlTellAFriend";
      this.webLinkTellAFriendBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WebLink_ItemClick);
      // 
      // webLinkContactUsBarButtonItem
      // 
      this.webLinkContactUsBarButtonItem.Caption = "Contact Us";
      this.webLinkContactUsBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Mail_Send1;
      this.webLinkContactUsBarButtonItem.Id = 87;
      this.webLinkContactUsBarButtonItem.Name = "webLinkContactUsBarButtonItem";
      this.webLinkContactUsBarButtonItem.Tag = "UrlContactUs";
      this.webLinkContactUsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WebLink_ItemClick);
      // 
      // webLinkPurchaseLicenceBarButtonItem
      // 
      this.webLinkPurchaseLicenceBarButtonItem.Caption = "Purchase Licence...";
      this.webLinkPurchaseLicenceBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Cash_Purchase;
      this.webLinkPurchaseLicenceBarButtonItem.Id = 78;
      this.webLinkPurchaseLicenceBarButtonItem.Name = "webLinkPurchaseLicenceBarButtonItem";
      this.webLinkPurchaseLicenceBarButtonItem.Tag = "";
      this.webLinkPurchaseLicenceBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.webLinkPurchaseLicenceBarButtonItem_ItemClick);
      // 
      // upgradeBarSubItem
      // 
      this.upgradeBarSubItem.Caption = "Upgrade to Pro Edition";
      this.upgradeBarSubItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Label_New;
      this.upgradeBarSubItem.Id = 93;
      this.upgradeBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.purchaseUpgradeBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.enterUpgradeKeyBarButtonItem)});
      this.upgradeBarSubItem.Name = "upgradeBarSubItem";
      this.upgradeBarSubItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
      // 
      // purchaseUpgradeBarButtonItem
      // 
      this.purchaseUpgradeBarButtonItem.Caption = "Purchase an Upgrade Licence Key";
      this.purchaseUpgradeBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Internet_Link;
      this.purchaseUpgradeBarButtonItem.Id = 94;
      this.purchaseUpgradeBarButtonItem.Name = "purchaseUpgradeBarButtonItem";
      this.purchaseUpgradeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.purchaseUpgradeBarButtonItem_ItemClick);
      // 
      // enterUpgradeKeyBarButtonItem
      // 
      this.enterUpgradeKeyBarButtonItem.Caption = "Enter Upgrade Licence Key...";
      this.enterUpgradeKeyBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Label_New;
      this.enterUpgradeKeyBarButtonItem.Id = 95;
      this.enterUpgradeKeyBarButtonItem.Name = "enterUpgradeKeyBarButtonItem";
      this.enterUpgradeKeyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.enterUpgradeKeyBarButtonItem_ItemClick);
      // 
      // webLinkTwitterBarButtonItem
      // 
      this.webLinkTwitterBarButtonItem.Caption = "Follow us on Twitter";
      this.webLinkTwitterBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.twitter;
      this.webLinkTwitterBarButtonItem.Id = 79;
      this.webLinkTwitterBarButtonItem.Name = "webLinkTwitterBarButtonItem";
      this.webLinkTwitterBarButtonItem.Tag = "UrlTwitter";
      this.webLinkTwitterBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WebLink_ItemClick);
      // 
      // webLinkFacebookBarButtonItem
      // 
      this.webLinkFacebookBarButtonItem.Caption = "Join us on Facebook";
      this.webLinkFacebookBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.facebook;
      this.webLinkFacebookBarButtonItem.Id = 80;
      this.webLinkFacebookBarButtonItem.Name = "webLinkFacebookBarButtonItem";
      this.webLinkFacebookBarButtonItem.Tag = "UrlFacebook";
      this.webLinkFacebookBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WebLink_ItemClick);
      // 
      // webLinkScribdBarButtonItem
      // 
      this.webLinkScribdBarButtonItem.Caption = "Read our documents on Scribd";
      this.webLinkScribdBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.scribd;
      this.webLinkScribdBarButtonItem.Id = 81;
      this.webLinkScribdBarButtonItem.Name = "webLinkScribdBarButtonItem";
      this.webLinkScribdBarButtonItem.Tag = "UrlScribd";
      this.webLinkScribdBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WebLink_ItemClick);
      // 
      // webLinkYouTubeBarButtonItem
      // 
      this.webLinkYouTubeBarButtonItem.Caption = "Watch our videos on YouTube";
      this.webLinkYouTubeBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.youtube;
      this.webLinkYouTubeBarButtonItem.Id = 82;
      this.webLinkYouTubeBarButtonItem.Name = "webLinkYouTubeBarButtonItem";
      this.webLinkYouTubeBarButtonItem.Tag = "UrlYouTube";
      this.webLinkYouTubeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WebLink_ItemClick);
      // 
      // webLinkLinkedInBarButtonItem
      // 
      this.webLinkLinkedInBarButtonItem.Caption = "Link to us at LinkedIn";
      this.webLinkLinkedInBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.linkedin;
      this.webLinkLinkedInBarButtonItem.Id = 83;
      this.webLinkLinkedInBarButtonItem.Name = "webLinkLinkedInBarButtonItem";
      this.webLinkLinkedInBarButtonItem.Tag = "UrlLinkedIn";
      this.webLinkLinkedInBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WebLink_ItemClick);
      // 
      // webLinkFlickrBarButtonItem
      // 
      this.webLinkFlickrBarButtonItem.Caption = "See our photos at Flickr";
      this.webLinkFlickrBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.flickr;
      this.webLinkFlickrBarButtonItem.Id = 84;
      this.webLinkFlickrBarButtonItem.Name = "webLinkFlickrBarButtonItem";
      this.webLinkFlickrBarButtonItem.Tag = "UrlFlickr";
      this.webLinkFlickrBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WebLink_ItemClick);
      // 
      // webLinkRssBarButtonItem
      // 
      this.webLinkRssBarButtonItem.Caption = "Read our news feed";
      this.webLinkRssBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.feed;
      this.webLinkRssBarButtonItem.Id = 85;
      this.webLinkRssBarButtonItem.Name = "webLinkRssBarButtonItem";
      this.webLinkRssBarButtonItem.Tag = "UrlRss";
      this.webLinkRssBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WebLink_ItemClick);
      // 
      // newVersionBarButtonItem
      // 
      this.newVersionBarButtonItem.Caption = "New Version Available";
      this.newVersionBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Flag_Red;
      this.newVersionBarButtonItem.Id = 54;
      this.newVersionBarButtonItem.Name = "newVersionBarButtonItem";
      toolTipTitleItem18.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Flag_Red;
      toolTipTitleItem18.Appearance.Options.UseImage = true;
      toolTipTitleItem18.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Flag_Red;
      toolTipTitleItem18.Text = "New Version Available";
      toolTipItem15.LeftIndent = 6;
      toolTipItem15.Text = "An update for this version is available for download. Click the button to find " +
          "out more information.";
      superToolTip14.Items.Add(toolTipTitleItem18);
      superToolTip14.Items.Add(toolTipItem15);
      this.newVersionBarButtonItem.SuperTip = superToolTip14;
      this.newVersionBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
      this.newVersionBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newVersionBarButtonItem_ItemClick);
      // 
      // newReleaseBarButtonItem
      // 
      this.newReleaseBarButtonItem.Caption = "New Release Available";
      this.newReleaseBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Flag_Yellow;
      this.newReleaseBarButtonItem.Id = 55;
      this.newReleaseBarButtonItem.Name = "newReleaseBarButtonItem";
      toolTipTitleItem19.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Flag_Yellow;
      toolTipTitleItem19.Appearance.Options.UseImage = true;
      toolTipTitleItem19.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Flag_Yellow;
      toolTipTitleItem19.Text = "Brand New Release Available";
      toolTipItem18.LeftIndent = 6;
      toolTipItem18.Text = "The next version of JalmeRel is available. To find out what\'s new and to " +
          "learn about purchasing an upgrade, click the button.";
      superToolTip17.Items.Add(toolTipTitleItem19);
      superToolTip17.Items.Add(toolTipItem18);
      this.newReleaseBarButtonItem.SuperTip = superToolTip17;
      this.newReleaseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
      this.newReleaseBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newReleaseBarButtonItem_ItemClick);
      // 
      // homeOpenBarSubItem
      // 
      this.homeOpenBarSubItem.Caption = "Open";
      this.homeOpenBarSubItem.Id = 56;
      this.homeOpenBarSubItem.Name = "homeOpenBarSubItem";
      // 
      // homeSaveBarSubItem
      // 
      this.homeSaveBarSubItem.Caption = "Save";
      this.homeSaveBarSubItem.Id = 57;
      this.homeSaveBarSubItem.Name = "homeSaveBarSubItem";
      // 
      // newBarSubItem
      // 
      this.newBarSubItem.Caption = "New";
      this.newBarSubItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.New1;
      this.newBarSubItem.Id = 58;
      this.newBarSubItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.New;
      this.newBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newSheetBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.newSheetFromTemplateBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.newSheetFromClipboardBarButtonItem)});
      this.newBarSubItem.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesTextDescription;
      this.newBarSubItem.Name = "newBarSubItem";
      toolTipTitleItem20.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.New1;
      toolTipTitleItem20.Appearance.Options.UseImage = true;
      toolTipTitleItem20.Image = global::SyneLia.DataTools.Ui.Properties.Resources.New1;
      toolTipTitleItem20.Text = "New";
      toolTipItem19.LeftIndent = 6;
      toolTipItem19.Text = "Create a new worksheet from scratch, from a template or from the clipboard";
      superToolTip18.Items.Add(toolTipTitleItem20);
      superToolTip18.Items.Add(toolTipItem19);
      this.newBarSubItem.SuperTip = superToolTip18;
      // 
      // commentsToggleBarButtonItem
      // 
      this.commentsToggleBarButtonItem.AllowAllUp = true;
      this.commentsToggleBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.commentsToggleBarButtonItem.Caption = "Comments";
      this.commentsToggleBarButtonItem.Down = true;
      this.commentsToggleBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Comment;
      this.commentsToggleBarButtonItem.GroupIndex = 1;
      this.commentsToggleBarButtonItem.Id = 61;
      this.commentsToggleBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Comment1;
      this.commentsToggleBarButtonItem.Name = "commentsToggleBarButtonItem";
      toolTipTitleItem21.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Comment;
      toolTipTitleItem21.Appearance.Options.UseImage = true;
      toolTipTitleItem21.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Comment;
      toolTipTitleItem21.Text = "Comments";
      toolTipItem20.LeftIndent = 6;
      toolTipItem20.Text = "Toggle the Comments Panel on and off. The Comments Panel allows you to make not" +
          "es inside your worksheet.";
      superToolTip19.Items.Add(toolTipTitleItem21);
      superToolTip19.Items.Add(toolTipItem20);
      this.commentsToggleBarButtonItem.SuperTip = superToolTip19;
      this.commentsToggleBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.commentsToggleBarButtonItem_ItemClick);
      // 
      // validationErrorsToggleBarButtonItem
      // 
      this.validationErrorsToggleBarButtonItem.AllowAllUp = true;
      this.validationErrorsToggleBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.validationErrorsToggleBarButtonItem.Caption = "Validation Errors";
      this.validationErrorsToggleBarButtonItem.Down = true;
      this.validationErrorsToggleBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Properties;
      this.validationErrorsToggleBarButtonItem.GroupIndex = 2;
      this.validationErrorsToggleBarButtonItem.Id = 62;
      this.validationErrorsToggleBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Properties1;
      this.validationErrorsToggleBarButtonItem.Name = "validationErrorsToggleBarButtonItem";
      toolTipTitleItem22.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Properties;
      toolTipTitleItem22.Appearance.Options.UseImage = true;
      toolTipTitleItem22.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Properties;
      toolTipTitleItem22.Text = "Validation Errors";
      toolTipItem21.LeftIndent = 6;
      toolTipItem21.Text = "Toggle the Validation Errors panel on or off. The Validation Errors panel shows " +
          "you a list of validation errors in your worksheet.";
      superToolTip20.Items.Add(toolTipTitleItem22);
      superToolTip20.Items.Add(toolTipItem21);
      this.validationErrorsToggleBarButtonItem.SuperTip = superToolTip20;
      this.validationErrorsToggleBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.validationErrorsToggleBarButtonItem_ItemClick);
      // 
      // findAndReplaceToggleBarButtonItem
      // 
      this.findAndReplaceToggleBarButtonItem.AllowAllUp = true;
      this.findAndReplaceToggleBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.findAndReplaceToggleBarButtonItem.Caption = "Find && Replace";
      this.findAndReplaceToggleBarButtonItem.Down = true;
      this.findAndReplaceToggleBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Search2;
      this.findAndReplaceToggleBarButtonItem.GroupIndex = 3;
      this.findAndReplaceToggleBarButtonItem.Id = 63;
      this.findAndReplaceToggleBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Search;
      this.findAndReplaceToggleBarButtonItem.Name = "findAndReplaceToggleBarButtonItem";
      toolTipTitleItem23.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Search1;
      toolTipTitleItem23.Appearance.Options.UseImage = true;
      toolTipTitleItem23.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Search1;
      toolTipTitleItem23.Text = "Find && Replace";
      toolTipItem22.LeftIndent = 6;
      toolTipItem22.Text = "Toggle the Find && Replace panel on or off. The Find && Replace panel helps you " +
          "search for and replace text in your worksheet.";
      toolTipTitleItem24.LeftIndent = 6;
      toolTipTitleItem24.Text = "Ctrl+F, Ctrl+H";
      superToolTip21.Items.Add(toolTipTitleItem23);
      superToolTip21.Items.Add(toolTipItem22);
      superToolTip21.Items.Add(toolTipTitleItem24);
      this.findAndReplaceToggleBarButtonItem.SuperTip = superToolTip21;
      this.findAndReplaceToggleBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.findAndReplaceToggleBarButtonItem_ItemClick);
      // 
      // closeAllOthersBarButtonItem
      // 
      this.closeAllOthersBarButtonItem.Caption = "Close All Others";
      this.closeAllOthersBarButtonItem.Description = "Close all worksheets except the active one";
      this.closeAllOthersBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Window_Remove1;
      this.closeAllOthersBarButtonItem.Id = 69;
      this.closeAllOthersBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Window_Remove;
      this.closeAllOthersBarButtonItem.Name = "closeAllOthersBarButtonItem";
      this.closeAllOthersBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeAllOthersBarButtonItem_ItemClick);
      // 
      // closeAllUnmodifiedBarButtonItem
      // 
      this.closeAllUnmodifiedBarButtonItem.Caption = "Close All Unmodified";
      this.closeAllUnmodifiedBarButtonItem.Description = "Close all worksheets that are unmodified";
      this.closeAllUnmodifiedBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Window_New1;
      this.closeAllUnmodifiedBarButtonItem.Id = 71;
      this.closeAllUnmodifiedBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Window_New;
      this.closeAllUnmodifiedBarButtonItem.Name = "closeAllUnmodifiedBarButtonItem";
      this.closeAllUnmodifiedBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeAllUnmodifiedBarButtonItem_ItemClick);
      // 
      // closeBarSubItem
      // 
      this.closeBarSubItem.Caption = "Close";
      this.closeBarSubItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Close2;
      this.closeBarSubItem.Id = 72;
      this.closeBarSubItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Close;
      this.closeBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.closeBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeAllOthersBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeAllUnmodifiedBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeAllBarButtonItem)});
      this.closeBarSubItem.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesTextDescription;
      this.closeBarSubItem.Name = "closeBarSubItem";
      toolTipTitleItem25.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Close1;
      toolTipTitleItem25.Appearance.Options.UseImage = true;
      toolTipTitleItem25.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Close1;
      toolTipTitleItem25.Text = "Close";
      toolTipItem23.LeftIndent = 6;
      toolTipItem23.Text = "Options for closing worksheets, such as Close Current, Close Others and Close A" +
          "ll.";
      superToolTip22.Items.Add(toolTipTitleItem25);
      superToolTip22.Items.Add(toolTipItem23);
      this.closeBarSubItem.SuperTip = superToolTip22;
      // 
      // statisticsToggleBarButtonItem
      // 
      this.statisticsToggleBarButtonItem.AllowAllUp = true;
      this.statisticsToggleBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.statisticsToggleBarButtonItem.Caption = "Statistics";
      this.statisticsToggleBarButtonItem.Down = true;
      this.statisticsToggleBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Sum;
      this.statisticsToggleBarButtonItem.GroupIndex = 4;
      this.statisticsToggleBarButtonItem.Id = 73;
      this.statisticsToggleBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Ui.Properties.Resources.Sum1;
      this.statisticsToggleBarButtonItem.Name = "statisticsToggleBarButtonItem";
      toolTipTitleItem26.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Sum;
      toolTipTitleItem26.Appearance.Options.UseImage = true;
      toolTipTitleItem26.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Sum;
      toolTipTitleItem26.Text = "Statistics";
      toolTipItem24.LeftIndent = 6;
      toolTipItem24.Text = "Toggle the Statistics panel on or off. The Statistics panel shows you basic stat" +
          "istics and information about data in your worksheet.";
      superToolTip23.Items.Add(toolTipTitleItem26);
      superToolTip23.Items.Add(toolTipItem24);
      this.statisticsToggleBarButtonItem.SuperTip = superToolTip23;
      this.statisticsToggleBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.statisticsToggleBarButtonItem_ItemClick);
      // 
      // summarizeAllBarButtonItem
      // 
      this.summarizeAllBarButtonItem.Caption = "Summarize All";
      this.summarizeAllBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Combine_Documents;
      this.summarizeAllBarButtonItem.Id = 89;
      this.summarizeAllBarButtonItem.Name = "summarizeAllBarButtonItem";
      toolTipTitleItem27.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Combine_Documents;
      toolTipTitleItem27.Appearance.Options.UseImage = true;
      toolTipTitleItem27.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Combine_Documents;
      toolTipTitleItem27.Text = "Summarize All";
      toolTipItem25.LeftIndent = 6;
      toolTipItem25.Text = "Creates a new worksheet containing summary data from all other open worksheets.";
      superToolTip24.Items.Add(toolTipTitleItem27);
      superToolTip24.Items.Add(toolTipItem25);
      this.summarizeAllBarButtonItem.SuperTip = superToolTip24;
      this.summarizeAllBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.summarizeAllBarButtonItem_ItemClick);
      // 
      // barSubItem1
      // 
      this.barSubItem1.Caption = "Worksheets";
      this.barSubItem1.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Workbook2;
      this.barSubItem1.Id = 90;
      this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMdiChildrenListItem)});
      this.barSubItem1.Name = "barSubItem1";
      toolTipTitleItem28.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Workbook1;
      toolTipTitleItem28.Appearance.Options.UseImage = true;
      toolTipTitleItem28.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Workbook1;
      toolTipTitleItem28.Text = "Worksheets";
      toolTipItem26.LeftIndent = 6;
      toolTipItem26.Text = "Display a list of all open worksheets, allowing quick selection.";
      superToolTip25.Items.Add(toolTipTitleItem28);
      superToolTip25.Items.Add(toolTipItem26);
      this.barSubItem1.SuperTip = superToolTip25;
      // 
      // barMdiChildrenListItem
      // 
      this.barMdiChildrenListItem.Caption = "Worksheets";
      this.barMdiChildrenListItem.Id = 91;
      this.barMdiChildrenListItem.Name = "barMdiChildrenListItem";
      // 
      // newPluginsBarButtonItem
      // 
      this.newPluginsBarButtonItem.Caption = "New Plugins Available";
      this.newPluginsBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Favorites;
      this.newPluginsBarButtonItem.Id = 92;
      this.newPluginsBarButtonItem.Name = "newPluginsBarButtonItem";
      toolTipTitleItem29.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Favorites;
      toolTipTitleItem29.Appearance.Options.UseImage = true;
      toolTipTitleItem29.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Favorites;
      toolTipTitleItem29.Text = "New Plugins Available";
      toolTipItem27.LeftIndent = 6;
      toolTipItem27.Text = "New or updated plugins are available for download.\r\nClick the button to see a l" +
          "ist of plugins.";
      superToolTip26.Items.Add(toolTipTitleItem29);
      superToolTip26.Items.Add(toolTipItem27);
      this.newPluginsBarButtonItem.SuperTip = superToolTip26;
      this.newPluginsBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
      this.newPluginsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newPluginsBarButtonItem_ItemClick);
      // 
      // editionBarStaticItem
      // 
      this.editionBarStaticItem.Caption = "[ Edition ]";
      this.editionBarStaticItem.Id = 96;
      this.editionBarStaticItem.Name = "editionBarStaticItem";
      this.editionBarStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // homeRibbonPage
      // 
      this.homeRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.worksheetRibbonPageGroup});
      this.homeRibbonPage.Name = "homeRibbonPage";
      this.homeRibbonPage.Text = "Home";
      // 
      // worksheetRibbonPageGroup
      // 
      this.worksheetRibbonPageGroup.ItemLinks.Add(this.newBarSubItem);
      this.worksheetRibbonPageGroup.ItemLinks.Add(this.openBarSubItem);
      this.worksheetRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem, true);
      this.worksheetRibbonPageGroup.ItemLinks.Add(this.saveAsBarSubItem);
      this.worksheetRibbonPageGroup.ItemLinks.Add(this.closeBarSubItem);
      this.worksheetRibbonPageGroup.ItemLinks.Add(this.summarizeAllBarButtonItem, true);
      this.worksheetRibbonPageGroup.ItemLinks.Add(this.barSubItem1);
      this.worksheetRibbonPageGroup.Name = "worksheetRibbonPageGroup";
      this.worksheetRibbonPageGroup.ShowCaptionButton = false;
      this.worksheetRibbonPageGroup.Text = "Worksheet";
      this.worksheetRibbonPageGroup.Visible = false;
      // 
      // viewRibbonPage
      // 
      this.viewRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.panelsRibbonPageGroup});
      this.viewRibbonPage.Name = "viewRibbonPage";
      this.viewRibbonPage.Text = "View";
      this.viewRibbonPage.Visible = false;
      // 
      // panelsRibbonPageGroup
      // 
      this.panelsRibbonPageGroup.ItemLinks.Add(this.commentsToggleBarButtonItem);
      this.panelsRibbonPageGroup.ItemLinks.Add(this.validationErrorsToggleBarButtonItem);
      this.panelsRibbonPageGroup.ItemLinks.Add(this.findAndReplaceToggleBarButtonItem);
      this.panelsRibbonPageGroup.ItemLinks.Add(this.statisticsToggleBarButtonItem);
      this.panelsRibbonPageGroup.Name = "panelsRibbonPageGroup";
      this.panelsRibbonPageGroup.ShowCaptionButton = false;
      this.panelsRibbonPageGroup.Text = "Panels";
      // 
      // ribbonStatusBar
      // 
      this.ribbonStatusBar.ItemLinks.Add(this.newVersionBarButtonItem, true);
      this.ribbonStatusBar.ItemLinks.Add(this.newReleaseBarButtonItem);
      this.ribbonStatusBar.ItemLinks.Add(this.newPluginsBarButtonItem);
      this.ribbonStatusBar.ItemLinks.Add(this.upgradeBarSubItem);
      this.ribbonStatusBar.ItemLinks.Add(this.editionBarStaticItem, true);
      this.ribbonStatusBar.ItemLinks.Add(this.statusTextBarStaticItem);
      this.ribbonStatusBar.Location = new System.Drawing.Point(0, 749);
      this.ribbonStatusBar.Name = "ribbonStatusBar";
      this.ribbonStatusBar.Ribbon = this.ribbonControl;
      this.ribbonStatusBar.Size = new System.Drawing.Size(1127, 23);
      // 
      // xtraTabbedMdiManager
      // 
      this.xtraTabbedMdiManager.AllowDragDrop = DevExpress.Utils.DefaultBoolean.True;
      this.xtraTabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeaderAndOnMouseHover;
      this.xtraTabbedMdiManager.FloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
      this.xtraTabbedMdiManager.FloatOnDrag = DevExpress.Utils.DefaultBoolean.False;
      this.xtraTabbedMdiManager.Images = this.dockPanelsImageList;
      this.xtraTabbedMdiManager.MdiParent = this;
      this.xtraTabbedMdiManager.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
      this.xtraTabbedMdiManager.SelectedPageChanged += new System.EventHandler(this.xtraTabbedMdiManager_SelectedPageChanged);
      this.xtraTabbedMdiManager.MouseUp += new System.Windows.Forms.MouseEventHandler(this.xtraTabbedMdiManager_MouseUp);
      this.xtraTabbedMdiManager.PageAdded += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManager_PageAdded);
      this.xtraTabbedMdiManager.PageRemoved += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManager_PageRemoved);
      // 
      // dockPanelsImageList
      // 
      this.dockPanelsImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("dockPanelsImageList.ImageStream")));
      this.dockPanelsImageList.TransparentColor = System.Drawing.Color.Transparent;
      this.dockPanelsImageList.Images.SetKeyName(0, "Search.png");
      this.dockPanelsImageList.Images.SetKeyName(1, "Execute.png");
      this.dockPanelsImageList.Images.SetKeyName(2, "Filter.png");
      this.dockPanelsImageList.Images.SetKeyName(3, "Bookmark.png");
      this.dockPanelsImageList.Images.SetKeyName(4, "Comment.png");
      this.dockPanelsImageList.Images.SetKeyName(5, "Properties.png");
      this.dockPanelsImageList.Images.SetKeyName(6, "Save.png");
      this.dockPanelsImageList.Images.SetKeyName(7, "Sum.png");
      this.dockPanelsImageList.Images.SetKeyName(8, "dbTable-Field Edit.png");
      // 
      // filterControl
      // 
      this.filterControl.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.filterControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.filterControl.Location = new System.Drawing.Point(0, 0);
      this.filterControl.Name = "filterControl";
      this.filterControl.ShowGroupCommandsIcon = true;
      this.filterControl.ShowOperandTypeIcon = true;
      this.filterControl.Size = new System.Drawing.Size(964, 142);
      this.filterControl.TabIndex = 0;
      this.filterControl.Text = "filterControl1";
      // 
      // dockManager
      // 
      this.dockManager.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight,
            this.hideContainerBottom});
      this.dockManager.Form = this;
      this.dockManager.Images = this.dockPanelsImageList;
      this.dockManager.MenuManager = this.barManager;
      this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
      this.dockManager.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.dockManager_VisibilityChanged);
      // 
      // hideContainerRight
      // 
      this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(242)))));
      this.hideContainerRight.Controls.Add(this.validationErrorsDockPanel);
      this.hideContainerRight.Controls.Add(this.findReplaceDockPanel);
      this.hideContainerRight.Controls.Add(this.statisticsDockPanel);
      this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.hideContainerRight.Location = new System.Drawing.Point(1107, 146);
      this.hideContainerRight.Name = "hideContainerRight";
      this.hideContainerRight.Size = new System.Drawing.Size(20, 603);
      // 
      // validationErrorsDockPanel
      // 
      this.validationErrorsDockPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
      this.validationErrorsDockPanel.Appearance.Options.UseBackColor = true;
      this.validationErrorsDockPanel.Controls.Add(this.controlContainer1);
      this.validationErrorsDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
      this.validationErrorsDockPanel.ID = new System.Guid("97390e4b-62ee-4d71-b61c-a3a169f04718");
      this.validationErrorsDockPanel.ImageIndex = 5;
      this.validationErrorsDockPanel.Location = new System.Drawing.Point(0, 0);
      this.validationErrorsDockPanel.Name = "validationErrorsDockPanel";
      this.validationErrorsDockPanel.OriginalSize = new System.Drawing.Size(200, 200);
      this.validationErrorsDockPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
      this.validationErrorsDockPanel.SavedIndex = 0;
      this.validationErrorsDockPanel.Size = new System.Drawing.Size(200, 583);
      this.validationErrorsDockPanel.Text = "Validation Errors";
      this.validationErrorsDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
      // 
      // controlContainer1
      // 
      this.controlContainer1.Controls.Add(this.validationErrorsPanel);
      this.controlContainer1.Controls.Add(this.validationErrorsNoWorksheetLabelControl);
      this.controlContainer1.Location = new System.Drawing.Point(3, 24);
      this.controlContainer1.Name = "controlContainer1";
      this.controlContainer1.Size = new System.Drawing.Size(194, 556);
      this.controlContainer1.TabIndex = 0;
      // 
      // validationErrorsPanel
      // 
      this.validationErrorsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.validationErrorsPanel.Enabled = false;
      this.validationErrorsPanel.Location = new System.Drawing.Point(0, 0);
      this.validationErrorsPanel.Name = "validationErrorsPanel";
      this.validationErrorsPanel.Size = new System.Drawing.Size(194, 556);
      this.validationErrorsPanel.TabIndex = 0;
      // 
      // validationErrorsNoWorksheetLabelControl
      // 
      this.validationErrorsNoWorksheetLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.validationErrorsNoWorksheetLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.validationErrorsNoWorksheetLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.validationErrorsNoWorksheetLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.validationErrorsNoWorksheetLabelControl.Location = new System.Drawing.Point(0, 0);
      this.validationErrorsNoWorksheetLabelControl.Name = "validationErrorsNoWorksheetLabelControl";
      this.validationErrorsNoWorksheetLabelControl.Size = new System.Drawing.Size(194, 556);
      this.validationErrorsNoWorksheetLabelControl.TabIndex = 3;
      this.validationErrorsNoWorksheetLabelControl.Text = "No worksheet active";
      // 
      // findReplaceDockPanel
      // 
      this.findReplaceDockPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
      this.findReplaceDockPanel.Appearance.Options.UseBackColor = true;
      this.findReplaceDockPanel.Controls.Add(this.controlContainer2);
      this.findReplaceDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
      this.findReplaceDockPanel.ID = new System.Guid("8c634f6a-3223-4f0e-ad8d-73686a09edb5");
      this.findReplaceDockPanel.ImageIndex = 0;
      this.findReplaceDockPanel.Location = new System.Drawing.Point(0, 0);
      this.findReplaceDockPanel.Name = "findReplaceDockPanel";
      this.findReplaceDockPanel.OriginalSize = new System.Drawing.Size(200, 200);
      this.findReplaceDockPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
      this.findReplaceDockPanel.SavedIndex = 0;
      this.findReplaceDockPanel.Size = new System.Drawing.Size(200, 583);
      this.findReplaceDockPanel.Text = "Find & Replace";
      this.findReplaceDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
      // 
      // controlContainer2
      // 
      this.controlContainer2.Controls.Add(this.findReplacePanel);
      this.controlContainer2.Controls.Add(this.findReplaceNoWorksheetLabelControl);
      this.controlContainer2.Location = new System.Drawing.Point(3, 24);
      this.controlContainer2.Name = "controlContainer2";
      this.controlContainer2.Size = new System.Drawing.Size(194, 556);
      this.controlContainer2.TabIndex = 0;
      // 
      // findReplacePanel
      // 
      this.findReplacePanel.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.findReplacePanel.Appearance.Options.UseBackColor = true;
      this.findReplacePanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.findReplacePanel.Enabled = false;
      this.findReplacePanel.Location = new System.Drawing.Point(0, 0);
      this.findReplacePanel.Name = "findReplacePanel";
      this.findReplacePanel.Size = new System.Drawing.Size(194, 556);
      this.findReplacePanel.TabIndex = 0;
      this.findReplacePanel.FindPrevious += new System.EventHandler<SyneLia.DataTools.Ui.Panels.FindEventArgs>(this.findReplacePanel_FindPrevious);
      this.findReplacePanel.FindNext += new System.EventHandler<SyneLia.DataTools.Ui.Panels.FindEventArgs>(this.findReplacePanel_FindNext);
      this.findReplacePanel.Replace += new System.EventHandler<SyneLia.DataTools.Ui.Panels.ReplaceEventArgs>(this.findReplacePanel_Replace);
      this.findReplacePanel.ReplaceAll += new System.EventHandler<SyneLia.DataTools.Ui.Panels.ReplaceEventArgs>(this.findReplacePanel_ReplaceAll);
      // 
      // findReplaceNoWorksheetLabelControl
      // 
      this.findReplaceNoWorksheetLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.findReplaceNoWorksheetLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.findReplaceNoWorksheetLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.findReplaceNoWorksheetLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.findReplaceNoWorksheetLabelControl.Location = new System.Drawing.Point(0, 0);
      this.findReplaceNoWorksheetLabelControl.Name = "findReplaceNoWorksheetLabelControl";
      this.findReplaceNoWorksheetLabelControl.Size = new System.Drawing.Size(194, 556);
      this.findReplaceNoWorksheetLabelControl.TabIndex = 3;
      this.findReplaceNoWorksheetLabelControl.Text = "No worksheet active";
      // 
      // statisticsDockPanel
      // 
      this.statisticsDockPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
      this.statisticsDockPanel.Appearance.Options.UseBackColor = true;
      this.statisticsDockPanel.Controls.Add(this.controlContainer3);
      this.statisticsDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
      this.statisticsDockPanel.ID = new System.Guid("c11a7524-d550-4768-95b6-ad209be30667");
      this.statisticsDockPanel.ImageIndex = 7;
      this.statisticsDockPanel.Location = new System.Drawing.Point(0, 0);
      this.statisticsDockPanel.Name = "statisticsDockPanel";
      this.statisticsDockPanel.OriginalSize = new System.Drawing.Size(200, 200);
      this.statisticsDockPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
      this.statisticsDockPanel.SavedIndex = 0;
      this.statisticsDockPanel.Size = new System.Drawing.Size(200, 583);
      this.statisticsDockPanel.Text = "Statistics";
      this.statisticsDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
      // 
      // controlContainer3
      // 
      this.controlContainer3.Controls.Add(this.statisticsPanel);
      this.controlContainer3.Controls.Add(this.statisticsNoWorksheetLabelControl);
      this.controlContainer3.Location = new System.Drawing.Point(3, 24);
      this.controlContainer3.Name = "controlContainer3";
      this.controlContainer3.Size = new System.Drawing.Size(194, 556);
      this.controlContainer3.TabIndex = 0;
      // 
      // statisticsPanel
      // 
      this.statisticsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.statisticsPanel.Enabled = false;
      this.statisticsPanel.Location = new System.Drawing.Point(0, 0);
      this.statisticsPanel.Name = "statisticsPanel";
      this.statisticsPanel.Size = new System.Drawing.Size(194, 556);
      this.statisticsPanel.TabIndex = 0;
      this.statisticsPanel.Worksheet = null;
      // 
      // statisticsNoWorksheetLabelControl
      // 
      this.statisticsNoWorksheetLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.statisticsNoWorksheetLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.statisticsNoWorksheetLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.statisticsNoWorksheetLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.statisticsNoWorksheetLabelControl.Location = new System.Drawing.Point(0, 0);
      this.statisticsNoWorksheetLabelControl.Name = "statisticsNoWorksheetLabelControl";
      this.statisticsNoWorksheetLabelControl.Size = new System.Drawing.Size(194, 556);
      this.statisticsNoWorksheetLabelControl.TabIndex = 2;
      this.statisticsNoWorksheetLabelControl.Text = "No worksheet active";
      // 
      // hideContainerBottom
      // 
      this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(242)))));
      this.hideContainerBottom.Controls.Add(this.commentsDockPanel);
      this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.hideContainerBottom.Location = new System.Drawing.Point(0, 729);
      this.hideContainerBottom.Name = "hideContainerBottom";
      this.hideContainerBottom.Size = new System.Drawing.Size(1107, 20);
      // 
      // commentsDockPanel
      // 
      this.commentsDockPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
      this.commentsDockPanel.Appearance.Options.UseBackColor = true;
      this.commentsDockPanel.Controls.Add(this.dockPanel1_Container);
      this.commentsDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
      this.commentsDockPanel.ID = new System.Guid("ddf3b7e5-cc87-4154-8153-f94ca31529ca");
      this.commentsDockPanel.ImageIndex = 4;
      this.commentsDockPanel.Location = new System.Drawing.Point(0, 0);
      this.commentsDockPanel.Name = "commentsDockPanel";
      this.commentsDockPanel.OriginalSize = new System.Drawing.Size(200, 200);
      this.commentsDockPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
      this.commentsDockPanel.SavedIndex = 1;
      this.commentsDockPanel.Size = new System.Drawing.Size(1097, 200);
      this.commentsDockPanel.Text = "Comments";
      this.commentsDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
      // 
      // dockPanel1_Container
      // 
      this.dockPanel1_Container.Controls.Add(this.commentsNoWorksheetLabelControl);
      this.dockPanel1_Container.Controls.Add(this.commentsMemoEdit);
      this.dockPanel1_Container.Location = new System.Drawing.Point(4, 25);
      this.dockPanel1_Container.Name = "dockPanel1_Container";
      this.dockPanel1_Container.Size = new System.Drawing.Size(1089, 171);
      this.dockPanel1_Container.TabIndex = 0;
      // 
      // commentsNoWorksheetLabelControl
      // 
      this.commentsNoWorksheetLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.commentsNoWorksheetLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.commentsNoWorksheetLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.commentsNoWorksheetLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.commentsNoWorksheetLabelControl.Location = new System.Drawing.Point(0, 0);
      this.commentsNoWorksheetLabelControl.Name = "commentsNoWorksheetLabelControl";
      this.commentsNoWorksheetLabelControl.Size = new System.Drawing.Size(1089, 171);
      this.commentsNoWorksheetLabelControl.TabIndex = 1;
      this.commentsNoWorksheetLabelControl.Text = "No worksheet active";
      // 
      // commentsMemoEdit
      // 
      this.commentsMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.commentsMemoEdit.Enabled = false;
      this.commentsMemoEdit.Location = new System.Drawing.Point(0, 0);
      this.commentsMemoEdit.Name = "commentsMemoEdit";
      this.commentsMemoEdit.Properties.Appearance.BackColor = System.Drawing.Color.FloralWhite;
      this.commentsMemoEdit.Properties.Appearance.Options.UseBackColor = true;
      this.commentsMemoEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.commentsMemoEdit.Size = new System.Drawing.Size(1089, 171);
      this.commentsMemoEdit.TabIndex = 0;
      // 
      // barManager
      // 
      this.barManager.AllowCustomization = false;
      this.barManager.AllowQuickCustomization = false;
      this.barManager.DockControls.Add(this.barDockControlTop);
      this.barManager.DockControls.Add(this.barDockControlBottom);
      this.barManager.DockControls.Add(this.barDockControlLeft);
      this.barManager.DockControls.Add(this.barDockControlRight);
      this.barManager.DockManager = this.dockManager;
      this.barManager.Form = this;
      this.barManager.MaxItemId = 0;
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Size = new System.Drawing.Size(1127, 0);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 772);
      this.barDockControlBottom.Size = new System.Drawing.Size(1127, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 772);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(1127, 0);
      this.barDockControlRight.Size = new System.Drawing.Size(0, 772);
      // 
      // trialLabelControl
      // 
      this.trialLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.trialLabelControl.Appearance.ForeColor = System.Drawing.Color.Peru;
      this.trialLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.trialLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.trialLabelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.trialLabelControl.Location = new System.Drawing.Point(0, 706);
      this.trialLabelControl.Name = "trialLabelControl";
      this.trialLabelControl.Size = new System.Drawing.Size(1107, 23);
      this.trialLabelControl.TabIndex = 9;
      this.trialLabelControl.Text = "This is a beta version and will expire on dd/mm/yyyy";
      // 
      // closePopupMenu
      // 
      this.closePopupMenu.ItemLinks.Add(this.closeBarButtonItem);
      this.closePopupMenu.ItemLinks.Add(this.closeAllOthersBarButtonItem);
      this.closePopupMenu.ItemLinks.Add(this.closeAllUnmodifiedBarButtonItem);
      this.closePopupMenu.ItemLinks.Add(this.closeAllBarButtonItem);
      this.closePopupMenu.Name = "closePopupMenu";
      this.closePopupMenu.Ribbon = this.ribbonControl;
      // 
      // welcomePanelControl
      // 
      this.welcomePanelControl.Controls.Add(this.welcomeUserControl);
      this.welcomePanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.welcomePanelControl.Location = new System.Drawing.Point(0, 146);
      this.welcomePanelControl.Name = "welcomePanelControl";
      this.welcomePanelControl.Size = new System.Drawing.Size(1107, 560);
      this.welcomePanelControl.TabIndex = 12;
      this.welcomePanelControl.SizeChanged += new System.EventHandler(this.welcomePanelControl_SizeChanged);
      // 
      // welcomeUserControl
      // 
      this.welcomeUserControl.Appearance.BackColor = System.Drawing.SystemColors.Window;
      this.welcomeUserControl.Appearance.Options.UseBackColor = true;
      this.welcomeUserControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.welcomeUserControl.Location = new System.Drawing.Point(0, 0);
      this.welcomeUserControl.Name = "welcomeUserControl";
      this.welcomeUserControl.Size = new System.Drawing.Size(828, 445);
      this.welcomeUserControl.TabIndex = 0;
      this.welcomeUserControl.Visible = false;
      // 
      // notifyIcon
      // 
      this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
      this.notifyIcon.BalloonTipClicked += new System.EventHandler(this.notifyIcon_BalloonTipClicked);
      this.notifyIcon.BalloonTipClosed += new System.EventHandler(this.notifyIcon_BalloonTipClosed);
      // 
      // popupMenu1
      // 
      this.popupMenu1.Name = "popupMenu1";
      this.popupMenu1.Ribbon = this.ribbonControl;
      // 
      // popupMenu2
      // 
      this.popupMenu2.Name = "popupMenu2";
      this.popupMenu2.Ribbon = this.ribbonControl;
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1127, 772);
      this.Controls.Add(this.welcomePanelControl);
      this.Controls.Add(this.trialLabelControl);
      this.Controls.Add(this.rightMenuControls);
      this.Controls.Add(this.bottomMenuControls);
      this.Controls.Add(this.hideContainerBottom);
      this.Controls.Add(this.hideContainerRight);
      this.Controls.Add(this.ribbonStatusBar);
      this.Controls.Add(this.ribbonControl);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.IsMdiContainer = true;
      this.KeyPreview = true;
      this.Name = "MainForm";
      this.Ribbon = this.ribbonControl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar;
      this.Text = "JalmeRel 2014";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Activated += new System.EventHandler(this.MainForm_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
      this.Load += new System.EventHandler(this.MainForm_Load);
      this.Shown += new System.EventHandler(this.MainForm_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bottomMenuControls)).EndInit();
      this.bottomMenuControls.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.rightMenuControls)).EndInit();
      this.rightMenuControls.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
      this.hideContainerRight.ResumeLayout(false);
      this.validationErrorsDockPanel.ResumeLayout(false);
      this.controlContainer1.ResumeLayout(false);
      this.findReplaceDockPanel.ResumeLayout(false);
      this.controlContainer2.ResumeLayout(false);
      this.statisticsDockPanel.ResumeLayout(false);
      this.controlContainer3.ResumeLayout(false);
      this.hideContainerBottom.ResumeLayout(false);
      this.commentsDockPanel.ResumeLayout(false);
      this.dockPanel1_Container.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.commentsMemoEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.closePopupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.welcomePanelControl)).EndInit();
      this.welcomePanelControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
      this.ResumeLayout(false);
    }

  }
}
