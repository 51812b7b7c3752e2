/*
 * Turns the plugin registry into ribbon commands for the worksheet and runs those commands against
 * the grid. SetupPlugins walks the process categories in sort order, GetButtonParent finds or
 * creates the ribbon page, group and optional sub-menu named by a category path, and SetupPlugin
 * adds a button whose Tag carries its PluginReference. ExecuteProcess checks elevation, licence
 * and column types, takes a save point, and dispatches to a per-cell or whole-sheet process,
 * optionally with grid events suspended. The rest sets up zoom, the row indicator, spell-check
 * dictionaries and the load and close handlers, and Worksheet_Load fixes the order in which that
 * setup runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyneLia.DataTools.Engine;
using SyneLia.DataTools.Engine.Plugins;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Paint;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Ui.Worksheets;
using Strings = SyneLia.DataTools.Engine.Resources.Strings;

using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpellChecker;

namespace SyneLia.DataTools.Ui.Worksheets
{
    // Inside the namespace, so it is found before the namespace SyneLia.DataTools.Ui.Options.
    using Options = SyneLia.DataTools.Engine.Options;

    public partial class Worksheet : BaseGridForm, IWorksheet
    {
        #region Private Methods

        /// <summary>
        /// Builds the plugin buttons category by category, so that plugins sharing a category are
        /// added together in SortOrder and then FullName order. Plugins with an empty category
        /// string are handed to the same overload in a final pass.
        /// </summary>
        private void SetupPlugins()
        {
            // Only ProcessCategoryAttribute categories take part here, ordered by SortOrder and
            // then alphabetically by Category.
            foreach (var category in PluginManager.CategoryList.Where(category => category is ProcessCategoryAttribute).OrderBy(category => category.SortOrder).ThenBy(category => category.Category))
            {
                // The plugin query is deferred, so each category's query captures its own copy of
                // the category instead of the loop variable.
                var category1 = category;
                // Matching is by prefix. A plugin whose Categories is "A|B|C" is selected for the
                // category "A|B" and also for "A|B|C" if both are listed.
                var plugins = PluginManager.PluginList.Where(plugin => (plugin.Attribute as BasePluginAttribute).Categories.StartsWith(category1.Category)).OrderBy(plugin => (plugin.Attribute as BasePluginAttribute).SortOrder).ThenBy(plugin => (plugin.Attribute as BasePluginAttribute).FullName);
                SetupPlugins(plugins);
            }

            var pluginsSansCategories = PluginManager.PluginList.Where(plugin => string.IsNullOrEmpty((plugin.Attribute as BasePluginAttribute).Categories)).OrderBy(plugin => (plugin.Attribute as BasePluginAttribute).SortOrder);
            SetupPlugins(pluginsSansCategories);
        }

        /// <summary>
        /// Creates one ribbon button for a plugin and links it under the page group or sub-menu
        /// resolved from its category path. Nothing is created when that path cannot be resolved.
        /// </summary>
        private void SetupPlugin(PluginReference pluginReference)
        {
            var attrib = pluginReference.Attribute as BasePluginAttribute;
            // Beta and professional markers are read from all of the plugin's attributes. The
            // first one of each type wins.
            var isBeta = pluginReference.AllAttributes.OfType<BetaAttribute>().FirstOrDefault() != null;
            var licenceType = pluginReference.AllAttributes.OfType<LicenceTypeAttribute>().FirstOrDefault();
            var isPro = licenceType != null &&
                        licenceType.LicenceType == LicenceTypeEnum.Professional;
            var shortcutKeyAttribute = pluginReference.AllAttributes.OfType<ShortcutKeyAttribute>().FirstOrDefault();

            var parent = GetButtonParent(attrib.Categories);
            // GetButtonParent returns null for an empty path or for one with fewer than two or
            // more than three levels, so such plugins get no button.
            if (parent == null) return;

            var pluginItem = new BarButtonItem
            {
                Caption = attrib.FullName,
                Description = attrib.Description,
                Glyph = pluginReference.SmallImage,
                LargeGlyph = pluginReference.LargeImage,
                Tag = pluginReference
            };
            // The Tag holds the PluginReference so the click handler can tell which plugin was
            // chosen.
            pluginItem.ItemClick += pluginItem_ItemClick;

            if (shortcutKeyAttribute != null) pluginItem.ItemShortcut = new BarShortcut(shortcutKeyAttribute.Shortcut);

            // A super tip is built only when there is a description or diagnostic info is switched
            // on, and only for buttons that sit directly in a page group. Buttons inside a
            // sub-menu get none.
            if ((!string.IsNullOrEmpty(attrib.Description) || Options.UserInterfaceSettings.Default.ShowDiagnosticInfoInSuperTips) && !(parent is BarSubItem))
            {
                var superTooltip = new SuperToolTip();

                var superTooltTipItem = new ToolTipTitleItem {Image = pluginItem.Glyph, Text = pluginItem.Caption};
                superTooltip.Items.Add(superTooltTipItem);

                var superTooltipItemDescription = new ToolTipItem {Text = pluginItem.Description};
                superTooltip.Items.Add(superTooltipItemDescription);

                // With diagnostic info on, a separator and the plugin's assembly full name follow
                // the description.
                if (Options.UserInterfaceSettings.Default.ShowDiagnosticInfoInSuperTips)
                {
                    var superTooltipSeparatorItem = new ToolTipSeparatorItem();
                    superTooltip.Items.Add(superTooltipSeparatorItem);

                    var superTooltipItemPluginInfo = new ToolTipItem {Text = pluginReference.AssemblyInfo.FullName};
                    superTooltip.Items.Add(superTooltipItemPluginInfo);
                }

                // A single separator comes before the Beta and Pro lines, which may both appear.
                if (isBeta || isPro)
                {
                    var superTooltipSeparatorItem = new ToolTipSeparatorItem();
                    superTooltip.Items.Add(superTooltipSeparatorItem);
                }

                if (isBeta)
                {
                    var superTooltipItemBeta = new ToolTipItem();
                    superTooltipItemBeta.Appearance.Font = new Font(superTooltipItemBeta.Appearance.Font, FontStyle.Bold);
                    superTooltipItemBeta.Appearance.ForeColor = Color.Maroon;
                    superTooltipItemBeta.Text = "(Beta Version)";
                    superTooltip.Items.Add(superTooltipItemBeta);
                }

                if (isPro)
                {
                    var superTooltipItemPro = new ToolTipItem();
                    superTooltipItemPro.Appearance.Font = new Font(superTooltipItemPro.Appearance.Font, FontStyle.Bold);
                    superTooltipItemPro.Appearance.ForeColor = Color.RoyalBlue;
                    superTooltipItemPro.Text = "(Pro Edition)";
                    superTooltip.Items.Add(superTooltipItemPro);
                }

                // The shortcut text comes from ShortcutString on the attribute, not from the
                // BarShortcut built above.
                if (shortcutKeyAttribute != null)
                {
                    var superTooltipSeparatorItem = new ToolTipSeparatorItem();
                    superTooltip.Items.Add(superTooltipSeparatorItem);

                    var superTooltipItemShortCut = new ToolTipItem {Text = shortcutKeyAttribute.ShortcutString};
                    superTooltip.Items.Add(superTooltipItemShortCut);
                }

                pluginItem.SuperTip = superTooltip;
            }

            // The item is registered with the ribbon control's item collection before it is linked
            // into the group or sub-menu.
            ribbonControl.Items.Add(pluginItem);
            BarItemLink link = null;
            if (parent is RibbonPageGroup)
                link = (parent as RibbonPageGroup).ItemLinks.Add(pluginItem);
            else if (parent is BarSubItem)
                link = (parent as BarSubItem).ItemLinks.Add(pluginItem);

            // AddBreak starts a new visual group before this button's link.
            if (link != null) link.BeginGroup = attrib.AddBreak;
        }

        /// <summary>
        /// Resolves a category path of the form "Page|Group" or "Page|Group|SubMenu" to a
        /// RibbonPageGroup or a BarSubItem, creating whatever is missing. For example, "Text|Case"
        /// returns the "Case" group on page "Text", while "Text|Case|Convert" returns the "Convert"
        /// sub-menu inside that group.
        /// </summary>
        private object GetButtonParent(string categoryString)
        {
            if (string.IsNullOrEmpty(categoryString)) return null;

            var barLevels = categoryString.Split('|');
            // One level or more than three levels cannot be placed and give null.
            if (barLevels.Length < 2 || barLevels.Length > 3) return null;

            RibbonPage ribbonPage = null;
            foreach (RibbonPage page in ribbonControl.Pages)
                if (page.Text == barLevels[0].Replace("&","&&"))
                {
                    ribbonPage = page;
                    break;
                }
            if (ribbonPage == null)
            {
                ribbonPage = new RibbonPage(barLevels[0].Replace("&", "&&"));
                ribbonControl.Pages.Add(ribbonPage);
            }

            RibbonPageGroup ribbonPageGroup = null;
            foreach (RibbonPageGroup group in ribbonPage.Groups)
                if (group.Text == barLevels[1])
                {
                    ribbonPageGroup = group;
                    break;
                }
            if (ribbonPageGroup == null)
            {
                // The group glyph is looked up from the first two levels only, for example
                // "Text|Case".
                ribbonPageGroup = new RibbonPageGroup { Text = barLevels[1], ShowCaptionButton = false, Glyph = GetGlyphForCategory(barLevels[0]+"|"+barLevels[1])};
                ribbonPage.Groups.Add(ribbonPageGroup);
            }

            if (barLevels.Length == 2)
                return ribbonPageGroup;

            if (barLevels.Length != 3) return null;

            // Only existing BarSubItem links are searched, matched by caption against the third
            // level.
            foreach (BarItemLink link in ribbonPageGroup.ItemLinks)
            {
                var test = link.Item as BarSubItem;
                if (test != null)
                {
                    if (test.Caption == barLevels[2])
                        return test;
                }
            }

            // The category attribute for the full path supplies the sub-menu's description, images
            // and menu style. All of these are left empty or default when no
            // ProcessCategoryAttribute is registered for that path.
            var attrib = PluginManager.GetCategoryAttribute(categoryString) as ProcessCategoryAttribute;
            var smallMenu = attrib != null && attrib.SmallMenu;

            var subItem = new BarSubItem
                              {
                                  Caption = barLevels[2],
                                  Description = attrib != null ? attrib.Description : null,
                                  Glyph = attrib != null ? attrib.SmallImage : null,
                                  LargeGlyph = attrib != null ? attrib.LargeImage : null,
                                  MenuDrawMode = smallMenu ? MenuDrawMode.SmallImagesText : MenuDrawMode.LargeImagesTextDescription
                              };
            
            ribbonControl.Items.Add(subItem);
            ribbonPageGroup.ItemLinks.Add(subItem);

            // A sub-menu gets a super tip only when its category attribute has a description.
            if (attrib != null)
                if (!string.IsNullOrEmpty(attrib.Description))
                {
                    var superTooltip = new SuperToolTip();

                    var superTooltTipItem = new ToolTipTitleItem {Image = subItem.Glyph, Text = subItem.Caption};
                    superTooltip.Items.Add(superTooltTipItem);

                    var superTooltipItemDescription = new ToolTipItem {Text = subItem.Description};
                    superTooltip.Items.Add(superTooltipItemDescription);

                    subItem.SuperTip = superTooltip;
                }

            return subItem;
        }


        /// <summary>
        /// Registers every OpenOffice dictionary pair found in the program's Dictionaries folder,
        /// then a per-user custom dictionary. It also starts a fresh ignored-words list.
        /// </summary>
        private void SetupSpellChecker()
        {
            _ignoredWords = new List<string>();

            // The trailing separator is needed because the .aff path below is built by plain
            // string concatenation.
            var dictionaryDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dictionaries") + Path.DirectorySeparatorChar;
            // The Dictionaries folder next to the program must exist, or GetFiles throws.
            var files = Directory.GetFiles(dictionaryDirectory, "*.dic");

            foreach (var dictFilename in files)
            {
                // A dictionary is used only if a matching .aff file sits beside it. The file name
                // becomes the culture, with underscores turned into hyphens, so "en_US.dic" is
                // loaded as culture "en-US".
                var fileName = Path.GetFileNameWithoutExtension(dictFilename);
                var affFilename = string.Format("{0}{1}.aff", dictionaryDirectory, fileName);

                if (File.Exists(affFilename))
                    sharedDictionaryStorage.Dictionaries.Add(new SpellCheckerOpenOfficeDictionary(dictFilename, affFilename, CultureInfo.CreateSpecificCulture(fileName.Replace("_","-"))));
            }

            // The custom dictionary lives in the user's roaming application data folder and uses
            // the current UI culture.
            var file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "custom.dic");

            sharedDictionaryStorage.Dictionaries.Add(new SpellCheckerCustomDictionary(file,
                                                                          CultureInfo.CurrentCulture));

        }

        /// <summary>
        /// Finds the first category whose ParentCategory equals "&amp;" followed by the given
        /// "Page|Group" path and returns its small image, or null when there is none.
        /// </summary>
        private Image GetGlyphForCategory(string category)
        {
            var cat =
                PluginManager.CategoryList.Where(c => c.ParentCategory == "&"+category).FirstOrDefault();

            if (cat == null) return null;
            return cat.SmallImage;
        }


        /// <summary>
        /// PostEditor writes the active cell editor's value to the data source before CloseEditor
        /// hides it, so the edit is kept rather than dropped.
        /// </summary>
        private void FinishEditing()
        {
            MainView.PostEditor();
            MainView.CloseEditor();
        }

        /// <summary>
        /// Runs one plugin against the worksheet. The order is elevation check, licence check,
        /// creating the plugin, suspending events, save point, column-type check, then execution
        /// and a data refresh.
        /// </summary>
        private void ExecuteProcess(PluginReference pluginReference)
        {
            if (pluginReference.GetAttribute(typeof (AdministratorRequiredAttribute)) != null)
            {
                // Plugins marked as needing administrator rights are refused, with a warning,
                // unless the host process is elevated.
                if (!Host.WindowsUACElevated)
                {
                    Host.ShowMessage(SyneLia.DataTools.Engine.Resources.Strings.WindowsUACWarning);
                    return;
                }
            }
            // With an expired licence, plugins marked Professional trigger the host's
            // professional-edition notice for the plugin type's name.
            if (Host.Licence.LicenceType == LicenceTypeEnum.Expired)
            {
                var licenceTypeAttribute =
                    pluginReference.GetAttribute(typeof(LicenceTypeAttribute)) as LicenceTypeAttribute;
                if (licenceTypeAttribute != null)
                {
                    if (licenceTypeAttribute.LicenceType == LicenceTypeEnum.Professional)
                        Host.ShowProfessionalEditionOnly(pluginReference.PluginType.Name);
                }
            }

            // Activator needs a public parameterless constructor. A type that is not an IProcess
            // yields null and the method returns before any state changes.
            var voFactory = Activator.CreateInstance(pluginReference.PluginType) as IProcess;
            if (voFactory == null) return;

            var eventsAttribute = pluginReference.GetAttribute(typeof (DisableEventsAttribute)) as DisableEventsAttribute;
            var eventDertanygle = eventsAttribute != null;
            var forceRefresh = eventsAttribute != null && eventsAttribute.ForceRefresh;

            // When DisableEventsAttribute is present, grid events stay off for the whole run. The
            // outer finally turns them back on, passing the attribute's ForceRefresh flag.
            if (eventDertanygle) EventsOff();
            try
            {
                voFactory.Host = Host;
                voFactory.Worksheet = this;

                try
                {
                    // The save point is taken before the column-type check, so a run refused for
                    // wrong column types still leaves a save point behind.
                    if (CreateSavePointsAutomatically)
                        if (pluginReference.GetAttribute(typeof (NoSavepointAttribute)) == null)
                            SavePoint();

                    string validTypes;
                    if (!CheckCorrectColumnType(pluginReference, out validTypes))
                    {
                        Host.ShowMessage("Some columns in the selection are not of the appropriate type for this function.\n\nValid column types are: " + validTypes);
                        return;
                    }
                    // The wait cursor is reset in a finally block, so an exception from the
                    // process does not leave it showing.
                    Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        // A process that is neither simple nor complex is created and wired up but
                        // does nothing.
                        if (voFactory is ISimpleProcess)
                            ExecuteSimpleProcess(voFactory as ISimpleProcess);
                        else
                            if (voFactory is IComplexProcess)
                                ExecuteComplexProcess(voFactory as IComplexProcess);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }

                    MainView.RefreshData();
                }
                catch (Exception e)
                {
                    // Any exception from the save point, the check or the process is shown to the
                    // user instead of propagating. Events are still restored by the outer finally.
                    Host.ShowException(e);
                }
            }
            finally
            {
                if (eventDertanygle) EventsOn(forceRefresh);
            }

            // Reached after normal runs and after handled exceptions, but not after the early
            // returns above. All pending row changes are committed as the new baseline.
            Data.AcceptChanges();
        }

        /// <summary>
        /// Reports whether every selected column's data type is allowed by the plugin's
        /// RequiredColumnTypeAttribute, and lists the allowed types as text for the error message.
        /// </summary>
        private bool CheckCorrectColumnType(PluginReference pluginReference, out string validTypes)
        {
            validTypes = string.Empty;

            // A null reference fails the check. A plugin without the attribute accepts any column.
            if (pluginReference == null) return false;
            var columnTypeAttribute = pluginReference.GetAttribute(typeof (RequiredColumnTypeAttribute)) as RequiredColumnTypeAttribute;
            if (columnTypeAttribute == null) return true;
            // Builds the list in enum declaration order with a trailing space. For example,
            // ColumnTypes set to String | Number gives "String Number ".
            var vals = Enum.GetValues(typeof(ColumnTypeEnum));
            foreach (ColumnTypeEnum val in vals)
                if (columnTypeAttribute.ColumnTypes.HasFlag(val))
                    validTypes = validTypes + val + " ";

            // Only string, decimal, DateTime and bool columns are checked. A column of any other
            // data type passes.
            foreach (var column in SelectedColumns)
            {
                if (column.DataType == typeof(string))
                {
                    if (!((columnTypeAttribute.ColumnTypes & ColumnTypeEnum.String) == ColumnTypeEnum.String)) return false;
                }
                else
                    if (column.DataType == typeof(decimal))
                    {
                        if (!((columnTypeAttribute.ColumnTypes & ColumnTypeEnum.Number) == ColumnTypeEnum.Number)) return false;
                    }
                    else
                        if (column.DataType == typeof(DateTime))
                        {
                            if (!((columnTypeAttribute.ColumnTypes & ColumnTypeEnum.Date) == ColumnTypeEnum.Date)) return false;
                        }
                        else
                            if (column.DataType == typeof(bool))
                            {
                                if (!((columnTypeAttribute.ColumnTypes & ColumnTypeEnum.YesNo) == ColumnTypeEnum.YesNo)) return false;
                            }
            }
            return true;
        }

        private static void ExecuteComplexProcess(IComplexProcess complexProcess)
        {
            if (complexProcess != null) complexProcess.Process();
        }

        private void ExecuteSimpleProcess(ISimpleProcess simpleProcess)
        {
            // The selection is copied first so that the process works on a fixed set of cells even
            // if processing changes the grid's selection.
            var cells = new List<ICell>(SelectedCells);

            // If BeforeProcess returns false, nothing is processed and AfterProcess is not called.
            if (!simpleProcess.BeforeProcess())
            {
                return;
            }
            try
            {
                // Cells in read-only grid columns are skipped silently.
                foreach (var cell in cells)
                    if (!cell.GridColumn.ReadOnly)
                        simpleProcess.Process(cell);
            }
            finally
            {
                // AfterProcess runs even when processing a cell throws, so it is called once for
                // every BeforeProcess that returned true.
                simpleProcess.AfterProcess();
            }
        }

        /// <summary>
        /// Syncs the selection mode and the mode drop-down's caption and glyph with the
        /// multi-select button's Down state. The grid itself always stays in cell-select mode.
        /// </summary>
        private void SetSelectionMode()
        {
            SelectionMode = multiSelectBarButtonItem.Down
                                ? SelectionModeEnum.Multiselect
                                : SelectionModeEnum.Columnselect;

            MainView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            selectionModeBarSubItem.Caption = multiSelectBarButtonItem.Down
                                                  ? multiSelectBarButtonItem.Caption
                                                  : columnSelectBarButtonItem.Caption;
            selectionModeBarSubItem.Glyph = multiSelectBarButtonItem.Down
                                                ? multiSelectBarButtonItem.Glyph
                                                : columnSelectBarButtonItem.Glyph;
        }

        /// <summary>
        /// Maps a zoom step to a point size. For example, step 4 gives 8 pt and step 10 gives 28
        /// pt, while steps outside 0 to 10 are ignored.
        /// </summary>
        private void ZoomGrid(int zoomFactor)
        {
            var fontSizes = new[] {4, 5, 6, 7, 8, 9, 10, 12, 16, 20, 28};

            if (zoomFactor < 0 || zoomFactor >= fontSizes.Length) return;
            var newZoomLevel = fontSizes[zoomFactor];

            // The font changes are batched between BeginUpdate and EndUpdate so the grid lays out
            // once. The calls after the finally block then force an immediate repaint.
            MainGrid.BeginUpdate();
            try
            {
                var fontHeightBeforeSetFont = MainView.Appearance.Row.FontHeight;

                // Each appearance gets a new Font that keeps its own family and takes only the new
                // size.
                MainView.Appearance.Row.Font = new Font(MainView.Appearance.Row.Font.FontFamily, newZoomLevel);
                MainView.Appearance.FocusedRow.Font = new Font(MainView.Appearance.FocusedRow.Font.FontFamily,
                                                               newZoomLevel);
                MainView.Appearance.SelectedRow.Font = new Font(MainView.Appearance.SelectedRow.Font.FontFamily,
                                                                newZoomLevel);
                MainView.Appearance.GroupRow.Font = new Font(MainView.Appearance.SelectedRow.Font.FontFamily,
                                                             newZoomLevel);

                var fontHeightAfterSetFont = MainView.Appearance.Row.FontHeight;
            }
            finally
            {
                MainGrid.EndUpdate();
            }

            MainGrid.Invalidate();
            MainGrid.Refresh();
            MainGrid.Update();
        }

        /// <summary>
        /// Sizes the row indicator column to fit the bookmark area and, when row numbering is on,
        /// the widest row number.
        /// </summary>
        private void SetIndicatorWidth()
        {
            // The line-number font and brush are created once and then reused.
            if (_lineNumberFont == null)
            {
                _lineNumberFont = new Font(MainGrid.Font.Name, 6.5f, FontStyle.Regular);
                _lineNumberBrush = new SolidBrush(Color.Black);
            }
            const int padding = 4;

            if (MainGrid != null && !MainGrid.IsDisposed)
            {
                using (var gr = Graphics.FromHwnd(MainGrid.Handle))
                {
                    // The width is measured for the current row count. With 1000 rows, "1000" is
                    // measured in the 6.5 pt font and 4 pixels of padding are added.
                    _lineNumberWidth = Convert.ToInt32(gr.MeasureString(MainView.DataRowCount.ToString(), _lineNumberFont).Width) + padding;
                }
            }

            // The base is 20 pixels, plus 40 when bookmarks exist, plus the line-number width when
            // numbering is on.
            var indicatorWidth = 20;
            var hasBookmarks = _bookmarkManager.HasBookmarks;

            if (hasBookmarks)
                indicatorWidth += 40;

            if (_rowNumbering)
                indicatorWidth += _lineNumberWidth;

            // The width is applied only while a row has focus, and only when it changes, which
            // avoids needless relayout.
            if (MainView.FocusedRowHandle >= 0)
            {
                if (MainView.IndicatorWidth != indicatorWidth)
                    MainView.IndicatorWidth = indicatorWidth;
            }
        }

        /// <summary>
        /// Returns the image index of each selected bookmark in the list box. With nothing selected
        /// it returns the single value -1.
        /// </summary>
        private int[] GetMoveCopyBookmarkList()
        {
            var list = new List<int>();

            for (var i = 0; i < moveCopyBookmarksImageListBoxControl.SelectedIndices.Count; i++)
                list.Add(moveCopyBookmarksImageListBoxControl.Items[moveCopyBookmarksImageListBoxControl.SelectedIndices[i]].ImageIndex);

            if (list.Count == 0)
                list.Add(-1);

            return list.ToArray();
        }

        /// <summary>
        /// Uses reflection to replace XPaint's non-public static "graphics" field with a
        /// WorksheetXPaint instance, so painting that goes through XPaint is routed through the
        /// worksheet's own painter.
        /// </summary>
        private void SetXPaint()
        {
            FieldInfo field = typeof (XPaint).GetField("graphics", BindingFlags.Static | BindingFlags.NonPublic);
            field.SetValue(null, new WorksheetXPaint());
        }

        #endregion
        #region Events

        /// <summary>
        /// Setup order matters: plugin buttons are added before zoom, selection mode and the
        /// indicator are applied. MakeGreyscaleGlyphs runs after SetupPlugins has added its items.
        /// </summary>
        private void Worksheet_Load(object sender, EventArgs e)
        {
            Host.HideRibbonCategory("PivotGrid", "PivotGrid");
            gridControl.Dock = DockStyle.Fill;
            pivotGridControl.Dock = DockStyle.Fill;

            SelectionMode = Options.WorksheetSettings.Default.MultiSelectDefault
                                ? SelectionModeEnum.Multiselect
                                : SelectionModeEnum.Columnselect;
            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView.OptionsCustomization.AllowRowSizing = Options.WorksheetSettings.Default.AdjustRowHeight;

            SetupPlugins();
            // The zoom editor's current value is the starting step, so it must hold an int from 0
            // to 10 to take effect.
            ZoomGrid((int) zoomBarEditItem.EditValue);
            SetSelectionMode();
            SetIndicatorWidth();
            SetXPaint();
            SetupSpellChecker();
            this.MakeGreyscaleGlyphs();

            // Change tracking is shown only in trial or professional mode.
            changeTrackingRibbonPageGroup.Visible = Host.Licence.TrialOrProMode;
            // The subscription keeps the worksheet's contexts updated whenever the host's context
            // flags change.
            Host.ContextFlagsChanged += Host_ContextFlagsChanged;
        }

        private void Host_ContextFlagsChanged(object sender, EventArgs e)
        {
            UpdateContexts2();
        }

        private void Worksheet_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The save point manager is disposed and cleared after the data, so later code finds
            // it null rather than disposed.
            DisposeData();
            if (_savePointManager != null)
            {
                _savePointManager.Dispose();
                _savePointManager = null;
            }
        }

        /// <summary>
        /// Only the SelectionMode property is set here. SetSelectionMode is not called, so the mode
        /// drop-down's caption and glyph are not updated.
        /// </summary>
        private void multiSelectBarCheckItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            SelectionMode = SelectionModeEnum.Multiselect;
        }

        private void columnSelectBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            SelectionMode = SelectionModeEnum.Columnselect;
        }

        /// <summary>
        /// Both protect handlers call ProtectColumns, passing true to protect and false to
        /// unprotect.
        /// </summary>
        private void protectColumnBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProtectColumns(true);
        }

        private void unprotectColumnBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProtectColumns(false);
        }

        /// <summary>
        /// Handling EditValueChanging rather than the final change makes the grid zoom while the
        /// track bar is still being dragged, using the new value before it is committed.
        /// </summary>
        private void zoomTrackBarEditor_EditValueChanging(object sender, ChangingEventArgs e)
        {
            ZoomGrid((int) e.NewValue);
        }

        #endregion
    }
}
