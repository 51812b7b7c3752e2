/*
 * Event handlers for a worksheet form that shows a DataTable in a DevExpress grid: cell and
 * row-indicator painting, toolbar and ribbon toggles, bookmark popups, save point undo and redo,
 * and change tracking on the underlying table. Most handlers first check the shared flags
 * _eventsOn and _populatingColumns, so bulk operations that switch events off or rebuild columns
 * do not mark the sheet Modified or repaint with custom colours. _changeTracker and
 * _bookmarkManager hold per-row state that the cell and indicator painters read back. The
 * show-bookmarks popup sets Bookmarks.Filter, which gridView_CustomRowFilter reads to hide rows.
 * _savePointManager is switched on in Worksheet_Shown and disposed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Resources;
using ZENBERA.Utils;
using ZENBERA.Utils.Strings;
using SyneLia.DataTools.Reports;
using SyneLia.DataTools.Engine;
using SyneLia.DataTools.Engine.Plugins;
using SyneLia.DataTools.Engine.SavePoints;
using SyneLia.DataTools.Ui.Bases;
using System.ServiceModel;

namespace SyneLia.DataTools.Ui.Worksheets
{
	public partial class Worksheet : BaseGridForm, IWorksheet
	{
        /// <summary>
        /// Picks each cell's back and fore colour by priority: bookmark over calculated column over
        /// read-only column over plain. The focused column or selected cell then overrides all of
        /// these. For example, with alternating colours on, a bookmarked cell in row handle 4 is
        /// even and gets AntiqueWhite, but if it is also selected it gets SkyBlue with WindowText.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // While columns are being populated the handler leaves the appearance untouched.
            if (_populatingColumns) return;
            if (!_eventsOn) e.Handled = false;
            else
            {
                Color backgroundColor;
                // The auto-filter row and the new-item row get fixed colours and skip every later
                // rule, so bookmarks and selection never tint them.
                if (e.RowHandle == GridControl.AutoFilterRowHandle)
                {
                    e.Appearance.BackColor = Color.Cornsilk;
                    return;
                }
                if (e.RowHandle == GridControl.NewItemRowHandle)
                {
                    e.Appearance.BackColor = Color.Azure;
                    return;
                }
                // When alternation is off every row counts as odd, so all rows use the second
                // colour of each pair below.
                bool even = _alternateColors ? (e.RowHandle % 2 == 0) : false;
                Color focusedColor = even ? Color.FromKnownColor(KnownColor.SkyBlue) : Color.FromKnownColor(KnownColor.LightBlue);
                Color standardColor = even ? MainView.PaintAppearance.EvenRow.BackColor : Color.FromKnownColor(KnownColor.Window);
                Color calculatedColor = even ? Color.FromArgb(208, 240, 192) : Color.Honeydew;
                Color readOnlyColor = even ? Color.Linen : Color.SeaShell;
                Color bookmarkColor = even ? Color.AntiqueWhite : Color.OldLace;
                // A negative bookmark class means the row has no bookmark; any value of zero or
                // above selects bookmarkColor.
                int bookmarkClass = _bookmarkManager.GetBookmarkClass(e.RowHandle);
                backgroundColor = standardColor;
                if (e.Column != null)
                {
                    // The expression check only applies to grid columns backed by a DataTable
                    // column; an unbound grid column can only be bookmarked, read-only or
                    // standard.
                    if (this.Data.Columns.Contains(e.Column.FieldName))
                        backgroundColor = bookmarkClass >= 0 ? bookmarkColor : !String.IsNullOrWhiteSpace(Data.Columns[e.Column.FieldName].Expression) ? calculatedColor : e.Column.ReadOnly ? readOnlyColor : standardColor;
                    else
                        backgroundColor = bookmarkClass >= 0 ? bookmarkColor : e.Column.ReadOnly ? readOnlyColor : standardColor;
                }
                Color strokeColor = _defaultForeColor;
                // In column selection mode the whole focused column is highlighted. Otherwise only
                // the cells the view reports as selected are highlighted.
                if (SelectionMode == SelectionModeEnum.Columns)
                {
                    if (e.Column == ((ColumnView)MainView).FocusedColumn)
                    {
                        backgroundColor = focusedColor;
                        strokeColor = Color.FromKnownColor(KnownColor.WindowText);
                    }
                }
                else
                {
                    if (MainView.IsCellSelected(e.RowHandle, e.Column))
                    {
                        backgroundColor = focusedColor;
                        strokeColor = Color.FromKnownColor(KnownColor.WindowText);
                    }

                }
                e.Appearance.BackColor = backgroundColor;
                e.Appearance.ForeColor = strokeColor;
            }
        }

        /// <summary>
        /// Runs the plugin stored in the clicked button's Tag. A button that is not a
        /// BarButtonItem, or whose Tag is not a PluginReference, does nothing.
        /// </summary>
        private void pluginItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarButtonItem item = e.Item as BarButtonItem;
            if (item == null) return;
            PluginReference pluginItem = item.Tag as PluginReference;
            if (pluginItem == null) return;
            // FinishEditing runs before ExecuteProcess; keep this order so the process starts only
            // after the editing step has been done.
            FinishEditing();
            ExecuteProcess(pluginItem);
        }

        //event handlers
        private void pivotTableBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreatePivotTable();
        }

        /// <summary>
        /// Asks for confirmation only when the sheet is Modified, activating the form first so the
        /// prompt refers to the visible window. Answering No cancels the close.
        /// </summary>
        private void Worksheet_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Modified)
            {
                Activate();
                if (!Host.YesNo(Resources.Strings.WorksheetModifiedCloseWarning, Title)) { e.Cancel = true; return; }
            }
            // The save point manager is disposed only if the close goes ahead. Checking e.Cancel
            // also covers a cancel set by something other than the prompt above. The field is
            // nulled so later handlers cannot reuse the disposed object.
            if (!e.Cancel)
            {
                if (_savePointManager != null)
                {
                    _savePointManager.Dispose();
                    _savePointManager = null;
                }
            }
        }

        /// <summary>
        /// The data-table handlers below share one rule: with events off they change nothing
        /// visible, and otherwise they set Modified.
        /// </summary>
        private void _data_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            if (!_eventsOn) return;
            Modified = true;
        }

        private void _data_TableCleared(object sender, DataTableClearEventArgs e)
        {
            if (!_eventsOn) return;
            Modified = true;
        }

        private void _data_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            // The tracker is updated before the _eventsOn check, so deleted rows leave the change
            // tracker even during bulk operations run with events off.
            _changeTracker.Remove(e.Row);
            if (!_eventsOn) return;
            Modified = true;
        }

        /// <summary>
        /// Rebuilding changed columns is skipped while a populate pass is already running, so
        /// PopulateChangedColumns is not re-entered from its own column changes.
        /// </summary>
        private void Columns_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            if (!_eventsOn) return;
            if (_populatingColumns) return;
            PopulateChangedColumns();
        }

        private void _data_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (!_eventsOn) return;
            if (_populatingColumns) return;
            Modified = true;
        }

        private void _data_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // As with deletion, the row is recorded as changed even when events are off, so the
            // change bars in the row indicator still show bulk edits.
            _changeTracker.Add(e.Row);
            if (!_eventsOn) return;
            if (_populatingColumns) return;
            Modified = true;
        }

        private void gridView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (!_eventsOn) return;
            if (_populatingColumns) return;
            Modified = true;
        }

        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // GetDataRow returns null for handles with no data row; the tracker is still called
            // with that value, but the validation error is cleared only for a real row.
            DataRow dr = ((ColumnView)MainView).GetDataRow(e.RowHandle);
            _changeTracker.Add(dr);
            if (!_eventsOn) return;
            if (_populatingColumns) return;
            Modified = true;
            if (dr != null) ClearValidationError(dr, Data.Columns[e.Column.FieldName]);
        }

        /// <summary>
        /// Marks the cell and column selections as changed and refreshes the context buttons. It
        /// then raises FocusedColumnChanged for listeners outside the form.
        /// </summary>
        private void gridView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (!_eventsOn) return;
            _selectedCellsChanged = true;
            _selectedColumnsChanged = true;
            if (SelectionMode == SelectionModeEnum.Columns)
            {
                // Each increment is undone straight away, so MinWidth ends where it started; only
                // the two property writes on the new and the previous focused column take effect.
                if (e.FocusedColumn != null) { e.FocusedColumn.MinWidth++; e.FocusedColumn.MinWidth--; }
                if (e.PrevFocusedColumn != null) { e.PrevFocusedColumn.MinWidth++; e.PrevFocusedColumn.MinWidth--; }
            }
            UpdateContextsCheckButtons();
            if (FocusedColumnChanged != null) FocusedColumnChanged(this, new EventArgs());
        }

        private void expandAllBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainView.ExpandAllGroups();
        }

        private void collapseAllBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainView.CollapseAllGroups();
        }

        private void ungroupAllBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Setting GroupIndex to -1 on every column removes all grouping at once.
            foreach (GridColumn c in MainView.Columns)
                c.GroupIndex = -1;
        }

        private void freeScrollingBarCheckItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This handler and the next two apply the same fixed style to every selected column,
            // not just the focused one.
            foreach (IColumn c in SelectedColumns)
                c.GridColumn.Fixed = FixedStyle.None;
        }

        private void fixedToLeftBarCheckItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (IColumn c in SelectedColumns)
                c.GridColumn.Fixed = FixedStyle.Left;
        }

        private void fixedToRightBarCheckItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (IColumn c in SelectedColumns)
                c.GridColumn.Fixed = FixedStyle.Right;
        }

        private void newItemRowBarCheckItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The new-item row is shown at the bottom when checked and hidden otherwise.
            MainView.OptionsView.NewItemRowPosition = newItemRowBarCheckItem.Checked ? NewItemRowPosition.Bottom : NewItemRowPosition.None;
        }

        private void autoFilterRowBarCheckItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainView.OptionsView.ShowAutoFilterRow = autoFilterRowBarCheckItem.Checked;
        }

        private void groupByRowBarCheckItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainView.OptionsView.ShowGroupPanel = groupByRowBarCheckItem.Checked;
        }

        private void autoWidthBarCheckItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainView.OptionsView.ColumnAutoWidth = autoWidthBarCheckItem.Checked;
        }

        private void alternatingColorsBarCheckItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the flag changes here; the Invalidate call is what makes CustomDrawCell repaint
            // with the new colour pairs.
            _alternateColors = alternatingColorsBarCheckItem.Checked;
            MainView.Invalidate();
        }

        /// <summary>
        /// The chooser button's Down state drives the customization form. The two handlers below
        /// push the form's own show and hide back into the button, so both stay in step however the
        /// form is opened or closed.
        /// </summary>
        private void columnChooserBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (columnChooserBarButtonItem.Down) MainView.ShowCustomization();
            else MainView.HideCustomization();
        }

        private void gridView_ShowCustomizationForm(object sender, EventArgs e)
        {
            columnChooserBarButtonItem.Down = true;
        }

        private void gridView_HideCustomizationForm(object sender, EventArgs e)
        {
            columnChooserBarButtonItem.Down = false;
        }

        private void setBookmarkPopupControlContainer_Popup(object sender, EventArgs e)
        {
            PopulateBookmarkImageListBox(setBookmarkImageListBoxControl);
        }

        /// <summary>
        /// Fills a list box with one item per bookmark image, where item i uses image i, so list
        /// position and bookmark class match. The items are cleared first so repeated popups do not
        /// add duplicates. EndUpdate sits in finally so the list repaints again even if filling
        /// fails.
        /// </summary>
        private static void PopulateBookmarkImageListBox(ImageListBoxControl listBox)
        {
            if (listBox == null) return;
            listBox.BeginUpdate();
            try
            {
                listBox.Items.Clear();
                listBox.ImageList = BookmarkManager.BookmarkImages;
                for (int i = 0; i < BookmarkManager.BookmarkImages.Images.Count; i++)
                    listBox.Items.Add(" ", i);
            }
            finally
            {
                listBox.EndUpdate();
            }
            
        }

        private void selectBookmarksPopupControlContainer_Popup(object sender, EventArgs e)
        {
            PopulateBookmarkImageListBox(selectBookmarksImageListBoxControl);
            // SelectedIndex -1 opens the popup with nothing chosen, so no bookmark class is picked
            // until the user clicks one.
            selectBookmarksImageListBoxControl.SelectedIndex = -1;
        }


        /// <summary>
        /// Paints the default indicator, then adds the row's bookmark icon, a change bar along the
        /// left edge, and the row number. Setting Handled stops the grid from painting over the
        /// result.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!_eventsOn) return;
            if (!e.Info.IsRowIndicator) return;
            e.Painter.DrawObject(e.Info);
            DataRow dr = null;
            // Negative handles, such as group rows and the special rows, have no DataRow and get
            // no icon or change bar.
            if (e.RowHandle >= 0) dr = ((ColumnView)MainView).GetDataRow(e.RowHandle);
            bool hasBookmarks = _bookmarkManager.HasBookmarks;
            if (dr != null)
            {
                if (hasBookmarks)
                {
                    if (_bookmarkManager.ContainsRow(dr))
                    {
                        int bookmarkClass = _bookmarkManager.GetBookmarkClass(dr);
                        // The bookmark class is used directly as the index into the shared image
                        // list; the icon is drawn 16 by 16 at 20 pixels into the indicator.
                        if (bookmarkClass >= 0)
                            e.Graphics.DrawImage(BookmarkManager.BookmarkImages.Images[bookmarkClass], e.Info.Bounds.X + 20, e.Info.Bounds.Y + 1, 16, 16);
                    }
                }
                if (_trackChanges)
                {
                    TrackerTypeEnum changeTracker = _changeTracker.GetTrackerType(dr);
                    // Two cases get a mark: TrackerTypeEnum.All draws the bar with the
                    // since-last-save pen and Session with the in-session pen; any other value
                    // draws nothing.
                    if (changeTracker == TrackerTypeEnum.All)                        
                        e.Graphics.DrawLine(_changesSinceLastSavePen, 0, e.Info.Bounds.Bottom, 0, e.Info.Bounds.Top);
                    else if (changeTracker == TrackerTypeEnum.Session)
                        e.Graphics.DrawLine(_changesInSessionPen, 0, e.Info.Bounds.Bottom, 0, e.Info.Bounds.Top);
                }
            }

            if (_rowNumbering && e.RowHandle >= 0 && _lineNumberFont != null)
            {
                // The number moves 20 pixels further right whenever any bookmark exists, so it
                // sits beside the icon column rather than on it. Handle 0 is shown as 1.
                int x = e.Info.Bounds.X + 20 + (hasBookmarks ? 20 : 0);
                e.Graphics.DrawString((e.RowHandle + 1).ToString(), _lineNumberFont, _lineNumberBrush, x, e.Info.Bounds.Y + 4);
            }
            SetIndicatorWidth();
            e.Handled = true;
        }

        private void rowNumbersBarCheckItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            _rowNumbering = rowNumbersBarCheckItem.Checked;
            // The indicator width is recalculated so that showing or hiding numbers changes the
            // space left for them.
            SetIndicatorWidth();
            MainGrid.Invalidate();
        }

        private void gridView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A left click on a column header turns on multi-select and selects every row in
                // the view.
                GridHitInfo hitInfo = gridView.CalcHitInfo(e.Location);
                if (hitInfo.HitTest == GridHitTest.Column)
                {
                    gridView.OptionsSelection.MultiSelect = true;
                    gridView.SelectAll();
                }
            }
        }

        private void setBookmarkImageListBoxControl_Click(object sender, EventArgs e)
        {
            // The clicked item's ImageIndex is the bookmark class to apply. Clicks that land on no
            // item or on an item without an image are ignored.
            if (setBookmarkImageListBoxControl.SelectedIndex < 0) return;
            int imageIndex = setBookmarkImageListBoxControl.Items[setBookmarkImageListBoxControl.SelectedIndex].ImageIndex;
            if (imageIndex < 0) return;
            EventsOff();    
            try
            {
                foreach (IRow r in SelectedRows)
                {
                    DataRow dr = r.DRow;
                    if (dr != null)
                    {
                        // Any existing bookmark is removed before adding, so a row that already
                        // has a class ends up with the newly chosen one.
                        if (_bookmarkManager.ContainsRow(dr)) _bookmarkManager.Remove(dr);
                        _bookmarkManager.Add(dr, imageIndex);
                    }
                }
                SetIndicatorWidth();
            }
            finally
            {
                // EventsOn sits in finally so events come back on even if bookmarking a row
                // throws. The popup is hidden only after a run that completes.
                EventsOn();
            }
            setBookmarkPopupControlContainer.HidePopup();
        }

        private void clearAllBookmarksSimpleButton_Click(object sender, EventArgs e)
        {
            setBookmarkPopupControlContainer.HidePopup();
            if (_bookmarkManager.HasBookmarks)
            {
                // Clearing needs confirmation and is skipped when no bookmarks exist. The
                // indicator is resized afterwards because the icon column is no longer needed.
                if (!Host.YesNo("Are you sure you want to clear all bookmarks?")) return;
                _bookmarkManager.Clear();
                SetIndicatorWidth();
                MainGrid.Refresh();
            }
        }

        private void selectAllBookmarksSimpleButton_Click(object sender, EventArgs e)
        {
            // Bookmark selection works on whole rows, so these buttons switch to row selection
            // mode before changing which classes are chosen.
            SelectionMode = SelectionModeEnum.Rows;
            selectBookmarksImageListBoxControl.SelectAll();
            selectBookmarksPopupControlContainer.HidePopup();
        }

        private void clearAllSelectedBookmarksSimpleButton_Click(object sender, EventArgs e)
        {
            SelectionMode = SelectionModeEnum.Rows;
            selectBookmarksImageListBoxControl.UnSelectAll();
            selectBookmarksPopupControlContainer.HidePopup();
            BuiltInProcesses.SelectNone();
        }

        private void selectUnbookmarkedSimpleButton_Click(object sender, EventArgs e)
        {
            SelectionMode = SelectionModeEnum.Rows;
            selectBookmarksImageListBoxControl.UnSelectAll();
            selectBookmarksPopupControlContainer.HidePopup();
            Bookmarks.SelectAllUnbookmarkedRows();
        }

        /// <summary>
        /// Turns the chosen list items into bookmark classes and selects the matching rows. For
        /// example, choosing the second and fourth items passes {1, 3}. Choosing nothing passes an
        /// empty array.
        /// </summary>
        private void selectBookmarksImageListBoxControl_SelectedValueChanged(object sender, EventArgs e)
        {
            List<int> selectedIndices = new List<int>();
            for (int i = 0; i < selectBookmarksImageListBoxControl.SelectedIndices.Count; i++)
                selectedIndices.Add(selectBookmarksImageListBoxControl.Items[selectBookmarksImageListBoxControl.SelectedIndices[i]].ImageIndex);
            Bookmarks.SelectBookmarkedRows(selectedIndices.ToArray());
        }

        private void clearDataBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClearSelectedData();
        }



        /// <summary>
        /// On first show, focuses the grid and activates save points. An empty table opens the
        /// schema ribbon page with the add-column link shown; otherwise the columns are
        /// best-fitted.
        /// </summary>
        private void Worksheet_Shown(object sender, EventArgs e)
        {
            gridView.Focus();
            _savePointManager.Active = true;
            if (this.Data.Columns.Count == 0)
            {
                Host.ShowRibbonPage("Schema and Data");
                ShowAddColumnStrategy(true);
            }
            else
            {
                ShowAddColumnStrategy(false);
                MainView.BestFitColumns();
            }
            UpdateContexts2();
            ToggleViewMode(ViewModeEnum.Design);
            // Pivot tables and every save point command are shown only when the licence reports
            // trial or pro mode, and are hidden entirely otherwise.
            bool licenseValid = Host.Licence.TrialOrProMode;
            pivotBarCheckItem.Visibility = licenseValid ? BarItemVisibility.Always : BarItemVisibility.Never;
            automaticSavePointsBarCheckItem.Visibility = licenseValid ? BarItemVisibility.Always : BarItemVisibility.Never;
            createSavePointBarButtonItem.Visibility = licenseValid ? BarItemVisibility.Always : BarItemVisibility.Never;
            commitAllChangesBarButtonItem.Visibility = licenseValid ? BarItemVisibility.Always : BarItemVisibility.Never;
            stepBackwardsBarButtonItem.Visibility = licenseValid ? BarItemVisibility.Always : BarItemVisibility.Never;
            stepForwardsBarButtonItem.Visibility = licenseValid ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        private void ShowAddColumnStrategy(bool show)
        {
            if (show)
            {
                addColumnHyperlinkLabelControl.Show();
            }
            else addColumnHyperlinkLabelControl.Hide();
        }

        /// <summary>
        /// The list is filled only on first popup, since later the items already exist.
        /// Bookmarks.Filter is reset to null at that point, which CustomRowFilter treats as showing
        /// every row.
        /// </summary>
        private void showBookmarksPopupControlContainer_Popup(object sender, EventArgs e)
        {
            if (showBookmarksImageListBoxControl.Items.Count < 1)
            {
                PopulateBookmarkImageListBox(showBookmarksImageListBoxControl);
                showBookmarksImageListBoxControl.SelectedIndex = -1;
                Bookmarks.Filter = null;
            }
        }

        private void showBookmarksImageListBoxControl_SelectedValueChanged(object sender, EventArgs e)
        {
            List<int> selectedIndices = new List<int>();
            for (int i = 0; i < showBookmarksImageListBoxControl.SelectedIndices.Count; i++)
                selectedIndices.Add(showBookmarksImageListBoxControl.Items[showBookmarksImageListBoxControl.SelectedIndices[i]].ImageIndex);
            // The chosen classes become the show filter that gridView_CustomRowFilter applies.
            Bookmarks.ShowBookmarkedRows(selectedIndices.ToArray());
        }

        private void showAllBookmarksSimpleButton_Click(object sender, EventArgs e)
        {
            showBookmarksImageListBoxControl.SelectAll();
            showBookmarksPopupControlContainer.HidePopup();
        }

        private void clearAllShownBookmarksSimpleButton_Click(object sender, EventArgs e)
        {
            showBookmarksImageListBoxControl.UnSelectAll();
            showBookmarksPopupControlContainer.HidePopup();
        }

        private void showUnbookmarkedSimpleButton_Click(object sender, EventArgs e)
        {
            showBookmarksImageListBoxControl.UnSelectAll();
            showBookmarksPopupControlContainer.HidePopup();
            Bookmarks.ShowAllUnbookmarkedRows();
        }




        

        /// <summary>
        /// Hides rows according to Bookmarks.Filter. A null or empty filter hides nothing. A filter
        /// of exactly {-1} hides every bookmarked row. Any other filter shows only rows whose
        /// bookmark class is in it. For example, with {0, 2} a class 2 row stays visible, while a
        /// class 1 row and an unbookmarked row are hidden. Rows left with Handled unset fall back
        /// to the grid's own filtering.
        /// </summary>
        private void gridView_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (Bookmarks == null) return;
            if (Bookmarks.Filter == null || Bookmarks.Filter.Length < 1) return;
            if (e.ListSourceRow < 0) return;
            // The list-source row is mapped back to its DataRow so the bookmark manager, which is
            // keyed by DataRow, can be asked about it.
            DataRowView drv = ((ColumnView)MainView).DataController.GetListSourceRow(e.ListSourceRow) as DataRowView;
            DataRow dr = drv != null ? drv.Row : null;
            if (Bookmarks.Filter.Length == 1 && Bookmarks.Filter[0] == -1)
            {
                if (e.ListSourceRow >= 0)
                {
                    if (_bookmarkManager.ContainsRow(dr))
                    {
                        e.Visible = false;
                        e.Handled = true;
                    }
                }
            }
            else
            {
                if (_bookmarkManager.ContainsRow(dr))
                {
                    // The indexer returns the row's bookmark class, the same value the filter
                    // holds.
                    int i = _bookmarkManager[dr];
                    if (!Bookmarks.Filter.Contains(i))
                    {
                        e.Visible = false;
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Visible = false;
                    e.Handled = true;
                }
            }
        }

        private void moveCopyBookmarksPopupControlContainer_Popup(object sender, EventArgs e)
        {
            PopulateBookmarkImageListBox(moveCopyBookmarksImageListBoxControl);
            moveCopyBookmarksImageListBoxControl.SelectedIndex = -1;
        }

        /// <summary>
        /// Choosing classes in the move/copy popup selects the matching rows, so the user sees what
        /// will be moved or copied.
        /// </summary>
        private void moveCopyBookmarksImageListBoxControl_SelectedValueChanged(object sender, EventArgs e)
        {
            List<int> selectedIndices = new List<int>();
            for (int i = 0; i < moveCopyBookmarksImageListBoxControl.SelectedIndices.Count; i++)
                selectedIndices.Add(moveCopyBookmarksImageListBoxControl.Items[moveCopyBookmarksImageListBoxControl.SelectedIndices[i]].ImageIndex);
            Bookmarks.SelectBookmarkedRows(selectedIndices.ToArray());
        }

        private void selectAllToMoveCopySimpleButton_Click(object sender, EventArgs e)
        {
            moveCopyBookmarksImageListBoxControl.SelectAll();
        }

        private void clearAllToMoveCopySimpleButton_Click(object sender, EventArgs e)
        {
            moveCopyBookmarksImageListBoxControl.UnSelectAll();
        }

        private void selectUnbookmarkedToMoveCopySimpleButton_Click(object sender, EventArgs e)
        {
            moveCopyBookmarksImageListBoxControl.UnSelectAll();
            Bookmarks.SelectAllUnbookmarkedRows();
        }

        /// <summary>
        /// Moving needs a non-empty class list and a confirmation. The true argument marks this as
        /// a move, while the copy button below passes false and asks nothing.
        /// </summary>
        private void moveBookmarksSimpleButton_Click(object sender, EventArgs e)
        {
            int[] bookmarks = GetMoveCopyBookmarkList();
            if (bookmarks == null || bookmarks.Length < 1)
                return;
            moveCopyBookmarksPopupControlContainer.HidePopup();
            if (!Host.YesNo("Are you sure you want to move the matching rows to a new worksheet?")) return;
            _bookmarkManager.CopyBookmarkedRowsToNewWorksheet(bookmarks, true);
        }

        private void copyBookmarksSimpleButton_Click(object sender, EventArgs e)
        {
            _bookmarkManager.CopyBookmarkedRowsToNewWorksheet(GetMoveCopyBookmarkList(), false);
        }
      

        /// <summary>
        /// Removes the bookmark from each selected row that has one. Events are off during the loop
        /// and are restored in finally.
        /// </summary>
        private void clearBookmarkSimpleButton_Click(object sender, EventArgs e)
        {
            EventsOff();
            try
            {
                foreach (IRow r in SelectedRows)
                {
                    if (_bookmarkManager.ContainsRow(r.DRow))
                        _bookmarkManager.Remove(r.DRow);
                }
            }
            finally
            {
                EventsOn();
            }
        }

        private void previousBookmarkBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Bookmarks.GotoLastBookmark();
        }

        private void nextBookmarkBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Bookmarks.GotoNextBookmark();
        }

        private void undoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // StepBackwards and StepForwards return the table to show, or null when there is
            // nothing to load; only a non-null table replaces the grid's data.
            DataTable dt = _savePointManager.StepBackwards();
            if (dt != null) SetDataTable(dt, false, String.Empty);
        }

        private void redoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataTable dt = _savePointManager.StepForwards();
            if (dt != null) SetDataTable(dt, false, String.Empty);
        }

        private void gridlineBarCheckItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // One check item controls both horizontal and vertical grid lines together.
            MainView.OptionsView.ShowHorizontalLines = gridlineBarCheckItem.Checked ? DefaultBoolean.True : DefaultBoolean.False;
            MainView.OptionsView.ShowVerticalLines = gridlineBarCheckItem.Checked ? DefaultBoolean.True : DefaultBoolean.False;
        }

        /// <summary>
        /// Undo, new save point and rollback all end in the same refresh of the save point
        /// commands' state.
        /// </summary>
        private void _savePointManager_Undone(object sender, EventArgs e)
        {
            UpdateContextsSavePoints();
        }

        private void _savePointManager_SavepointCreated(object sender, EventArgs e)
        {
            UpdateContextsSavePoints();
        }

        private void _savePointManager_Rolledback(object sender, EventArgs e)
        {
            UpdateContextsSavePoints();
        }
    }
}
