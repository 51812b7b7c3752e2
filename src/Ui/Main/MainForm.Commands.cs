/*
 * Ribbon, menu and window commands of the main MDI form, mostly routed to the active worksheet
 * (ActiveWorksheet) or to every open one (Worksheets). Child ribbons and status bars are merged
 * into the main ones, and the home page gains or loses its 'empty environment' groups as child
 * windows come and go. A second instance of the program hands its command line over through
 * WndProc; the string is then split by ProcessCommandLine and opened by file extension. Version
 * checks, background or interactive, share the _newVersionManager field, which is cleared once a
 * check ends. Dock panels remember their last visibility in their Tag so that hiding and then
 * showing them restores it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Application;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Ui.Resources;
using SyneLia.DataTools.Ui.Worksheets;
using SyneLia.DataTools.Engine;
using SyneLia.DataTools.Engine.Options;
using SyneLia.DataTools.Engine.Plugins;
using SyneLia.DataTools.Plugins.Interfaces;
using SyneLia.DataTools.Reports;
using SyneLia.DataTools.VersionManager;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraBars.Ribbon;
using SyneLia.DataTools.Ui.RecentFiles;
using SyneLia.DataTools.Ui.Properties;
using Strings = SyneLia.DataTools.Ui.Resources.Strings;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SyneLia.DataTools.DataConversion;
using SyneLia.DataTools.GenericFiles.SplitMerge;
using SyneLia.DataTools.SchemaTemplates;
using System.Data;
using DevExpress.XtraBars.Ribbon.ViewInfo;

namespace SyneLia.DataTools.Ui.Main
{
    public partial class MainForm : RibbonForm, IHost, IJalmeRel
    {

        private void UpdateFilter()
        {
            // Re-entry guard: a call made while this one is still assigning filter control
            // properties returns at once instead of starting another update.
            if (_updatingFilter)
                return;
            _updatingFilter = true;
            try
            {
                // With no active worksheet the filter control is detached and disabled, and the
                // finally block still clears the guard.
                if (ActiveWorksheet == null)
                {
                    filterControl.SourceControl = null;
                    filterControl.Enabled = false;
                    return;
                }
                filterControl.Enabled = true;
                filterControl.SourceControl = ActiveWorksheet.MainGrid;
                // Copies the view's current filter into the editor so that both show the same
                // expression.
                filterControl.FilterString = ActiveWorksheet.MainView.ActiveFilterString;
            }
            finally
            {
                _updatingFilter = false;
            }
        }

        /// <summary>
        /// Runs when a child form's ribbon is merged into the main ribbon; a BaseChildForm also has
        /// its status bar merged and gets its AfterMerge callback.
        /// </summary>
        private void ribbonControl_Merge(object sender, RibbonMergeEventArgs e)
        {
            var form = e.MergedChild.FindForm() as BaseChildForm;
            if (form != null)
            {
                ribbonStatusBar.MergeStatusBar(form.ribbonStatusBar);
                form.AfterMerge();
            }

            // Merging changes which items are present, so contexts are recomputed and key tips
            // rebuilt for the merged item set.
            UpdateContexts();
            ribbonControl.KeyTipManager.GenerateKeyTips();

        }

        /// <summary>
        /// Mirror of ribbonControl_Merge: undoes the status bar merge, calls AfterUnMerge and
        /// rebuilds contexts and key tips for what is left.
        /// </summary>
        private void ribbonControl_UnMerge(object sender, RibbonMergeEventArgs e)
        {
            var form = e.MergedChild.FindForm() as BaseChildForm;
            if (form != null)
            {
                ribbonStatusBar.UnMergeStatusBar();
                form.AfterUnMerge();
            }

            UpdateContexts();
            ribbonControl.KeyTipManager.GenerateKeyTips();
        }
        
        private void ribbonControl_ApplicationButtonDoubleClick(object sender, EventArgs e)
        {
            ApplicationClose();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.ThreadException -= Application_ThreadException;
        }

        private void helpBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            DisplayHelpContents();
        }

        /// <summary>
        /// The item's Tag is a resource key, not a URL; the address is looked up in UrlStrings, and
        /// a missing tag or missing entry does nothing.
        /// </summary>
        private void WebLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            var tag = e.Item.Tag as string;
            if (string.IsNullOrEmpty(tag))
                return;
            var strUrl = UrlStrings.ResourceManager.GetString(tag);
            if (string.IsNullOrEmpty(strUrl))
                return;
            System.Diagnostics.Process.Start(strUrl);
        }

        private void openBarSubItem_Popup(object sender, EventArgs e)
        {
        }

        private void saveAsBarSubItem_Popup(object sender, EventArgs e)
        {
            HideEmptyMenus(saveAsBarSubItem);
        }

        /// <summary>
        /// Completion handler for the background check started by CheckForNewVersionInBackground.
        /// </summary>
        void _newVersionManager_VersionCheckCompleted(object sender, VersionCheckResult e)
        {
            // Each of the three ribbon buttons is shown only while its kind of update is
            // available.
            newVersionBarButtonItem.Visibility = e.NewApplicationVersionAvailable ? BarItemVisibility.Always : BarItemVisibility.Never;
            newReleaseBarButtonItem.Visibility = e.NewApplicationReleaseAvailable ? BarItemVisibility.Always : BarItemVisibility.Never;
            newPluginsBarButtonItem.Visibility = e.NewPluginVersionAvailable ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The manager is dropped after one result, so every check creates a fresh one.
            _newVersionManager = null;
            // Application updates take priority over plugin updates for the tray balloon; it stays
            // up for 10000 ms (ten seconds), and with nothing new the tray icon is hidden.
            if (e.NewApplicationReleaseAvailable || e.NewApplicationVersionAvailable)
            {
                notifyIcon.Visible = true;
                notifyIcon.ShowBalloonTip(10000, "New Version Available", "A new version of this application is available. Click here to find out more.", ToolTipIcon.Info);
            }
            else if (e.NewPluginVersionAvailable)
            {
                notifyIcon.Visible = true;
                notifyIcon.ShowBalloonTip(10000, "New Plugins Available", "New or updated plugins are available. Click here to find out more.", ToolTipIcon.Info);
            }
            else
                notifyIcon.Visible = false;
            // Only a new application version, not a new release or plugins, asks the user whether
            // to open the interactive version dialog.
            if (e.NewApplicationVersionAvailable)
                if (EngineApi.Host.YesNo("A new version is available for download. Do you want to find out more information about it now?", "New Version", false, false))
                    CheckForNewVersionInteractively();

        }

        private void versionCheckSimpleButton_Click(object sender, EventArgs e)
        {
            applicationMenu.HidePopup();
            CheckForNewVersionInteractively();
        }

        private void newVersionBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            CheckForNewVersionInteractively();
        }

        private void newReleaseBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            CheckForNewVersionInteractively();
        }

        /// <summary>
        /// An empty path means the template dialog was cancelled; otherwise a new TemplateManager
        /// creates the sheets described by the chosen template.
        /// </summary>
        private void newSheetFromTemplateBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            var filePath = TemplateManagerDialog.Run(TemplateManagerDialog.RunModeEnum.SelectMode);
            if (string.IsNullOrEmpty(filePath))
                return;
            var templateManager = new SyneLia.DataTools.SchemaTemplates.TemplateManager();
            templateManager.NewSheetsFromTemplate(filePath);
        }

        /// <summary>
        /// Only stores the arguments in _commandLineParams; nothing is opened here.
        /// </summary>
        public void SetCommandLine(string[] commandline)
        {
            _commandLineParams = commandline;
        }

        private void SetupUi()
        {
            // The active and hot-tracked tab fonts derive from the normal header font, so only
            // their style differs: bold for the active tab, underlined on hover.
            var normalFont = xtraTabbedMdiManager.AppearancePage.Header.Font;
            xtraTabbedMdiManager.AppearancePage.HeaderActive.Font = new Font(normalFont, FontStyle.Bold);
            xtraTabbedMdiManager.AppearancePage.HeaderHotTracked.Font = new Font(normalFont, FontStyle.Underline);
        }

        private void ShowBetaVersionInfo()
        {
            trialLabelControl.Hide();
        }

        /// <summary>
        /// Keeps _backgroundJobActive and the enabled state of the interface opposite: an active
        /// job disables the ribbon, status bar, dock panels and child forms.
        /// </summary>
        private void SetBackgroundJobActive(bool active)
        {
            _backgroundJobActive = active;
            ToggleUserInterface(!active);
        }

        private void ToggleUserInterface(bool enabled)
        {
            ribbonControl.Enabled = enabled;
            ribbonStatusBar.Enabled = enabled;
            foreach (DockPanel panel in dockManager.Panels)
                panel.Enabled = enabled;
            foreach (Form form in MdiChildren)
                form.Enabled = enabled;
            // Context flags are recomputed after the enabled state changes, and "Ready" is shown
            // only when the interface is enabled again.
            UpdateContexts();
            if (enabled)
                ShowStatusBarMessage("Ready");
        }

        /// <summary>
        /// Disables the interface for the plugin load; this method does not re-enable it, as its
        /// finally block only restores the cursor and clears the status caption.
        /// </summary>
        private void SetupPlugins()
        {
            Cursor.Current = Cursors.WaitCursor;
            SetBackgroundJobActive(true);
            statusTextBarStaticItem.Caption = "Loading plugins...";
            try
            {
                // The host and all three event handlers are set before LoadPlugins so that
                // messages, found plugins and completion raised during the load reach this form.
                PluginManager.Host = this;
                PluginManager.StatusMessage += PluginManager_StatusMessage;
                PluginManager.PluginFound += PluginManager_PluginFound;
                PluginManager.Finished += PluginManager_Finished;
                PluginManager.LoadPlugins();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                statusTextBarStaticItem.Caption = string.Empty;
            }
        }


        /// <summary>
        /// Flips the extended client-edge style bit on the MDI client area, and only when running
        /// on a Win32 NT platform.
        /// </summary>
        private void RemoveNastyMDIBorder()
        {
            int nWS_EX_CLIENTEDGE;

            foreach (Control control in Controls)
            {
                var client = control as MdiClient;
                if (client == null || Environment.OSVersion.Platform != PlatformID.Win32NT)
                    continue;
                nWS_EX_CLIENTEDGE = GetWindowLong(client.Handle, GWL_EXSTYLE);
                // XOR toggles the bit, so the edge is removed only if it was set; a second call
                // would put it back.
                nWS_EX_CLIENTEDGE ^= WS_EX_CLIENTEDGE;
                SetWindowLong(client.Handle, GWL_EXSTYLE, nWS_EX_CLIENTEDGE);
                // Win32 frame style changes take effect only once the window's frame is
                // recalculated; the one-pixel resize triggers that.
                client.Width += 1;
            }
        }

        /// <summary>
        ///     Apply the user interface settings
        /// </summary>
        private void ApplyUserInterfaceSettings()
        {
            defaultLookAndFeel.LookAndFeel.SkinName = UserInterfaceSettings.Default.SkinName;
            // The setting is a string compared case-sensitively with "True", so a stored "true" or
            // "1" hides the status bar.
            ribbonStatusBar.Visible = (UserInterfaceSettings.Default.ShowStatusBar == "True");
        }

        private void RunAutoExecMacro()
        {
        }
        
        private void DisplayHelpContents()
        {
            // With no child windows the general help opens with an empty topic; otherwise the
            // active child handles the request itself.
            if (MdiChildren.Length < 1)
                ShowHelp("");
            else
                (ActiveMdiChild as BaseForm).RequestHelp();
        }

        /// <summary>
        /// Builds a home page group tagged with tagName, the key RemovePageGroup looks for; the
        /// items of the given links are added, so each item gains a new link in the group, and a
        /// null collection gives an empty group.
        /// </summary>
        private RibbonPageGroup CreatePageGroup(string caption, string tagName, BarItemLinkCollection links)
        {
            var group = new RibbonPageGroup(caption);
            group.ShowCaptionButton = false;
            group.Tag = tagName;
            if (links != null)
            {
                foreach (BarItemLink link in links)
                    group.ItemLinks.Add(link.Item);
            }
            homeRibbonPage.Groups.Add(group);
            return group;
        }

        /// <summary>
        /// Removes and disposes only the first group whose Tag equals tagName; an unknown tag
        /// leaves the page unchanged.
        /// </summary>
        private void RemovePageGroup(string tagName)
        {
            RibbonPageGroup group = null;
            foreach (RibbonPageGroup pageGroup in homeRibbonPage.Groups)
                if (pageGroup.Tag as string == tagName)
                {
                    group = pageGroup;
                    break;
                }
            if (group != null)
            {
                homeRibbonPage.Groups.Remove(group);
                group.Dispose();
            }
        }

        /// <summary>
        /// Switches the ribbon between the empty state, where the home page offers New Worksheet
        /// and Open or Import Data groups and the welcome form, and the working state with the
        /// worksheet group and View page.
        /// </summary>
        private void CheckEmptyEnvironment()
        {
            if (MdiChildren.Length < 1)
            {
                // The three new-sheet buttons are added one by one, while the Open group copies
                // every entry of the Open sub-menu.
                var newSheetGroup = CreatePageGroup("New Worksheet", "NEWWORKSHEET", null);
                newSheetGroup.ItemLinks.Add(newSheetBarButtonItem);
                newSheetGroup.ItemLinks.Add(newSheetFromTemplateBarButtonItem);
                newSheetGroup.ItemLinks.Add(newSheetFromClipboardBarButtonItem);
                CreatePageGroup("Open or Import Data", "OPENDATA", openBarSubItem.ItemLinks);
                worksheetRibbonPageGroup.Visible = false;
                viewRibbonPage.Visible = false;
                ShowWelcomeForm();
            }
            else
            {
                RemovePageGroup("NEWWORKSHEET");
                RemovePageGroup("OPENDATA");
                worksheetRibbonPageGroup.Visible = true;
                // Auto-hidden dock panels are set to hide at once while the View page is made
                // visible, and the option is then restored.
                dockManager.DockingOptions.HideImmediatelyOnAutoHide = true;
                viewRibbonPage.Visible = true;

                dockManager.DockingOptions.HideImmediatelyOnAutoHide = false;
                welcomePanelControl.Hide();
            }
            // Side panels are refreshed in both states.
            UpdateSidePanels();
        }

        /// <summary>
        /// Hiding saves the panel's current visibility in its Tag, and showing restores it; for
        /// example a panel in AutoHide that is hidden and then shown returns to AutoHide, while a
        /// missing Tag or a saved Hidden value gives Visible.
        /// </summary>
        private void ToggleDockPanel(DockPanel dockpanel, bool show)
        {
            if (show)
            {
                try
                {
                    var visibility = dockpanel.Tag as DockVisibility?;
                    if (visibility == null || visibility.Value == DockVisibility.Hidden)
                        visibility = DockVisibility.Visible;
                    if (dockpanel != null && visibility != null)
                        dockpanel.Visibility = visibility.Value;
                }
                catch
                {
                    // We don't really care if this fails...
                }
            }
            else
            {
                if (dockpanel != null)
                {
                    try
                    {
                        dockpanel.Tag = dockpanel.Visibility;
                        dockpanel.Visibility = DockVisibility.Hidden;

                    }
                    catch
                    {
                        // We don't really care if this fails...
                    }
                }
            }
        }

        /// <summary>
        /// Creates the manager with this assembly's version and the plugin list, and subscribes its
        /// completion event; both check paths store it in _newVersionManager.
        /// </summary>
        private void CreateNewVersionManager()
        {
            _newVersionManager = new NewVersionManager(typeof(MainForm).Assembly.GetName().Version, PluginManager.PluginListForNewVersionManager);
            _newVersionManager.VersionCheckCompleted += _newVersionManager_VersionCheckCompleted;
        }

        private void CheckForNewVersionInBackground()
        {
            CreateNewVersionManager();
            // The check runs asynchronously, and the result arrives in
            // _newVersionManager_VersionCheckCompleted.
            _newVersionManager.StartCheck();
        }

        /// <summary>
        /// Runs the check in line: manifests are read, then the version dialog is shown, and any
        /// exception is reported to the user instead of propagating.
        /// </summary>
        private void CheckForNewVersionInteractively()
        {
            CreateNewVersionManager();
            try
            {
                _newVersionManager.CheckManifests();
                _newVersionManager.ShowVersionDialog();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            // Cleared whether or not the check failed, matching the background handler.
            _newVersionManager = null;
        }
        
        #region MDI multiple instance helpers

        protected override void WndProc(ref Message msg)
        {
            // A WM_COPYDATA message whose WParam equals the single-instance message ID comes from
            // another launch of this program and carries its command line.
            if (msg.Msg == 0x4A && msg.WParam.ToInt32() == SingleInstanceController._messageID) // WM_COPYDATA
            {
                // Bring this child to the top of the stack
                TopMost = true;
                Show(); // incase we were minimized to the system tray
                BringToFront();
                Activate();
                if (WindowState == FormWindowState.Minimized)
                    WindowState = FormWindowState.Normal;

                // Now get focus to this Main form
                Activate();
                BringToFront();
                Show(); // incase we were minimized to the system tray

                // Get the string sent to from the invoked instance
                var copyDataStruct =
                    (SingleInstanceController.COPYDATASTRUCT)Marshal.PtrToStructure(msg.LParam,
                                                               typeof(SingleInstanceController.COPYDATASTRUCT));
                LoadFromAnotherInstance(copyDataStruct);
                // TopMost is reset once the request is handled so the window behaves normally
                // afterwards.
                TopMost = false;
            }
            else if (msg.Msg == 0x13)
            {
                // The default handling still runs; only the value returned to the sender is then
                // set to 1.
                base.WndProc(ref msg);
                msg.Result = new IntPtr(1);
            }
            else
                base.WndProc(ref msg);
        }

        private void LoadFromAnotherInstance(SingleInstanceController.COPYDATASTRUCT copyDataStruct)
        {
            // When CanFocus is false, for example while a modal dialog has disabled this form, the
            // request is not run and the user is told, but only if data was actually sent.
            if (CanFocus)
                ProcessCommandLine(copyDataStruct.lpData);
            else if (!string.IsNullOrWhiteSpace(copyDataStruct.lpData))
                ShowMessage(Strings.CannotProcessCommandWhileADialogBoxIsOpen);
        }

        #endregion

        #region Our own handling of command line so we can do 'quotes' etc
        
        void ProcessCommandLine()
        {
            ProcessCommandLine(Environment.GetCommandLineArgs());
        }

        /// <summary>
        /// Splits a single command-line string on spaces, with double quotes grouping words: for
        /// instance prog "my sheet.adtxml" gives prog and my sheet.adtxml, the quotes being
        /// dropped.
        /// </summary>
        void ProcessCommandLine(string commandLine)
        {
            var args = new List<string>();
            bool inQuotes = false;
            string word = string.Empty;
            foreach (char nextChar in commandLine)
            {
                // A quote only flips the in-quotes state and is never kept, so an unmatched quote
                // makes the rest of the line one word.
                if (nextChar == '"')
                    inQuotes = !inQuotes;
                else if (nextChar == ' ')
                {
                    if (inQuotes)
                        word += nextChar;
                    else
                    {
                        // Only unquoted spaces end a word; runs of spaces give no empty entries,
                        // and a quoted word consisting only of spaces is dropped.
                        if (!string.IsNullOrWhiteSpace(word))
                            args.Add(word);
                        word = string.Empty;
                    }
                }
                else
                    word += nextChar;
            }
            // The last word has no following space, so it is added after the loop.
            if (!string.IsNullOrWhiteSpace(word))
                args.Add(word);
            ProcessCommandLine(args.ToArray());
            return;
        }

        void ProcessCommandLine(string[] commandLineArgs)
        {
            // Index 0 is the program path, as Environment.GetCommandLineArgs returns it first, so
            // only the first real argument is used and any further arguments are ignored.
            if (commandLineArgs == null || commandLineArgs.Length < 2)
                return;
            var file = commandLineArgs[1];
            if (File.Exists(file))
            {
                // The extension is upper-cased, so .adtxml, .AdtXml and .ADTXML all open as a
                // sheet.
                var ext = Path.GetExtension(file).ToUpper();
                switch (ext)
                {
                    case ".ADTXML":
                        OpenSheet(file);
                        break;
                    case ".ADTWS":
                        OpenWorkspace(file);
                        break;
                    default:
                        ShowMessage(Strings.UnableToOpenThatTypeOfFileFromCommandLine);
                        break;
                }
            }
            else
                ShowMessage(Strings.TheFileSpecifiedDoesNotExist);
            return;
        }

        #endregion

        /// <summary>
        /// Status shown while start-up is in progress; the edition caption starts out blank.
        /// </summary>
        private void SetupInitialUserInterface()
        {
            editionBarStaticItem.Caption = string.Empty;
            statusTextBarStaticItem.Caption = "Starting...";
        }

        #region Open/Save

        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveWorksheet == null)
                return;
            ActiveWorksheet.Save();
        }

        private void openFileBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenSheetUi();
        }

        public void OpenSheetUi()
        {
            // Cancelling the dialog returns without opening anything; the filter lists JalmeRel
            // files first.
            using (var ofd = new OpenFileDialog())
            {
                ofd.Filter = "JalmeRel Files (*.adtxml)|*.adtxml|All Files (*.*)|*.*";
                if (ofd.ShowDialog() != DialogResult.OK)
                    return;
                OpenSheet(ofd.FileName);
            }
        }

        /// <summary>
        /// The sender is the RecentFile itself, not a control; the application menu is closed
        /// before the file opens.
        /// </summary>
        private void recentFilesControl_RecentFileSelected(object sender, EventArgs e)
        {
            var recentFile = sender as RecentFile;
            if (recentFile == null)
                return;

            applicationMenu.HidePopup();
            OpenSheet(recentFile.FileName);

        }

        #endregion

        #region Template

        private void templateManagerBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            TemplateManagerDialog.Run(TemplateManagerDialog.RunModeEnum.ManageMode);
        }

        #endregion

        #region Active Sheet

        public event EventHandler ActiveWorksheetChanged;

        /// <summary>
        /// Raises ActiveWorksheetChanged with empty arguments, and only when a handler is attached.
        /// </summary>
        public void OnActiveWorksheetChanged()
        {
            if (ActiveWorksheetChanged != null)
                ActiveWorksheetChanged(this, new EventArgs());
        }

        #endregion

        #region Find/Replace

        /// <summary>
        /// Each find or replace request goes to the active worksheet, and a false result, meaning
        /// no match, tells the user.
        /// </summary>
        void findReplacePanel_FindPrevious(object sender, SyneLia.DataTools.Ui.Panels.FindEventArgs e)
        {
            if (ActiveWorksheet == null)
                return;
            if (!ActiveWorksheet.FindPrevious(e.FindText, e.Match, e.Column, e.IgnoreCase))
                MessageBox.Show("Specified text not found");
        }

        void findReplacePanel_FindNext(object sender, SyneLia.DataTools.Ui.Panels.FindEventArgs e)
        {
            if (ActiveWorksheet == null)
                return;
            if (!ActiveWorksheet.FindNext(e.FindText, e.Match, e.Column, e.IgnoreCase))
                MessageBox.Show("Specified text not found");
        }

        void findReplacePanel_Replace(object sender, SyneLia.DataTools.Ui.Panels.ReplaceEventArgs e)
        {
            if (ActiveWorksheet == null)
                return;
            if (!ActiveWorksheet.ReplaceNext(e.FindText, e.Match, e.Column, e.IgnoreCase, e.ReplaceMode, e.ReplaceText))
                MessageBox.Show("Specified text not found");
        }

        void findReplacePanel_ReplaceAll(object sender, SyneLia.DataTools.Ui.Panels.ReplaceEventArgs e)
        {
            if (ActiveWorksheet == null)
                return;
            // The default button is No, so pressing Enter does not replace everything.
            if (MessageBox.Show("Are you sure you want to replace all matching cells?", "Replace All", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                return;
            var replacements = ActiveWorksheet.ReplaceAll(e.FindText, e.Match, e.Column, e.IgnoreCase, e.ReplaceMode, e.ReplaceText);
            // A negative count ends without a message; one match gives the singular text, and any
            // other count, zero included, gives "{0} replacements made".
            if (replacements < 0)
                return;
            if (replacements == 1)
                MessageBox.Show("1 replacement made");
            else
                MessageBox.Show(string.Format("{0} replacements made", replacements));
        }

        #endregion

        #region Data Conversion
        
        private void dataConversionWizardBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunDataConversionWizard();
        }

        private void RunDataConversionWizard()
        {
            if (Licence.LicenceType != LicenceTypeEnum.Professional && (int)Licence.LicenceType != 999)
                return;
            ShowProfessionalEditionOnly("DataConversionWizard", true);
                
            // The wizard receives the Open and Save As sub-menus and is disposed when its modal
            // dialog closes.
            using (var dataConversionWizard = new DataConversionWizard(openBarSubItem, saveAsBarSubItem))
            {
                dataConversionWizard.ShowDialog();
            }
        }

        #endregion

        #region Printing
        
        private void printPreviewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowPrintPreviewActiveWorksheet();
        }

        private void ShowPrintPreviewActiveWorksheet()
        {
            if (ActiveWorksheet != null)
                ShowPrintPreview(ActiveWorksheet);
        }

        /// <summary>
        /// The print helpers accept null and then do nothing, as the ActiveWorksheet wrappers do.
        /// </summary>
        private void ShowPrintPreview(IWorksheet worksheet)
        {
            if (worksheet != null)
                worksheet.ShowPrintPreview();
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintActiveWorksheet();
        }

        private void PrintActiveWorksheet()
        {
            if (ActiveWorksheet != null)
                PrintWorksheet(ActiveWorksheet);
        }

        private void quickPrintBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            QuickPrintActiveWorksheet();
        }

        private void QuickPrintActiveWorksheet()
        {
            if (ActiveWorksheet != null)
                QuickPrintWorksheet(ActiveWorksheet);
        }

        private void QuickPrintWorksheet(IWorksheet worksheet)
        {
            if (worksheet != null)
                worksheet.QuickPrint();
        }

        private void PrintWorksheet(IWorksheet worksheet)
        {
            if (worksheet != null)
                worksheet.Print();
        }

        #endregion

        #region Text File Split/Merge

        private void textFileSplitMergeBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTextFileSplitMergeWizard();
        }

        private void ShowTextFileSplitMergeWizard()
        {
            TextFileSplitMergeDialog.Run();
        }

        #endregion

        #region Clipboard

        private void newSheetFromClipboardBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A null clipboard table, or one with no rows, creates no sheet.
            var data = Worksheet.ClipboardData;
            if (data == null || data.Rows.Count < 1)
                return;
            var worksheet = NewSheet(data);
        }

        #endregion

        #region Windows

        private void xtraTabbedMdiManager_MouseUp(object sender, MouseEventArgs e)
        {
            var hitInfo = xtraTabbedMdiManager.CalcHitInfo(e.Location);
            // Only a right-button release on a tab header opens the close menu, at the cursor's
            // screen position.
            if ((e.Button != MouseButtons.Right) || (hitInfo.HitTest != XtraTabHitTest.PageHeader)) return;

            var page = hitInfo.Page;
            closePopupMenu.ShowPopup(Cursor.Position);
            
        }
        #endregion
        
        #region Close

        private void closeBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseActiveTab();
        }

        private void CloseActiveTab()
        {
            var worksheet = ActiveWorksheet;
            if (worksheet == null)
                return;
            worksheet.Close();
        }

        private void closeAllOthersBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseOtherTabs();
        }

        private void CloseOtherTabs()
        {
            // With no active worksheet nothing is closed; otherwise each other sheet is closed in
            // turn until one stays visible after Close.
            var activeSheet = ActiveWorksheet;
            if (activeSheet == null)
                return;
            foreach (var worksheet in Worksheets)
                if (worksheet != activeSheet)
                {
                    worksheet.Close();
                    if (worksheet.IsVisible)
                        return;
                }
        }

        private void closeAllBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseAllTabs();
        }

        /// <summary>
        /// Closes the active worksheet repeatedly until none is left and returns true; if a
        /// worksheet is still visible after Close, the loop stops and returns false with the
        /// remaining sheets left open.
        /// </summary>
        private bool CloseAllTabs()
        {
            bool success;
            IWorksheet worksheet;
            do
            {
                worksheet = ActiveWorksheet;
                if (worksheet == null)
                {
                    success = true;
                    break;
                }
                worksheet.Close();
                if (worksheet.IsVisible)
                {
                    success = false;
                    break;
                }
            } while (true);
            return success;
        }

        private void closeAllUnmodifiedBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseAllUnmodifiedTabs();
        }

        private void CloseAllUnmodifiedTabs()
        {
            foreach (var worksheet in Worksheets)
            {
                // Modified sheets are skipped, and the loop stops at the first closed sheet that
                // is still visible afterwards.
                if (!worksheet.Modified)
                {
                    worksheet.Close();
                    if (worksheet.IsVisible)
                        return;
                }
            }
        }

        #endregion

        #region Save All

        private void saveAllBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveAll();
        }

        /// <summary>
        /// Calls Save on every worksheet, modified or not.
        /// </summary>
        private void SaveAll()
        {
            foreach (var worksheet in Worksheets)
                worksheet.Save();
        }

        #endregion

        public event EventHandler ContextFlagsChanged;

        private void openWorkspaceBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenWorkspace();
        }

        private void saveWorkspaceBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveWorkspace();
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationClose();
        }

        private void commentsToggleBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The toggle button's Down state is the requested state: down shows the panel and
            // restores its saved visibility, up hides it.
            ToggleDockPanel(commentsDockPanel, commentsToggleBarButtonItem.Down);
        }

        private void validationErrorsToggleBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ToggleDockPanel(validationErrorsDockPanel, validationErrorsToggleBarButtonItem.Down);
        }
    }
}
