/*
 * Startup, menu building and UI state upkeep for the main ribbon window, as one part of a partial
 * class. The constructor registers the form as the engine's host and MDI parent and builds the
 * controls. Load hooks thread exceptions and applies settings, and Shown hides the splash, checks
 * the licence and, only if that passes, sets up plugins and data sources and hooks the change
 * events. Plugin manager events fill the Open, Save As and Send To menus from plugin attributes,
 * filing entries under category submenus. When discovery finishes, empty menus are hidden and the
 * command line or the default sheet is opened. Idle time, tab changes and context flag changes
 * keep command enablement, side panels and the comments box in line with the active worksheet.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Deployment;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTabbedMdi;
using SyneLia.DataTools.Plugins.Interfaces;
using SyneLia.DataTools.Engine.Plugins;
using SyneLia.DataTools.Interfaces.Base;
using SyneLia.DataTools.Interfaces.Importers;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Misc;
using SyneLia.DataTools.Ui.Data.DatabaseExplorer;
using SyneLia.DataTools.Licensing;
using SyneLia.DataTools.Engine.Options;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.DataConversion;
using SyneLia.DataTools.DataConnections;
using SyneLia.DataTools.DataProviders.Providers;
using SyneLia.DataTools.DataProviders.Providers.Generic;
using ZENBERA.Utils.Strings;
using SyneLia.DataTools.VersionManager;
using SyneLia.DataTools.SchemaTemplates;

namespace SyneLia.DataTools.Ui.Main
{    
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, HostApplication.IHost, IJalmeRel
    {
        #region Form Stuff

        private IContainer components = null;
        
        #region Internal Fields

        /// <summary>
        /// Set while a background job runs; FormClosing refuses to close while BackgroundJobActive
        /// is true, and PluginManager_Finished clears it through SetBackgroundJobActive(false).
        /// </summary>
        private bool _backgroundJobActive = false;
        /// <summary>
        /// While set, worksheet_FilterChanged does not call UpdateFilter, so a filter change made
        /// by this form does not loop back into another update.
        /// </summary>
        private bool _updatingFilter = false;
        /// <summary>
        /// Command line arguments held until plugin discovery finishes; PluginManager_Finished
        /// consumes them once, and only when there are more than one.
        /// </summary>
        private string[] _commandLineParams = null;
        private bool _restartPending = false;
        private bool _updatingContexts = false;
        /// <summary>
        /// Bit flags for the current UI context; handlers test single bits with a mask, such as
        /// ActiveSheet or ClipboardData.
        /// </summary>
        private HostApplication.ContextFlagsEnum _contextFlags = 0;
        /// <summary>
        /// Licence read from the licence manager in CheckLicence's finally block, so it is filled
        /// whatever status the check returned.
        /// </summary>
        private HostApplication.ILicenceInfo _licence = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Host and MDI parent are registered with EngineApi before InitializeComponent runs, and
        /// SetupUi runs only after the designer controls exist.
        /// </summary>
        public MainForm()
        {
            EngineApi.Host = this;
            EngineApi.MdiParent = this;

            InitializeComponent();

            RestartPending = false;
            SetupUi();
        }
        /// <summary>
        /// Chains to the parameterless constructor, so registration and UI setup finish before the
        /// arguments are stored; they are acted on later, in PluginManager_Finished.
        /// </summary>
        public MainForm(string[] commandLineParams)
            : this()
        {
            SetCommandLine(commandLineParams);
        }

        #endregion

        #region Form Initialisation

        /// <summary>
        /// The thread exception hook comes first so that failures in the later setup steps reach
        /// the exception dialog.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException); 
            RemoveNastyMDIBorder();
            SetupInitialUserInterface();
            ApplyUserInterfaceSettings();
            ShowBetaVersionInfo();
        }

        #region Exception Handling

        /// <summary>
        /// Shows the exception through ShowException; if that itself throws, falls back to two
        /// plain message boxes, the original message first and then the secondary failure.
        /// </summary>
        void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                ShowException(e.Exception);
            }
            catch (Exception x)
            {
                MessageBox.Show(e.Exception.Message);
                MessageBox.Show(x.Message); 
            }
        }

        #endregion

        /// <summary>
        /// The splash is hidden before the licence check so any licence dialog is not covered by
        /// it.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            SplashForm.HideSplash();

            // A failed licence check closes the window and exits before plugins or data sources
            // are set up, so no menus are built.
            if (!CheckLicence())
            {
                Close();
                System.Windows.Forms.Application.Exit();
                return;
            }

            SetupPlugins();
            // Runs after the licence check because SetupDataSourceManager branches on Licence.
            SetupDataSourceManager();

            // Event handlers
            xtraTabbedMdiManager.PageAdded += new MdiTabPageEventHandler(xtraTabbedMdiManager_PageAdded);
            ContextFlagsChanged += new EventHandler(MainForm_ContextFlagsChanged);
            UserInterfaceSettings.Default.SettingsSaving += new SettingsSavingEventHandler(UserInterface_SettingsSaving);
            ActiveWorksheetChanged += new EventHandler(MainForm_ActiveWorksheetChanged);
            ribbonControl.SelectedPage = homeRibbonPage;
            // End of event handlers

            System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle);

            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Only Professional and DataroomEditor licences get a loaded DataSourceManager whose
        /// providers become Open menu entries; any other type leaves the manager null and adds no
        /// database entries.
        /// </summary>
        private void SetupDataSourceManager()
        {
            switch (Licence.LicenceType)
            {
                case HostApplication.LicenceTypeEnum.Professional:
                case HostApplication.LicenceTypeEnum.DataroomEditor:
                    _dataSourceManager = new DataSourceManager();
                    _dataSourceManager.Load();
                    foreach (IDataSourceProvider dataSourceProvider in _dataSourceManager.DataSourceProviders)
                        AddDataSourceProviderAsImporter(dataSourceProvider);
                    break;
                default:
                    _dataSourceManager = null;
                    break;
            }
        }

        /// <summary>
        /// Outside trial or professional mode, providers of the .NET, ODBC and OLE DB kinds are
        /// skipped and never get a menu button.
        /// </summary>
        private void AddDataSourceProviderAsImporter(IDataSourceProvider dataSourceProvider)
        {
            // Add the source to the "Open" menu.
            if (!EngineApi.Host.Licence.TrialOrProMode)
                if (dataSourceProvider is DotNetDataSourceProvider ||
                    dataSourceProvider is OdbcDataSourceProvider ||
                    dataSourceProvider is OleDbDataSourceProvider)
                    return;
            BarSubItem openMenu = openBarSubItem;
            // The provider's Category is a pipe-separated path; GetParentMenuItem finds or creates
            // each level under the Open menu.
            BarSubItem menuItem = GetParentMenuItem(openMenu, dataSourceProvider.Category);

            BarButtonItem button = new BarButtonItem();
            button.Caption = dataSourceProvider.FullName;
            // The Tag holds the provider's unique name, which databaseBarItemButton_ItemClick uses
            // to look the provider up again in DataSourceManager.
            button.Tag = dataSourceProvider.UniqueName;
            button.Description = string.Format("Import data from {0} datasources.", dataSourceProvider.FullName); 
            button.LargeGlyph = dataSourceProvider.LargeImage;
            button.Glyph = dataSourceProvider.SmallImage;
            button.ItemClick += new ItemClickEventHandler(databaseBarItemButton_ItemClick);

            menuItem.ItemLinks.Add(button);
        }

        /// <summary>
        /// The banner is refreshed both before the status dialogs and in the finally block, so it
        /// shows the state before any dialog and again after whatever the dialog changed, even when
        /// a dialog throws.
        /// </summary>
        private bool CheckLicence()
        {
            int daysToGo = -1;
            LicenceManager licenceManager = new LicenceManager();

            try
            {
                ShowLicenceInfo(licenceManager);

                // Each trial or activation status is handed to the matching licence manager
                // dialog, whose bool result decides whether the application carries on; an invalid
                // file or an unknown status always stops it.
                switch (licenceManager.CheckLicence(out daysToGo))
                {
                    case LicenceManager.LicenceStatus.LicenceFileInvalid:
                        ShowMessage(Licensing.Utils.Decrypt(Resources.Translations.T2));
                        return false;
                    case LicenceManager.LicenceStatus.NewTrialMode:
                        return licenceManager.ShowNewTrialMode();
                    case LicenceManager.LicenceStatus.TrialMode:
                        return licenceManager.ShowTrialMode();
                    case LicenceManager.LicenceStatus.TrialExpired:
                        return licenceManager.ShowTrialExpired();
                    case LicenceManager.LicenceStatus.NotActivated:
                        return licenceManager.ShowNotActivated();
                    case LicenceManager.LicenceStatus.ActivationExpired:
                        return licenceManager.ShowActivationExpired();
                    case LicenceManager.LicenceStatus.LicenceValid:
                        return true;
                    default:
                        ShowMessage(Licensing.Utils.Decrypt(Resources.Translations.T1));
                        return false;
                }
            }
            finally
            {
                _licence = licenceManager.Licence;
                ShowLicenceInfo(licenceManager);
            }
        }

        /// <summary>
        /// Calls CheckLicence again to get the current status and day count, then maps that status
        /// to banner text, caption, edition label and upgrade menu visibility.
        /// </summary>
        private void ShowLicenceInfo(LicenceManager licenceManager)
        {
            int daysToGo;
            string message = null;
            switch (licenceManager.CheckLicence(out daysToGo))
            {
                case LicenceManager.LicenceStatus.LicenceFileInvalid:
                    message = Licensing.Utils.Decrypt(Resources.Translations.T2);
                    break;
                case LicenceManager.LicenceStatus.NewTrialMode:
                    message = "Welcome New User! This trial version will work for the next 14 days.";
                    break;
                case LicenceManager.LicenceStatus.TrialMode:
                    // The plural suffix depends on daysToGo: 1 gives "next 1 day", 5 gives "next 5
                    // days".
                    message = string.Format("This trial version will work for the next {0} day{1}.", daysToGo, daysToGo == 1 ? "" : "s");
                    break;
                case LicenceManager.LicenceStatus.TrialExpired:
                    message = "The trial has now expired. You must purchase a licence.";
                    break;
                case LicenceManager.LicenceStatus.NotActivated:
                    message = string.Format("You must activate your licence in the next {0} day{1}.", daysToGo, daysToGo == 1 ? "" : "s");
                    break;
                case LicenceManager.LicenceStatus.ActivationExpired:
                    message = "You must activate your licence before continuing to use this product.";
                    break;
                case LicenceManager.LicenceStatus.LicenceValid:
                    message = null;
                    break;
                default:
                    message = Licensing.Utils.Decrypt(Resources.Translations.T1);
                    break;
            }

            // A null message, as for LicenceValid, hides the banner label altogether.
            trialLabelControl.Text = message;
            trialLabelControl.Visible = message != null;

            // Trim drops the trailing space when the licence type string is empty, e.g.
            // "JalmeRel 2014 " becomes "JalmeRel 2014".
            ribbonControl.ApplicationCaption = string.Format("JalmeRel {0} {1}", "2014", licenceManager.Licence != null ? licenceManager.Licence.LicenceTypeString : string.Empty).Trim();
            editionBarStaticItem.Caption = licenceManager.Licence.LicenceTypeString;
            // The upgrade menu is shown only for the Lite licence type.
            upgradeBarSubItem.Visibility = licenceManager.Licence.LicenceType == HostApplication.LicenceTypeEnum.Lite ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Positions the welcome control before populating and showing it, so it appears already
        /// centred.
        /// </summary>
        private void ShowWelcomeForm()
        {
            RepositionWelcomeForm();
            welcomeUserControl.Populate();
            welcomePanelControl.Show();
            welcomeUserControl.Show();
        }

        private void RepositionWelcomeForm()
        {
            // Centres horizontally against the form width: a 1000 pixel form and a 600 pixel
            // control give Left = 200; the top is fixed at 80.
            welcomeUserControl.Left = (Width - welcomeUserControl.Width)/2;
            welcomeUserControl.Top = 80;
        }

        private void MainForm_ActiveWorksheetChanged(object sender, EventArgs e)
        {
            UpdateSidePanels();
        }

        /// <summary>
        /// Each of the statistics, find/replace and validation panels is shown and enabled only
        /// when a worksheet is active, with its placeholder label shown in exactly the opposite
        /// case; the comments box follows through BindComments.
        /// </summary>
        private void UpdateSidePanels()
        {
            SyneLia.DataTools.Interfaces.HostApplication.IWorksheet worksheet = ActiveWorksheet;

            statisticsPanel.Worksheet = worksheet;
            statisticsPanel.Visible = worksheet != null;
            statisticsPanel.Enabled = worksheet != null;
            statisticsNoWorksheetLabelControl.Visible = worksheet == null;

            findReplacePanel.Visible = worksheet != null;
            findReplacePanel.Enabled = worksheet != null;
            findReplaceNoWorksheetLabelControl.Visible = worksheet == null;

            validationErrorsPanel.Visible = worksheet != null;
            validationErrorsPanel.Enabled = worksheet != null;
            validationErrorsNoWorksheetLabelControl.Visible = worksheet == null;

            BindComments();
        }
 
        #endregion

        #region UI Management

        /// <summary>
        /// Recomputes the UI context on every idle pass, so command states follow clipboard and
        /// sheet changes without explicit notification.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            UpdateContexts();
        }

        private void MainForm_ContextFlagsChanged(object sender, EventArgs e)
        {
            // The ClipboardData bit drives the new-from-clipboard command; every other command
            // below depends only on the ActiveSheet bit.
            newSheetFromClipboardBarButtonItem.Enabled = (ContextFlags & HostApplication.ContextFlagsEnum.ClipboardData) == HostApplication.ContextFlagsEnum.ClipboardData;

            saveWorkspaceBarButtonItem.Enabled = (ContextFlags & HostApplication.ContextFlagsEnum.ActiveSheet) == HostApplication.ContextFlagsEnum.ActiveSheet;
            saveAllBarButtonItem.Enabled = (ContextFlags & HostApplication.ContextFlagsEnum.ActiveSheet) == HostApplication.ContextFlagsEnum.ActiveSheet;

            saveAsBarSubItem.Enabled = (ContextFlags & HostApplication.ContextFlagsEnum.ActiveSheet) == HostApplication.ContextFlagsEnum.ActiveSheet;
            saveBarButtonItem.Enabled = (ContextFlags & HostApplication.ContextFlagsEnum.ActiveSheet) == HostApplication.ContextFlagsEnum.ActiveSheet;
            sendToBarSubItem.Enabled = (ContextFlags & HostApplication.ContextFlagsEnum.ActiveSheet) == HostApplication.ContextFlagsEnum.ActiveSheet;

            closeAllBarButtonItem.Enabled = (ContextFlags & HostApplication.ContextFlagsEnum.ActiveSheet) == HostApplication.ContextFlagsEnum.ActiveSheet;
            closeAllOthersBarButtonItem.Enabled = (ContextFlags & HostApplication.ContextFlagsEnum.ActiveSheet) == HostApplication.ContextFlagsEnum.ActiveSheet;
            closeAllUnmodifiedBarButtonItem.Enabled = (ContextFlags & HostApplication.ContextFlagsEnum.ActiveSheet) == HostApplication.ContextFlagsEnum.ActiveSheet;
            closeBarButtonItem.Enabled = (ContextFlags & HostApplication.ContextFlagsEnum.ActiveSheet) == HostApplication.ContextFlagsEnum.ActiveSheet;
            closeBarSubItem.Enabled = (ContextFlags & HostApplication.ContextFlagsEnum.ActiveSheet) == HostApplication.ContextFlagsEnum.ActiveSheet;

            printBarButtonItem.Enabled = (ContextFlags & HostApplication.ContextFlagsEnum.ActiveSheet) == HostApplication.ContextFlagsEnum.ActiveSheet;
            printPreviewBarButtonItem.Enabled = (ContextFlags & HostApplication.ContextFlagsEnum.ActiveSheet) == HostApplication.ContextFlagsEnum.ActiveSheet;
            quickPrintBarButtonItem.Enabled = (ContextFlags & HostApplication.ContextFlagsEnum.ActiveSheet) == HostApplication.ContextFlagsEnum.ActiveSheet;

            reportManagerBarButtonItem.Enabled = (ContextFlags & HostApplication.ContextFlagsEnum.ActiveSheet) == HostApplication.ContextFlagsEnum.ActiveSheet;

            // Each tab showing a modified worksheet gets image index 6, and any other tab gets -1,
            // which shows no image.
            foreach (XtraMdiTabPage page in xtraTabbedMdiManager.Pages)
            {
                HostApplication.IWorksheet worksheet = page.MdiChild as HostApplication.IWorksheet;
                if (worksheet != null)
                    page.ImageIndex = worksheet.Modified ? 6 : -1;
                else
                    page.ImageIndex = -1;
            }
        }

        /// <summary>
        /// Returns false without creating anything when no default template name is set, and true
        /// once sheets have been created from the template.
        /// </summary>
        private bool ShowDefaultSheet()
        {
            string template = UserInterfaceSettings.Default.DefaultSheetTemplateName;
            if (string.IsNullOrEmpty(template))
                return false;

            TemplateManager templateManager = new TemplateManager();
            // The path is built by plain concatenation: a name of "Invoice" gives TemplatePath
            // followed by "Invoice.adttemplate", with no separator added.
            templateManager.NewSheetsFromTemplate(templateManager.TemplatePath + template + ".adttemplate");
            return true;
        }

        #endregion

        #region Settings Management

        /// <summary>
        /// Re-applies the user interface settings each time they are saved, so option changes take
        /// effect at once.
        /// </summary>
        private void UserInterface_SettingsSaving(object sender, CancelEventArgs e)
        {
            ApplyUserInterfaceSettings();
        }
        
        #endregion

        #region Events

        private void reportManagerBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            HostApplication.IWorksheet worksheet;

            worksheet = ActiveWorksheet;

            if (worksheet != null)
                worksheet.ShowReportManager();
        }

        private void exitSimpleButton_Click(object sender, EventArgs e)
        {
            applicationMenu.HidePopup();
            ApplicationClose();
        }

        private void optionsSimpleButton_Click(object sender, EventArgs e)
        {
            applicationMenu.HidePopup();
            ShowOptions();
        }

        #region Sheet Operations

        private void newSheetBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewSheet();
        }        

        #endregion

        #region New

        /// <summary>
        /// Contexts and the recent files list are refreshed right before the menu opens, so
        /// enablement and the file list are current when it is displayed.
        /// </summary>
        private void applicationMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            UpdateContexts();
                     
            recentFilesControl.Populate();

            // The report manager and the data conversion wizard are visible only for Professional
            // and DataroomEditor licences.
            reportManagerBarButtonItem.Visibility = Licence.LicenceType == SyneLia.DataTools.Interfaces.HostApplication.LicenceTypeEnum.Professional || Licence.LicenceType == SyneLia.DataTools.Interfaces.HostApplication.LicenceTypeEnum.DataroomEditor ? BarItemVisibility.Always : BarItemVisibility.Never;
            dataConversionWizardBarButtonItem.Visibility = Licence.LicenceType == SyneLia.DataTools.Interfaces.HostApplication.LicenceTypeEnum.Professional || Licence.LicenceType == SyneLia.DataTools.Interfaces.HostApplication.LicenceTypeEnum.DataroomEditor ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        #endregion
        
        #region Tabbed MDI

            #region Updating Contexts

        /// <summary>
        /// Each status message from plugin discovery is shown in the status bar, with the wait
        /// cursor set again.
        /// </summary>
        private void PluginManager_StatusMessage(object sender, PluginManagerStatusEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ShowStatusBarMessage(e.StatusMessage);
        }

        /// <summary>
        /// Hooks the new worksheet's focused column event, then refreshes contexts, the
        /// empty-environment state, active worksheet listeners and ribbon key tips, in that order.
        /// </summary>
        private void xtraTabbedMdiManager_PageAdded(object sender, MdiTabPageEventArgs e)
        {
           Bases.BaseForm parent = e.Page.MdiChild as BaseForm;

            IWorksheet worksheet = e.Page.MdiChild as IWorksheet;
            if (worksheet != null)
                worksheet.FocusedColumnChanged += new EventHandler(worksheet_FocusedColumnChanged);

            UpdateContexts();
            CheckEmptyEnvironment();
            OnActiveWorksheetChanged();
            ribbonControl.KeyTipManager.GenerateKeyTips();
        }

        void worksheet_FocusedColumnChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The ActiveSheet bit is set or cleared here from ActiveWorksheet, before listeners and
        /// contexts are refreshed, so the closed sheet's commands are disabled straight away.
        /// </summary>
        private void xtraTabbedMdiManager_PageRemoved(object sender, MdiTabPageEventArgs e)
        {
            IWorksheet worksheet = ActiveWorksheet;
            if (worksheet != null)
                SetContextFlag(HostApplication.ContextFlagsEnum.ActiveSheet);
            else
                ClearContextFlag(HostApplication.ContextFlagsEnum.ActiveSheet);

            OnActiveWorksheetChanged();
            UpdateContexts();
            CheckEmptyEnvironment();
            ribbonControl.KeyTipManager.GenerateKeyTips();
        }

        #endregion
        
        #endregion
        
        #region PluginManager Events

        /// <summary>
        /// Assumes that the requested field categories already exist as sub menus.
        /// </summary>
        /// <param name="startPoint">The object to start with.</param>
        /// <param name="categories">Pipe separated list of categories.</param>
        /// <returns>The menu item that should be the parent menu for any item belonging to that category.</returns>
        private BarSubItem GetParentMenuItem(BarSubItem startPoint, string categories)
        {
            // Walks or builds one submenu level per pipe-separated name: with "Databases|SQL" it
            // finds or creates "Databases" under startPoint and then "SQL" under that, and returns
            // "SQL". An empty or null category returns startPoint itself.
            if (string.IsNullOrEmpty(categories))
                return startPoint;

            string[] menuItems = categories.Split(new char[] { '|' });
            if (menuItems == null || menuItems.Length == 0)
                return startPoint;

            BarSubItem matchingMenuItem;
            foreach (string menuItem in menuItems)
            {
                matchingMenuItem = null;
                foreach (BarItemLink item in startPoint.ItemLinks)
                {
                    // Matching is by exact caption; if the matching item is not a submenu, the
                    // cast gives null and a new submenu with that caption is added.
                    if (item.Caption == menuItem)
                    {
                        matchingMenuItem = item.Item as BarSubItem;
                        break;
                    }
                }

                if (matchingMenuItem == null)
                {
                    matchingMenuItem = new BarSubItem();
                    matchingMenuItem.Caption = menuItem;
                    matchingMenuItem.MenuDrawMode = MenuDrawMode.LargeImagesTextDescription;
                    startPoint.ItemLinks.Add(matchingMenuItem);
                }

                startPoint = matchingMenuItem;
            }

            return startPoint;
        }

        /// <summary>
        /// Category attributes only decorate a submenu with a description and images; importer and
        /// exporter attributes add a clickable button under their category path.
        /// </summary>
        private void PluginManager_PluginFound(object sender, PluginManagerPluginFoundEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            BaseCategoryAttribute categoryAttribute = e.PluginReference.Attribute as BaseCategoryAttribute;

            if (categoryAttribute != null)
            {
                // This is a category - there is no actual plugin code here.
                BarSubItem targetMenu = null;
                // Only importer and exporter categories have a home menu; any other category kind
                // is ignored.
                if (categoryAttribute is ImporterCategoryAttribute)
                    targetMenu = openBarSubItem;
                else if (categoryAttribute is ExporterCategoryAttribute)
                    targetMenu = saveAsBarSubItem;

                if (targetMenu == null)
                    return;
                
                // Select the correct parent menu item to put our option
                // into - this will be the root menu if the plugin has no data category
                // specified.
                BarSubItem menuItem = GetParentMenuItem(targetMenu, categoryAttribute.Category);

                // Now update the images for the plugin category.
                menuItem.Description = categoryAttribute.Description;
                menuItem.LargeGlyph = e.PluginReference.LargeImage;
                menuItem.Glyph = e.PluginReference.SmallImage;
            }
            else
            {
                BaseImporterExporterPluginAttribute attribute = e.PluginReference.Attribute as BaseImporterExporterPluginAttribute;

                if (attribute != null)
                {
                    BarSubItem targetMenu = null;
                    if (attribute is Interfaces.Importers.ImporterAttribute)
                        targetMenu = openBarSubItem;
                    else if (attribute is Interfaces.Exporters.ExporterAttribute)
                    {
                        // An exporter that also carries SendToAttribute goes to the Send To menu
                        // instead of Save As.
                        if (e.PluginReference.GetAttribute(typeof(SendToAttribute)) != null)
                            targetMenu = sendToBarSubItem;
                        else
                            targetMenu = saveAsBarSubItem;
                    }

                    if (targetMenu == null)
                        return;
                    
                    // Select the correct parent menu item to put our option
                    // into - this will be the root menu if the plugin has no data category
                    // specified.
                    BarSubItem menuItem = GetParentMenuItem(targetMenu, attribute.Categories);

                    // Construct capsule for plugin in Import menu and decorate parent.
                    BarButtonItem button = new BarButtonItem();
                    button.Caption = attribute.FullName;
                    // The unique name in the Tag lets pluginBarItemButton_ItemClick find the
                    // plugin again through GetPlugin.
                    button.Tag = attribute.UniqueName;
                    button.Description = attribute.Description;
                    button.LargeGlyph = e.PluginReference.LargeImage;
                    button.Glyph = e.PluginReference.SmallImage;
                    button.ItemClick += new ItemClickEventHandler(pluginBarItemButton_ItemClick);
                    BarItemLink link = menuItem.ItemLinks.Add(button);
                    // AddBreak places a group separator before this entry in its menu.
                    link.BeginGroup = attribute.AddBreak;
                }
            }
        }

        /// <summary>
        /// Finds the provider by the button's Tag, lets the user pick a connection string for that
        /// provider type only, and opens the returned DataSet as new sheets.
        /// </summary>
        private void databaseBarItemButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            IDataSourceProvider dataSourceProvider = DataSourceManager[e.Item.Tag as string];

            if (dataSourceProvider == null)
                return;

            // Lite Edition Check
            if (!Licence.TrialOrProMode)
                if (dataSourceProvider is DotNetDataSourceProvider || 
                    dataSourceProvider is OdbcDataSourceProvider ||
                    dataSourceProvider is OleDbDataSourceProvider)
                    return;

            // A DataroomEditor licence is shown the professional-only notice for this provider;
            // the code then goes on to the connection dialog.
            if (Licence.LicenceType == LicenceTypeEnum.DataroomEditor)
                ShowProfessionalEditionOnly(dataSourceProvider.UniqueName);

            // Let the user build a connection string 
            string connectionString = null;
            using (ConnectionStringDialog connectionStringDialog = new ConnectionStringDialog(true))
            {
                connectionStringDialog.FilterBySpecificProvider(dataSourceProvider.GetType()); 
                if (connectionStringDialog.ShowDialog() != DialogResult.OK) 
                    return;
                // A cancelled dialog or a missing focused connection returns without importing
                // anything.
                connectionString = connectionStringDialog.FocusedConnectionString != null ? connectionStringDialog.FocusedConnectionString.ConnectionStringDefinition : null;
                if (connectionString == null) 
                    return;
            }

            // Retrieve the DataSet
            DataSet result = dataSourceProvider.GetDataDirect(connectionString);

            if (result != null)
                NewSheets(result);
        }

        /// <summary>
        /// Connects and reads the schema before showing the import dialog; returns the chosen
        /// results on OK and null on any other result.
        /// </summary>
        public DataSet GetDataDirect(IDataSourceProvider dataSourceProvider, string connectionString)
        {
            using (DirectImportDialog dataImportDialog = new DirectImportDialog())
            {
                dataImportDialog.ConnectAndRetrieveSchema(dataSourceProvider, connectionString);

                if (dataImportDialog.ShowDialog() == DialogResult.OK)
                    return dataImportDialog.Results;
                
                return null;
            }
        }

        private void pluginBarItemButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            IPlugin plugin = GetPlugin(e.Item.Tag as string);
            if (plugin == null)
                return;

            // A plugin marked as needing administrator rights is refused with a warning unless the
            // process runs elevated under UAC.
            if (plugin.GetType().GetCustomAttributes(typeof(Interfaces.AdministratorRequiredAttribute), true).Length > 0)
                if (!WindowsUACElevated)
                {
                    ShowMessage(Engine.Resources.Strings.WindowsUACWarning); 
                    return;
                }

            // For DataroomEditor licences, a plugin whose LicenceTypeAttribute requires
            // Professional triggers the professional-only notice, named by the plugin's type name.
            if (Licence.LicenceType == LicenceTypeEnum.DataroomEditor)
                {
                    LicenceTypeAttribute licenceTypeAttribute = plugin.GetType().GetCustomAttributes(typeof(Interfaces.LicenceTypeAttribute), true).FirstOrDefault() as Interfaces.LicenceTypeAttribute;
                    if (licenceTypeAttribute != null)
                        if (licenceTypeAttribute.LicenceType == Interfaces.HostApplication.LicenceTypeEnum.Professional)
                            ShowProfessionalEditionOnly(plugin.GetType().Name);
                }

            // Importers add their DataSet as new sheets when it is not null; exporters need an
            // active worksheet and do nothing without one.
            if (plugin is Interfaces.Importers.IImporter)
            {
                Interfaces.Importers.IImporter dataImporter = plugin as Interfaces.Importers.IImporter;
                DataSet result = dataImporter.Import();

                if (result != null)
                    NewSheets(result);
            }
            else if (plugin is Interfaces.Exporters.IExporter)
            {
                HostApplication.IWorksheet worksheet = ActiveWorksheet;
                if (worksheet == null)
                    return;

                Interfaces.Exporters.IExporter dataExporter = plugin as Interfaces.Exporters.IExporter;
                dataExporter.Export(worksheet);
            }
        }

        /// <summary>
        /// Runs once plugin discovery has filled the menus: empty menus are pruned first so the
        /// user never sees them, then the background job flag is cleared before the version check
        /// and file opening.
        /// </summary>
        private void PluginManager_Finished(object sender, EventArgs e)
        {
            RemoveEmptyCategories();
            HideEmptyMenus(saveAsBarSubItem);
            HideEmptyMenus(openBarSubItem);
            SetBackgroundJobActive(false);
            CheckForNewVersionInBackground();

            if (_commandLineParams != null && _commandLineParams.Length > 1)
            {
                // Only the second argument is used: a sheet or a workspace to open. It is cleared
                // straight away so this runs once. When the file does not exist the user is told,
                // and the default sheet is not shown either.
                string[] commandLineParams = _commandLineParams;
                _commandLineParams = null;
                ProcessCommandLine(commandLineParams);
            }
            else ShowDefaultSheet();

            // The auto-exec macro runs after the command line file or the default sheet has been
            // opened.
            RunAutoExecMacro();
            CheckEmptyEnvironment();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Hides each visible ribbon submenu that has no item links and repeats the scan until a
        /// pass hides nothing; the returned value is whether the first pass hid anything.
        /// </summary>
        private bool RemoveEmptyCategories()
        {
            bool changedMenu = false;

            foreach (object item in ribbonControl.Items)
            {
                BarSubItem subMenu = item as BarSubItem;
                if (subMenu == null)
                    continue;

                if (subMenu.Visibility == BarItemVisibility.Always)
                    if (subMenu.ItemLinks.Count == 0)
                    {
                        subMenu.Visibility = BarItemVisibility.Never;
                        changedMenu = true;
                    }
            }

            if (changedMenu)
                RemoveEmptyCategories();

            return changedMenu;
        }

        /// <summary>
        /// Hides each submenu under the menu that has no visible entry, deepest first, so a submenu
        /// holding only empty submenus goes too. Returns whether the menu keeps a visible entry.
        /// </summary>
        private bool HideEmptyMenus(BarSubItem menu)
        {
            // A submenu's visibility is set before its own link is read, so link.Visible reflects
            // the decision just made. For Open > Databases > SQL with no buttons, SQL is hidden,
            // Databases then holds only a hidden link and is hidden too.
            bool anyVisible = false;
            foreach (BarItemLink link in menu.ItemLinks)
            {
                BarSubItem subMenu = link.Item as BarSubItem;
                if (subMenu != null)
                    subMenu.Visibility = HideEmptyMenus(subMenu) ? BarItemVisibility.Always : BarItemVisibility.Never;
                anyVisible |= link.Visible;
            }
            return anyVisible;
        }

        #endregion

        /// <summary>
        /// Closing is cancelled, with a message, while a background job is active, so the job is
        /// never cut off by the window going away.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BackgroundJobActive)
            {
                e.Cancel = true;
                ShowMessage(SyneLia.DataTools.Ui.Resources.Strings.BackgroundJobWait);
            }
        }

        private void aboutBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowAboutBox();
        }

        /// <summary>
        /// Filter changes from the worksheet update the filter control only when a worksheet is
        /// active and the form is not already updating the filter.
        /// </summary>
        private void worksheet_FilterChanged(object sender, EventArgs e)
        {
            if (ActiveWorksheet == null) 
                return;

            if (!_updatingFilter)
                UpdateFilter();
        }

        /// <summary>
        /// Pushes the filter control's string into the active worksheet's main view, keeping the
        /// two in step in that direction.
        /// </summary>
        private void filterControl_FilterChanged(object sender, FilterChangedEventArgs e)
        {
            if (ActiveWorksheet == null) 
                return;

            ActiveWorksheet.MainView.ActiveFilterString = filterControl.FilterString;
        }

        /// <summary>
        /// Raised through EngineApi.Host so every listener registered with the host hears about the
        /// new worksheet before the filter, comments, contexts and key tips are refreshed.
        /// </summary>
        private void xtraTabbedMdiManager_SelectedPageChanged(object sender, EventArgs e)
        {
            EngineApi.Host.OnActiveWorksheetChanged();
            UpdateFilter();
            BindComments();
            UpdateContexts();
            ribbonControl.KeyTipManager.GenerateKeyTips();
        }

        /// <summary>
        /// Clearing the bindings first stops the memo from staying bound to the previous worksheet
        /// or gaining a second binding.
        /// </summary>
        private void BindComments()
        {
            commentsMemoEdit.DataBindings.Clear();

            HostApplication.IWorksheet worksheet = ActiveWorksheet;
            if (worksheet != null)
            {
                commentsMemoEdit.Enabled = true;
                commentsMemoEdit.Visible = true;
                commentsNoWorksheetLabelControl.Visible = false;
                // Binds the memo's Text to the worksheet's Comments property, so edits flow
                // through the binding instead of being copied by hand.
                commentsMemoEdit.DataBindings.Add("Text", worksheet, "Comments");  
            }
            else
            {
                commentsMemoEdit.Enabled = false;
                commentsMemoEdit.Visible = false;
                commentsNoWorksheetLabelControl.Visible = true;
                // With no worksheet the memo is emptied and hidden, and the placeholder label
                // takes its place.
                commentsMemoEdit.Text = string.Empty;
            }
        }

        #endregion
    }

    #endregion
}
