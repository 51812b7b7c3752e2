/*
 * Implements the main ribbon window's host services for worksheets and plugins: ribbon and
 * dock-panel handlers, licence upgrade and purchase links, workspace save and load, statistics
 * summaries, context flags, ribbon page visibility, input and message dialogs, and worksheet
 * creation. Every open worksheet is an MDI child form, so Worksheets, ActiveWorksheet and the
 * summary, workspace and temp-name code all work from MdiChildren. Context flags combine this
 * form's state with the active child form's state and raise ContextFlagsChanged on every change.
 * Restart requests go through ApplicationRestartManager.RestartRequired, which RestartPending sets
 * and MainForm_Activated reads to close the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using Microsoft.Win32;
using ZENBERA.DataTools.Engine.Miscellaneous;

using SyneLia.DataTools.Interfaces.Base;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Importers;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Plugins.Interfaces;
using SyneLia.DataTools.Licensing;
using SyneLia.DataTools.DataConversion;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Ui.Bases;
using DevExpress.XtraBars;
using SyneLia.DataTools.Ui.Misc;
using SyneLia.DataTools.Engine.Plugins;
using SyneLia.DataTools.Engine.Miscellaneous;
using SyneLia.DataTools.Ui.Worksheets;
using SyneLia.DataTools.Ui.Options;
using System.Data;
using SyneLia.DataTools.Ui.Resources;
using System.Diagnostics;

namespace SyneLia.DataTools.Ui.Main
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IHost, IJalmeRel
    {
        #region Form Methods

        private void findAndReplaceToggleBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button's Down state has already flipped when this runs, so it gives the
            // visibility the user just asked for.
            ToggleDockPanel(findReplaceDockPanel, findAndReplaceToggleBarButtonItem.Down);
        }

        private void statisticsToggleBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ToggleDockPanel(statisticsDockPanel, statisticsToggleBarButtonItem.Down);
        }

        /// <summary>
        /// Keeps each toggle button in step with its panel when the panel is closed or reopened
        /// from the dock manager itself. Any state other than Hidden, auto-hide included, counts as
        /// shown.
        /// </summary>
        private void dockManager_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            if (e.Panel == commentsDockPanel)
                commentsToggleBarButtonItem.Down = commentsDockPanel.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            else if (e.Panel == validationErrorsDockPanel)
                validationErrorsToggleBarButtonItem.Down = validationErrorsDockPanel.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            else if (e.Panel == findReplaceDockPanel)
                findAndReplaceToggleBarButtonItem.Down = findReplaceDockPanel.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            else if (e.Panel == statisticsDockPanel)
                statisticsToggleBarButtonItem.Down = statisticsDockPanel.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void saveAsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ActiveWorksheet.SaveAs();
        }

        private void saveAsCopyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ActiveWorksheet.SaveCopyAs();
        }

        private void webLinkPurchaseLicenceBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            GoToPurchaseStore();
        }

        /// <summary>
        /// Picks the store address from the first non-empty source: the BuyURL value under the
        /// HKEY_LOCAL_MACHINE key, then the same value under HKEY_CURRENT_USER, then the
        /// UrlStrings.UrlPurchase constant. The address is then opened with Process.Start.
        /// </summary>
        public void GoToPurchaseStore()
        {
            // The inner Format fills in the vendor and product key segments and leaves the leading
            // {0} for the hive name, so one template serves both hives below.
            string keyPath = @"{0}" + string.Format(@"\Software\Digital River\SoftwarePassport\{0}\{1}\0", 
                @"JalmeRel Limited", @"JalmeRel");
            
            // Registry.GetValue returns null when the key is absent, and the 'as string' cast also
            // gives null for a value that is not a string. Either way the next source is tried.
            string purchasePath = Registry.GetValue(string.Format(keyPath,"HKEY_LOCAL_MACHINE"), "BuyURL", null) as string;
            if (string.IsNullOrEmpty(purchasePath)) purchasePath = Registry.GetValue(string.Format(keyPath, "HKEY_CURRENT_USER"), "BuyURL", null) as string;
            if (string.IsNullOrEmpty(purchasePath)) purchasePath = UrlStrings.UrlPurchase;
            
            Process.Start(purchasePath);
        }

        public object OpenBarSubItem
        {
            get { return this.openBarSubItem; }
        }

        public object BarManager
        {
            get { return this.ribbonControl.Manager; }
        }

        private void welcomePanelControl_SizeChanged(object sender, EventArgs e)
        {
            if (this.ActiveWorksheet == null)
            {
                RepositionWelcomeForm();
            }
        }

        /// <summary>
        /// Before Vista it checks membership in the built-in Administrators role. On Vista and
        /// later, role membership alone can be true for a filtered token, so the check goes to
        /// VistaTools.IsElevated instead.
        /// </summary>
        public bool WindowsUACElevated
        {
            get
            {
                if (!(VistaTools.IsReallyVista()))
                {
                    WindowsIdentity wi = WindowsIdentity.GetCurrent();
                    WindowsPrincipal wp = new WindowsPrincipal(wi);
                    return wp.IsInRole(WindowsBuiltInRole.Administrator);
                }
                else
                    return VistaTools.IsElevated();
            }
        }

        private void webLinksBarSubItem_Popup(object sender, EventArgs e)
        {
            // The upgrade submenu is worked out each time the menu opens, so it shows only while
            // the licence is Standard. It hides itself once an upgrade takes effect.
            this.upgradeBarSubItem.Visibility = Licence.LicenceType == LicenceTypeEnum.Standard ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        private void upgradeToProfessionalEditionBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpgradeLicence();
        }

        /// <summary>
        /// Only a Standard licence can be upgraded; every other type returns at once. After the
        /// upgrade dialog, _licence is replaced with whatever licence the manager then holds. The
        /// restart prompt appears only if that licence is Professional.
        /// </summary>
        private void UpgradeLicence()
        {
            if (this.Licence.LicenceType != LicenceTypeEnum.Standard) return;

            LicenceManager lm = new LicenceManager();
            lm.ShowUpgrade();
            _licence = lm.Licence;
            ShowLicenceInfo(lm);

            if (_licence.LicenceType == LicenceTypeEnum.Professional)
                if (YesNo(@"Congratulations on upgrading to the Professional Edition. " +
                    "Some features will not be available until you restart JalmeRel.\n" +
                    @"Do you want to restart now?", @"Upgrade", false, false)) RestartPending = true;
        }

        private void summarizeAllBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.SummarizeAllOpenWorksheets();
        }

        private void newPluginsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            CheckForNewVersionInteractively();
        }

        private void notifyIcon_BalloonTipClicked(object sender, EventArgs e)
        {
            CheckForNewVersionInteractively();
        }

        private void notifyIcon_BalloonTipClosed(object sender, EventArgs e)
        {
            // Hides the tray icon once its balloon is dismissed, so the icon is only on show while
            // the notice is up.
            notifyIcon.Visible = false;
        }

        private void purchaseUpgradeBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            GoToUpgradeStore();
        }

        private void GoToUpgradeStore()
        {
            Process.Start(UrlStrings.UrlPurchaseUpgrade);
        }

        private void enterUpgradeKeyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpgradeLicence();
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F, Ctrl+H and plain F4 all open find and replace. Ctrl+F4 does not, because its
            // modifiers are not None.
            if ((e.Modifiers == Keys.Control && (e.KeyCode == Keys.F || e.KeyCode == Keys.H)) ||
                (e.KeyCode == Keys.F4 && e.Modifiers == Keys.None))
            {
                // The panel is docked right only when it is not already fully visible, so a panel
                // the user has placed elsewhere is not moved while it is shown.
                if (this.findReplaceDockPanel.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Visible)
                {
                    this.findReplaceDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
                    this.findReplaceDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                }
                // Suppressing the key press stops the character or shortcut from also reaching the
                // focused control.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F3)
            {
                this.OpenSheetUi();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Runs when the form gets focus and a restart has been requested.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e)
        {
            if (ApplicationRestartManager.RestartRequired)
            {
                try
                {
                    // The flag is cleared before Close so the close path does not see a restart
                    // still pending.
                    ApplicationRestartManager.RestartRequired = false;
                    Close();
                }
                finally
                {
                    // The flag is restored only if the close took effect: the form is no longer
                    // visible and has no MDI children left. If a worksheet stopped the close, the
                    // request is dropped.
                    ApplicationRestartManager.RestartRequired = !this.Visible && this.MdiChildren.Length == 0;
                }
            }
        }
        #endregion

        #region IHost Members

        public IDataSourceManager DataSourceManager
        {
            get { return this._dataSourceManager; }
        }

        /// <summary>
        /// Builds one row per open worksheet from each sheet's statistics table. Column names are
        /// taken from the first sheet's stat rows as Category_Title; for example, Category "Rows"
        /// with Title "Count" gives the column "Rows_Count". The result opens as a new, shown sheet
        /// named Statistics, and nothing happens when no worksheet is open.
        /// </summary>
        public void SummarizeAllOpenWorksheets()
        {
            if (Worksheets.Length < 1) return;

            DataTable resultTable = null;
            foreach (IWorksheet worksheet in Worksheets)
            {
                DataTable stats = worksheet.GetWorksheetStats(false);
                if (resultTable == null)
                {
                    resultTable = new DataTable();
                    foreach (DataRow dr in stats.Rows)
                        resultTable.Columns.Add(string.Format(@"{0}_{1}", dr["Category"], dr["Title"]));
                }
                DataRow newRow = resultTable.NewRow();
                foreach (DataRow dr in stats.Rows)
                    newRow[string.Format(@"{0}_{1}", dr["Category"], dr["Title"])] = dr["Value"];
                resultTable.Rows.Add(newRow);
            }
            this.NewSheet(resultTable, true, @"Statistics");
        }

        /// <summary>
        /// Returns the chosen file name on success. It returns null if the dialog is cancelled or
        /// the save is refused.
        /// </summary>
        public string SaveWorkspace()
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = @"JalmeRel Workspace Files (*.adtws)|*.adtws|All Files (*.*)|*.*";
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return null;

                if (SaveWorkspace(saveFileDialog.FileName)) return saveFileDialog.FileName;
                else return null;
            }
        }

        /// <summary>
        /// The workspace file is plain text holding one worksheet path per line, in Worksheets
        /// order. Only file paths are stored, so every sheet must exist on disk unmodified first.
        /// </summary>
        public bool SaveWorkspace(string workspaceFilename)
        {
            // SaveAll can leave sheets unsaved, for example if the user cancels one, so each sheet
            // is checked again afterwards.
            SaveAll();   // Save all worksheets
            foreach (IWorksheet worksheet in this.Worksheets)
            {
                // A sheet with a temporary name, unsaved changes or no file name has no path that
                // could be reopened, so the whole workspace save is refused.
                if (worksheet.HasTempName || worksheet.Modified || string.IsNullOrEmpty(worksheet.Filename))
                {
                    ShowMessage(@"All worksheets must be saved before saving the workspace.");
                    return false;
                }
            }

            using (StreamWriter writer = new StreamWriter(workspaceFilename))
            {
                foreach (IWorksheet worksheet in this.Worksheets)
                    writer.WriteLine(worksheet.Filename);

                writer.Flush();
                writer.Close();
                return true;
            }
        }

        /// <summary>
        /// Returns the chosen file name once loading has run, or null if the dialog is cancelled.
        /// </summary>
        public string OpenWorkspace()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = @"JalmeRel Workspace Files (*.adtws)|*.adtws|All Files (*.*)|*.*";
                if (dialog.ShowDialog() != DialogResult.OK) return null;

                OpenWorkspace(dialog.FileName);
                return dialog.FileName;
            }
        }

        /// <summary>
        /// Loading replaces the current session. If any tab refuses to close, nothing is opened.
        /// </summary>
        public void OpenWorkspace(string workspaceFilename)
        {
            if (!CloseAllTabs())
            {
                ShowMessage(@"All existing worksheets must be closed before opening another workspace.");
                return;
            }

            using (StreamReader reader = new StreamReader(workspaceFilename))
            {
                while (!reader.EndOfStream)
                {
                    string filename = reader.ReadLine();
                    // Blank lines and paths whose files no longer exist are skipped without a
                    // message, so a partly stale workspace still opens the rest.
                    if (string.IsNullOrEmpty(filename)) continue;
                    if (!File.Exists(filename)) 
                        continue;
                    this.OpenSheet(filename);
                }
            }
        }

        /// <summary>
        /// Returns a new bitmap that the caller owns; the original is not changed. Each output
        /// channel gets the same luminance sum, 0.3R + 0.59G + 0.11B, so pure red (255,0,0) becomes
        /// gray 76.5 in all three channels. Alpha passes through unchanged.
        /// </summary>
        public Bitmap MakeGrayscale(Bitmap original)
        {
            //make sure we have a valid image
            if (original == null) return null;

            // Drawing goes from this copy of the original rather than the original itself. The
            // copy is disposed at the end of the using block, while the clone outlives it.
            using (Bitmap newBitmap = new Bitmap(original))
            {
                //create a blank bitmap the same size as original
                Bitmap clone = new Bitmap(newBitmap.Width, newBitmap.Height);
                using (Graphics g = Graphics.FromImage(clone))
                {
                    //create the grayscale ColorMatrix
                    System.Drawing.Imaging.ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix(
                        new float[][] {
                            new float[] {.3f, .3f, .3f, 0, 0},
                            new float[] {.59f, .59f, .59f, 0, 0},
                            new float[] {.11f, .11f, .11f, 0, 0},
                            new float[] {0, 0, 0, 1, 0},
                            new float[] {0, 0, 0, 0, 1}
                        });

                    //create some image attributes
                    using (System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes())
                    {
                        attributes.SetColorMatrix(colorMatrix);

                        g.DrawImage(newBitmap, new Rectangle(0, 0, newBitmap.Width, newBitmap.Height),
                                    0, 0, newBitmap.Width, newBitmap.Height, GraphicsUnit.Pixel, attributes);
                    }
                }
                return clone;
            }
        }

        public bool BackgroundJobActive
        {
            get { return _backgroundJobActive; }
        }

        /// <summary>
        /// A call made while an update is already running, for example from a ContextFlagsChanged
        /// handler, returns at once instead of recursing.
        /// </summary>
        public virtual void UpdateContexts()
        {
            if (_updatingContexts) return;
            _updatingContexts = true;
            try
            {
                ContextFlagsEnum contextFlags = this.GatherContextFlags();
                // When the active MDI child is a BaseChildForm, its flags are OR-ed into the
                // form's own flags.
                if (this.ActiveMdiChild is BaseChildForm)
                    contextFlags |= ((BaseChildForm)ActiveMdiChild).GatherContextFlags();
                // Assigning through the property raises ContextFlagsChanged once for the whole
                // combined set.
                ContextFlags = contextFlags;
            }
            finally
            {
                _updatingContexts = false;
            }
        }

        /// <summary>
        /// Clipboard access can throw, for instance when another process holds the clipboard. Any
        /// exception is treated as no data.
        /// </summary>
        public bool ClipboardHasData
        {
            get
            {
                try
                {
                    IDataObject iData = Clipboard.GetDataObject();
                    if (iData == null) return false;

                    string[] formats = iData.GetFormats();
                    // Only the text format counts; clipboard data in other formats alone gives
                    // false.
                    return formats.Contains(System.Windows.Forms.DataFormats.Text);
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        private ContextFlagsEnum GatherContextFlags()
        {
            ContextFlagsEnum result = ContextFlagsEnum.None;

            // This flag is set unconditionally whenever the main form gathers its flags.
            result |= ContextFlagsEnum.DataQueryWindowActive;

            if (this.ClipboardHasData) result |= ContextFlagsEnum.HasClipboardData;
            if (this.ActiveWorksheet != null) result |= ContextFlagsEnum.WorksheetActive;
            // Set only when two or more worksheets are open.
            if (this.Worksheets.Length > 1) result |= ContextFlagsEnum.MultipleWorksheetsOpen;

            return result;
        }

        public ContextFlagsEnum ContextFlags
        {
            get { return this._contextFlags; }
            // The setter raises ContextFlagsChanged on every assignment, even when the value is
            // the same.
            set { _contextFlags = value; OnContextFlagsChanged(); }
        }

        public void SetContextFlag(ContextFlagsEnum flag)
        {
            // Setting or clearing a single flag leaves the others as they are. Each call raises
            // the changed event on its own.
            _contextFlags |= flag;
            OnContextFlagsChanged();
        }

        public void ClearContextFlag(ContextFlagsEnum flag)
        {
            _contextFlags &= ~flag;
            OnContextFlagsChanged();
        }

        public void OnContextFlagsChanged()
        {
            if (ContextFlagsChanged != null) ContextFlagsChanged(this, new EventArgs());
        }

        public void ShowStatusBarMessage(string statusMessage)
        {
            this.statusTextBarStaticItem.Caption = statusMessage;
        }

        public void ShowAboutBox()
        {
            SyneLia.DataTools.Ui.Misc.AboutDialog.Run();
        }

        public void ApplicationClose()
        {
            this.Close();
        }

        public void ShowOptions()
        {
            SyneLia.DataTools.Ui.Options.OptionsDialog.Run();
        }

        public void ShowMessage(string message)
        {
            XtraMessageBox.Show(message);
        }

        public void ShowHelp(string helpTopic)
        {
            // The help viewer is looked for in the directory of the running executable. The topic
            // is passed as its command-line argument.
            string helpProgramFilename = System.IO.Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), @"JalmeRelHelpViewer.exe");
            if (!File.Exists(helpProgramFilename))
                ShowMessage(@"The help viewer application is not installed.");
            else
                System.Diagnostics.Process.Start(helpProgramFilename, helpTopic);
        }

        public void ShowException(Exception exception)
        {
            ExceptionInfoDialog.Run(exception);
        }

        public string StringInput(string prompt, int minLength, int maxLength)
        {
            return StringInputDialog.Run(prompt, minLength, maxLength);
        }

        public string StringInput(string prompt, string currentValue, int minLength, int maxLength)
        {
            return StringInputDialog.Run(prompt, currentValue, minLength, maxLength);
        }

        public string StringInput(string prompt, string currentValue, int minLength, int maxLength, StringValidator stringValidator)
        {
            return StringInputDialog.Run(prompt, currentValue, minLength, maxLength, stringValidator);
        }

        public string StringInput(string prompt, string currentValue, int minLength, int maxLength, StringValidator stringValidator, string mask)
        {
            return StringInputDialog.Run(prompt, currentValue, minLength, maxLength, stringValidator, mask);
        }

        public int? IntegerInput(string prompt, int min, int max)
        {
            return IntegerInputDialog.Run(prompt, min, max);
        }

        public int? IntegerInput(string prompt, int currentValue, int min, int max)
        {
            return IntegerInputDialog.Run(prompt, currentValue, min, max);
        }

        public bool YesNo(string prompt)
        {
            return MessageBox.Show(prompt, @"", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public bool YesNo(string prompt, string caption)
        {
            return MessageBox.Show(prompt, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// When defaultToNo is true, No (Button2) is the default button, so pressing Enter answers
        /// no.
        /// </summary>
        public bool YesNo(string prompt, string caption, bool defaultToNo)
        {
            return MessageBox.Show(prompt, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                defaultToNo ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1) == DialogResult.Yes;
        }

        /// <summary>
        /// Shows a warning icon; the default button follows defaultToNo as in the overload above.
        /// </summary>
        public bool YesNo(string prompt, string caption, bool defaultToNo, bool warning)
        {
            return MessageBox.Show(prompt, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                defaultToNo ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1) == DialogResult.Yes;
        }

        /// <summary>
        /// Searches the merged pages, which include pages merged in from MDI children. Only the
        /// first page whose Text matches is made visible and selected.
        /// </summary>
        public void ShowRibbonPage(string pageName)
        {
            if (string.IsNullOrEmpty(pageName)) return;
            foreach (DevExpress.XtraBars.Ribbon.RibbonPage page in this.ribbonControl.MergedPages)
                if (page.Text == pageName)
                {
                    page.Visible = true;
                    this.ribbonControl.SelectedPage = page;
                    break;
                }
        }

        public void HideRibbonPage(string pageName)
        {
            if (string.IsNullOrEmpty(pageName)) return;
            foreach (DevExpress.XtraBars.Ribbon.RibbonPage page in this.ribbonControl.MergedPages)
                if (page.Text == pageName)
                {
                    page.Visible = false;
                    break;
                }
        }

        /// <summary>
        /// Only the first matching category is changed. Every page inside it whose Text matches
        /// pageName is made visible and selected, so with duplicates the last one stays selected.
        /// </summary>
        public void ShowRibbonCategory(string categoryName, string pageName)
        {
            if (string.IsNullOrEmpty(categoryName)) return;
            foreach (DevExpress.XtraBars.Ribbon.RibbonPageCategory category in this.ribbonControl.MergedCategories)
                if (category.Text == categoryName)
                {
                    category.Visible = true;
                    if (!string.IsNullOrEmpty(pageName))
                        foreach (DevExpress.XtraBars.Ribbon.RibbonPage page in category.Pages)
                            if (page.Text == pageName)
                            {
                                page.Visible = true;
                                this.ribbonControl.SelectedPage = page;
                            }
                    break;
                }
        }

        /// <summary>
        /// Hides the category and, when pageName is given, each page in it with that Text.
        /// Selection is left as it was.
        /// </summary>
        public void HideRibbonCategory(string categoryName, string pageName)
        {
            if (string.IsNullOrEmpty(categoryName)) return;
            foreach (DevExpress.XtraBars.Ribbon.RibbonPageCategory category in this.ribbonControl.MergedCategories)
                if (category.Text == categoryName)
                {
                    category.Visible = false;
                    if (!string.IsNullOrEmpty(pageName))
                        foreach (DevExpress.XtraBars.Ribbon.RibbonPage page in category.Pages)
                            if (page.Text == pageName)
                                page.Visible = false;
                    break;
                }
        }

        public bool RestartPending
        {
            get { return _restartPending; }
            // This also sets the shared ApplicationRestartManager flag, which MainForm_Activated
            // reads to close the form.
            set
            {
                this._restartPending = value;
                ApplicationRestartManager.RestartRequired = value;
            }
        }

        /// <summary>
        /// Clears only the shared flag; _restartPending keeps its value.
        /// </summary>
        public void CancelImmediateRestart()
        {
            ApplicationRestartManager.RestartRequired = false;
        }
        #endregion

        #region IJalmeRel Members

        /// <summary>
        /// Builds a new array on each call from the MDI children that are worksheets, in
        /// MdiChildren order. Other child forms are left out.
        /// </summary>
        public IWorksheet[] Worksheets
        {
            get
            {
                List<IWorksheet> result = new List<IWorksheet>();
                foreach (Form form in this.MdiChildren)
                    if (form is IWorksheet) result.Add(form as IWorksheet);
                return result.ToArray();
            }
        }

        /// <summary>
        /// Each worksheet's data is copied into a fresh DataSet, so changes to it do not reach the
        /// sheets. Duplicate titles get a number added: three sheets titled "Sales" become "Sales",
        /// "Sales1" and "Sales2".
        /// </summary>
        public System.Data.DataSet AllOpenDataTables
        {
            get
            {
                DataSet result = new DataSet();
                foreach (IWorksheet ws in this.Worksheets)
                {
                    string tableName = ws.Title;
                    string uniqueTableName = tableName;
                    int index = 0;
                    while (result.Tables.IndexOf(uniqueTableName) >= 0)
                        uniqueTableName = tableName + (++index).ToString();

                    DataTable dt = ws.Data.Copy();
                    dt.TableName = uniqueTableName;
                    result.Tables.Add(dt);
                }

                return result;
            }
        }

        public IWorksheet ActiveWorksheet
        {
            get { return this.ActiveMdiChild as IWorksheet; }
        }

        public bool IsWorksheetActive
        {
            get { return this.ActiveWorksheet != null; }
        }

        public IWorksheet NewSheet(DataTable dataTable)
        {
            return NewSheet(dataTable, true, string.Empty);
        }

        public IWorksheet NewSheet(DataTable dataTable, bool show)
        {
            return NewSheet(dataTable, show, string.Empty);
        }

        public IWorksheet NewSheet(DataTable dataTable, bool show, string baseName)
        {
            // The wait cursor is reset to Default afterwards even if creating the worksheet
            // throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Worksheet worksheet = new Worksheet(dataTable, baseName);
                if (show) worksheet.Show();
                return worksheet;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Each table becomes a shown sheet named after its TableName. The first sheet is then made
        /// active, so it ends up in front. Null or empty input returns null.
        /// </summary>
        public IWorksheet[] NewSheets(DataTable[] dataTables)
        {
            // The earlier cursor is kept and restored, rather than reset to Default, because each
            // nested NewSheet call resets it.
            Cursor oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dataTables == null || dataTables.Length == 0) return null;
                IWorksheet[] result = new IWorksheet[dataTables.Length];
                for (int i = 0; i < dataTables.Length; i++)
                    result[i] = NewSheet(dataTables[i], true, dataTables[i].TableName);
                if (result.Length > 0) result[0].MakeActive();
                return result;
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }

        public IWorksheet[] NewSheets(System.Data.DataSet dataSet)
        {
            if (dataSet == null) return null;

            // The tables are copied into an array only so the array overload can be reused. The
            // DataTable objects themselves are passed on.
            DataTable[] dataTables = new DataTable[dataSet.Tables.Count];
            for (int i = 0; i < dataSet.Tables.Count; i++)
                dataTables[i] = dataSet.Tables[i];
            return NewSheets(dataTables);
        }

        public IWorksheet NewSheet()
        {
            return this.NewSheet(null);
        }

        public IWorksheet OpenSheet(string filename)
        {
            return Worksheet.Open(filename);
        }

        public IWorksheet[] SelectWorksheets(IWorksheet autoselectWorksheet)
        {
            return WorksheetSelectorDialog.Run(autoselectWorksheet);
        }

        public IWorksheet[] SelectWorksheets()
        {
            return this.SelectWorksheets(null);
        }

        public string GetTempWorksheetName()
        {
            return GetTempWorksheetName(@"Worksheet");
        }

        /// <summary>
        /// Cleans the base name, then appends the lowest number from 1 up that no temp-named
        /// worksheet already uses. For example "My Sheet!" becomes "MySheet", giving "MySheet1", or
        /// "MySheet2" if "MySheet1" is taken.
        /// </summary>
        public string GetTempWorksheetName(string baseName)
        {
            int tableIndex = 1;
            baseName = SanitizeBaseName(baseName);
            while (FindWorksheetByTitle(baseName + tableIndex) != null) tableIndex++;
            return baseName + tableIndex;
        }

        /// <summary>
        /// Keeps only letters, digits, underscore, hyphen and dot. A name with none of these,
        /// including an empty one, falls back to "Worksheet".
        /// </summary>
        private string SanitizeBaseName(string baseName)
        {
            string result = string.Empty;
            foreach (char c in baseName)
                if (char.IsLetterOrDigit(c) || c == '_' || c == '-' || c == '.')
                    result += c;
            if (string.IsNullOrWhiteSpace(result)) return @"Worksheet";
            return result;
        }

        /// <summary>
        /// Only worksheets still on a temporary name are matched, so a saved sheet with the same
        /// title does not push the number up.
        /// </summary>
        private object FindWorksheetByTitle(string title)
        {
            foreach (IWorksheet ws in Worksheets)
                if (ws.HasTempName && ws.Title == title) return ws;
            return null;
        }

        public IPlugin GetPlugin(string uniqueName)
        {
            return PluginManager.GetPlugin(uniqueName);
        }

        public IImporter GetImporter(string uniqueName)
        {
            // Returns null both when no plugin has that name and when the plugin found is not an
            // importer; GetExporter below does the same for exporters.
            return GetPlugin(uniqueName) as IImporter;
        }

        public IExporter GetExporter(string uniqueName)
        {
            return GetPlugin(uniqueName) as IExporter;
        }

        public string GetCharacters()
        {
            return CharacterSelectorDialog.Run();
        }

        public ImageList BookmarkImages { get { return BookmarkManager.BookmarkImages; } }

        public ILicenceInfo Licence { get { return _licence; } }

        public void ShowProfessionalEditionOnly(string id)
        {
            ShowProfessionalEditionOnly(id, true);
        }

        /// <summary>
        /// The check flag is passed straight to ProfessionalEditionOnlyForm.Run along with the
        /// feature id.
        /// </summary>
        public void ShowProfessionalEditionOnly(string id, bool check)
        {
            ProfessionalEditionOnlyForm.Run(id, check);
        }
        #endregion
    }
}
