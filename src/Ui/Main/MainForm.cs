/*
 * Declares the program's main window, a DevExpress RibbonForm that also implements IHost and
 * IJalmeRel. It holds as fields the ribbon with its pages, buttons and application menu, a status
 * bar, dockable panels, a tabbed MDI manager for open sheets, and a tray icon. Alongside these
 * controls it keeps a data source manager that starts as null, a version manager and two event
 * handler references. Two user32 imports read and write a window's extended style bits. The
 * Dispose override releases the component container before the base form cleans up.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using Microsoft.Win32;

namespace SyneLia.DataTools.Ui.Main {
    /// ----------------------------------------------------------------------------------
    ///  <summary>
    ///    Primary program form window class.</summary>
    /// ----------------------------------------------------------------------------------
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, SyneLia.DataTools.Interfaces.HostApplication.IHost, SyneLia.DataTools.Plugins.Interfaces.IJalmeRel {

        #region Member Variables ---------------------------------------------------------

        /// <summary>
        /// Starts as null, so any code that reads it must not assume a manager is present until one
        /// has been assigned. With no access modifier it is private, like every other field here
        /// except worksheetRibbonPageGroup.
        /// </summary>
        SyneLia.DataTools.Interfaces.HostApplication.IDataSourceManager _dataSourceManager = null;

        /// <summary>
        /// In Win32, passing -20 as the index to GetWindowLong or SetWindowLong selects the
        /// window's extended style value rather than its normal style.
        /// </summary>
        private const int GWL_EXSTYLE = -20;
        /// <summary>
        /// This is the Win32 extended style bit 0x200, which draws a sunken edge around a window's
        /// client area. It only has an effect when it is set or cleared within the value stored at
        /// GWL_EXSTYLE.
        /// </summary>
        private const int WS_EX_CLIENTEDGE = 512;
        private DevExpress.XtraBars.BarStaticItem statusTextBarStaticItem;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem newSheetBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem newSheetFromTemplateBarButtonItem;
        private DevExpress.XtraBars.BarSubItem openBarSubItem;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarSubItem saveAsBarSubItem;
        private DevExpress.XtraBars.BarButtonItem printPreviewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem quickPrintBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem reportManagerBarButtonItem;
        private DevExpress.XtraBars.BarSubItem sendToBarSubItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem templateManagerBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage homeRibbonPage;
        private DevExpress.XtraBars.BarButtonItem saveAllBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem helpBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem aboutBarButtonItem;
        private System.Windows.Forms.ImageList dockPanelsImageList;
        private DevExpress.XtraBars.BarButtonItem feedbackBarButtonItem;
        /// <summary>
        /// DevExpress's tabbed MDI manager shows the form's MDI child windows as tabs instead of as
        /// floating child windows.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
        private DevExpress.XtraBars.BarSubItem webLinksBarSubItem;
        private DevExpress.XtraBars.BarButtonItem webLinkHomePageBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem webLinkSupportPageBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem webLinkUserForumBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem webLinkDownloadsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem openWorkspaceBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem saveWorkspaceBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem dataConversionWizardBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem newVersionBarButtonItem;
        private DevExpress.XtraBars.PopupControlContainer rightMenuControls;
        private DevExpress.XtraBars.PopupControlContainer bottomMenuControls;
        private DevExpress.XtraEditors.SimpleButton exitSimpleButton;
        private DevExpress.XtraEditors.SimpleButton optionsSimpleButton;
        private DevExpress.XtraEditors.SimpleButton versionCheckSimpleButton;
        private DevExpress.XtraBars.BarButtonItem newReleaseBarButtonItem;
        private DevExpress.XtraBars.BarSubItem homeOpenBarSubItem;
        private DevExpress.XtraBars.BarSubItem homeSaveBarSubItem;
        private DevExpress.XtraBars.Docking.DockPanel commentsDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.MemoEdit commentsMemoEdit;
        private DevExpress.XtraEditors.FilterControl filterControl;
        /// <summary>
        /// The dock manager hosts the DockPanel fields below. The panels for comments, validation
        /// errors, find and replace, and statistics each contain a label for the case where no
        /// worksheet is open.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraEditors.LabelControl trialLabelControl;
        private DevExpress.XtraBars.BarSubItem newBarSubItem;
        private DevExpress.XtraBars.BarButtonItem openFileBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem saveAsBarButtonItem;
        private SyneLia.DataTools.Ui.RecentFiles.RecentFilesControl recentFilesControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage viewRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup panelsRibbonPageGroup;   
        private DevExpress.XtraBars.Docking.DockPanel validationErrorsDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraBars.BarButtonItem commentsToggleBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem validationErrorsToggleBarButtonItem;
        private SyneLia.DataTools.Ui.Panels.ValidationErrorsPanel validationErrorsPanel;
        private DevExpress.XtraBars.Docking.DockPanel findReplaceDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        private SyneLia.DataTools.Ui.Panels.FindReplacePanel findReplacePanel;
        private DevExpress.XtraBars.BarButtonItem findAndReplaceToggleBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem textFileSplitMergeBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem newSheetFromClipboardBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem closeBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem closeAllOthersBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem closeAllBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem closeAllUnmodifiedBarButtonItem;
        /// <summary>
        /// This is the only public field in the class, so code outside the form can reach this
        /// ribbon group directly. Renaming it or changing its type affects those callers as well as
        /// the form.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup worksheetRibbonPageGroup;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        /// <summary>
        /// This BarManager owns the non-ribbon bars and popup menus. The four BarDockControls above
        /// mark the edges of the form where its bars can dock.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarSubItem closeBarSubItem;
        private DevExpress.XtraBars.PopupMenu closePopupMenu;
        private DevExpress.XtraBars.Docking.DockPanel statisticsDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer3;
        private SyneLia.DataTools.Ui.Panels.StatisticsPanel statisticsPanel;
        private DevExpress.XtraBars.BarButtonItem statisticsToggleBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem saveAsCopyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem webLinkPurchaseLicenceBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem webLinkTwitterBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem webLinkFacebookBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem webLinkScribdBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem webLinkYouTubeBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem webLinkLinkedInBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem webLinkFlickrBarButtonItem;
        private DevExpress.XtraEditors.PanelControl welcomePanelControl;
        private SyneLia.DataTools.Ui.Misc.WelcomeUserControl welcomeUserControl;
        private DevExpress.XtraBars.BarButtonItem webLinkRssBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem webLinkTellAFriendBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem webLinkContactUsBarButtonItem;
        /// <summary>
        /// An AutoHideContainer holds dock panels that have collapsed to the right edge of the
        /// form. They slide out only when the user points at their tab.
        /// </summary>
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraBars.BarButtonItem summarizeAllBarButtonItem;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        /// <summary>
        /// DevExpress fills this item at run time with one entry per open MDI child, which lets the
        /// user switch between sheets from a menu.
        /// </summary>
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem;
        private DevExpress.XtraEditors.LabelControl commentsNoWorksheetLabelControl;
        /// <summary>
        /// This container does the same job as hideContainerRight, but for panels that are
        /// auto-hidden along the bottom edge.
        /// </summary>
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private DevExpress.XtraEditors.LabelControl validationErrorsNoWorksheetLabelControl;
        private DevExpress.XtraEditors.LabelControl statisticsNoWorksheetLabelControl;
        private DevExpress.XtraEditors.LabelControl findReplaceNoWorksheetLabelControl;
        private DevExpress.XtraBars.BarButtonItem newPluginsBarButtonItem;
        /// <summary>
        /// The NotifyIcon places an icon in the Windows notification area while it is visible.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private DevExpress.XtraBars.BarSubItem upgradeBarSubItem;
        private DevExpress.XtraBars.BarButtonItem purchaseUpgradeBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem enterUpgradeKeyBarButtonItem;
        private DevExpress.XtraBars.BarStaticItem editionBarStaticItem;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        /// <summary>
        /// This field starts as null until something assigns it. The Dispose override does not
        /// release it.
        /// </summary>
        private SyneLia.DataTools.VersionManager.NewVersionManager _newVersionManager;
        /// <summary>
        /// Keeping a handler in a field makes it possible to detach the same delegate later with
        /// -=, because a new delegate built from the same method could not be matched for removal.
        /// </summary>
        private System.EventHandler _firstEventHandler;
        private System.EventHandler _secondEventHandler;

        #endregion

        #region P/Invoke -----------------------------------------------------------------

        /// <summary>
        /// With GWL_EXSTYLE as nIndex, this returns the window's extended style bits as a 32-bit
        /// int, and it returns 0 if the call fails.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        /// <summary>
        /// This writes dwNewLong at nIndex and returns the value that was there before. To change a
        /// single bit such as WS_EX_CLIENTEDGE, read the current value first and combine it with a
        /// mask, so the other style bits are preserved.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        #endregion
        /// ----------------------------------------------------------------------------------
        /// <summary>
        /// Clean up any resources being used (events, etc.)
        /// </summary>
        /// <param name="disposing"></param>
        /// ----------------------------------------------------------------------------------
        protected override void Dispose(bool disposing) {
            // Managed components are released only when disposing is true, meaning the call came
            // from Dispose() and not from a finalizer. During finalization they may already have
            // been collected. The null check covers a form whose component container was never
            // created.
            if (disposing && (components != null)) {
                // Disposing the container also disposes every component added to it, such as the
                // look-and-feel, bar and dock managers.
                components.Dispose();
            }
            // This call runs on both paths, whether disposing is true or false. It lets RibbonForm
            // and Form release the window handle and child controls, so it must not be skipped or
            // moved inside the if block.
            base.Dispose(disposing);
        }
    }
}
