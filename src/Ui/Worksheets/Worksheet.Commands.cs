/*
 * Worksheet command handlers: ribbon, keyboard, mouse and spell-checker events are routed to the
 * worksheet's editing, selection, save-point, view-mode and export operations. Static helpers open
 * a file into a new worksheet, or reuse one already open on the same file, and read tab-separated
 * clipboard text into a table. PopulateChangedColumns brings the grid's columns into line with the
 * data table and raises _updatePivotFields, which ToggleViewMode consumes the next time the pivot
 * view is shown. GatherContextFlags combines view mode, focus, selection and data state into one
 * set of flags for the host's context-sensitive commands.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ZENBERA.Utils.Strings;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using SyneLia.DataTools.Engine.Data;
using SyneLia.DataTools.Engine.Plugins;
using SyneLia.DataTools.Exceptions;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Ui.RecentFiles;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.DataProviders;
using DevExpress.XtraBars;
using DevExpress.XtraSpellChecker;
using System.Diagnostics;
using DevExpress.XtraGrid.Localization;

namespace SyneLia.DataTools.Ui.Worksheets
{
  public partial class Worksheet : BaseGridForm, IWorksheet
  {
    /// <summary>
    /// All three save-point manager events end in the same refresh, so the ribbon buttons follow
    /// the undo/redo position whichever way it moved.
    /// </summary>
    private void _savePointManager_Redone(object sender, EventArgs e)
    {
      UpdateContextsSavePoints();
    }

    private void _savePointManager_PositionMoved(object sender, EventArgs e)
    {
      UpdateContextsSavePoints();
    }

    private void _savePointManager_Cleared(object sender, EventArgs e)
    {
      UpdateContextsSavePoints();
    }

    private void bestFitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      BestFitAllColumns();
    }

    /// <summary>
    /// Marking the event handled stops the spell checker from showing its completion form.
    /// </summary>
    void spellChecker_CheckCompleteFormShowing(object sender, FormShowingEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// Cancel raises the flag that stops the spell check, and Ignore records the original word in
    /// _ignoredWords; any other operation leaves both unchanged.
    /// </summary>
    void spellChecker_AfterCheckWord(object sender, AfterCheckWordEventArgs e)
    {
      if (e.Operation == SpellCheckOperation.Cancel) _cancelSpellCheck = true;
      else if (e.Operation == SpellCheckOperation.Ignore) _ignoredWords.Add(e.OriginalWord);
    }

    /// <summary>
    /// The event arrives typed as EventArgs, so the cast is checked and the handler does nothing
    /// when it fails; only a user cancel raises the stop flag.
    /// </summary>
    void spellChecker_AfterCheck(object sender, EventArgs e)
    {
      AfterCheckEventArgs ae = e as AfterCheckEventArgs;
      if (ae == null) return;
      if (ae.Reason == StopCheckingReason.UserCancel) _cancelSpellCheck = true;
    }

    public override string ToString()
    {
      return Title;
    }

    /// <summary>
    /// Applies the same protect or unprotect setting to each selected column in turn.
    /// </summary>
    private void ProtectColumns(bool protect)
    {
      foreach (IColumn column in SelectedColumns) ProtectColumn(column, protect);
    }

    /// <summary>
    /// Commit is enabled when a step in either direction is possible, so with no save points to
    /// move between it stays disabled.
    /// </summary>
    private void UpdateContextsSavePoints()
    {
      automaticSavePointsBarCheckItem.Checked = CreateSavePointsAutomatically;
      stepBackwardsBarButtonItem.Enabled = CanStepBackwards;
      stepForwardsBarButtonItem.Enabled = CanStepForwards;
      commitAllChangesBarButtonItem.Enabled = CanStepBackwards || CanStepForwards;
    }

    /// <summary>
    /// Each flag starts true and is ANDed over the selected columns, so a button ends up down only
    /// when every selected column agrees. With no columns selected the loop never runs and all five
    /// buttons end up down. A button is written only when its state differs from the computed one.
    /// </summary>
    private void UpdateContextsCheckButtons()
    {
      bool leftFixed = true;
      bool rightFixed = true;
      bool free = true;

      bool protect = true;
      bool unprotect = true;

      foreach (IColumn column in SelectedColumns)
      {
        leftFixed = leftFixed && column.GridColumn.Fixed == FixedStyle.Left;
        rightFixed = rightFixed && column.GridColumn.Fixed == FixedStyle.Right;
        free = free && column.GridColumn.Fixed == FixedStyle.None;

        protect = protect && column.GridColumn.OptionsColumn.ReadOnly;
        unprotect = unprotect && !column.GridColumn.OptionsColumn.ReadOnly;
      }

      if (leftFixed != fixedToLeftBarCheckItem.Down) fixedToLeftBarCheckItem.Down = leftFixed;
      if (rightFixed != fixedToRightBarCheckItem.Down) fixedToRightBarCheckItem.Down = rightFixed;
      if (free != freeScrollingBarCheckItem.Down) freeScrollingBarCheckItem.Down = free;

      if (protect != protectColumnBarButtonItem.Down) protectColumnBarButtonItem.Down = protect;
      if (unprotect != unprotectColumnBarButtonItem.Down) unprotectColumnBarButtonItem.Down = unprotect;
    }

    /// <summary>
    /// The _populatingColumns guard makes a nested call return at once, and grid events stay off
    /// until the finally block, even if an exception is thrown.
    /// </summary>
    public void PopulateChangedColumns()
    {
      if (_populatingColumns) return;
      _populatingColumns = true;
      EventsOff();
      try
      {
        // Columns to drop are gathered first and removed in a second loop, because removing from
        // gridView.Columns while enumerating it would change the collection under the loop.
        List<GridColumn> remove = new List<GridColumn>();
        foreach (GridColumn column in gridView.Columns)
          if (_data.Columns[column.FieldName] == null) remove.Add(column);
        foreach (GridColumn column in remove)
        {
          if (gridView.Columns.Contains(column))
          {
            _updatePivotFields = true;
            gridView.Columns.Remove(column);
          }
        }

        // A single calc-edit repository item is shared by every new decimal column added in this
        // pass.
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
        // Only data columns with no grid column of the same field name are added. Each addition,
        // like each removal above, raises _updatePivotFields so pivot fields are retrieved again
        // the next time the pivot view is shown.
        foreach (DataColumn column in _data.Columns) if (gridView.Columns.ColumnByFieldName(column.ColumnName) == null)
          {
            GridColumn grdColumn = new GridColumn() { FieldName = column.ColumnName, Visible = true, Caption = column.ColumnName, VisibleIndex = 99999 };
            if (column.DataType == typeof(decimal)) grdColumn.ColumnEdit = repositoryItemCalcEdit;
            grdColumn.SortMode = ColumnSortMode.Custom;
            grdColumn.ShowUnboundExpressionMenu = false;
            grdColumn.FilterMode = ColumnFilterMode.DisplayText;
            gridView.Columns.Add(grdColumn);
            _updatePivotFields = true;
          }
      }
      finally
      {
        _populatingColumns = false;
        EventsOn();
      }
      // Runs after events are back on; the add-column prompt is asked for only when the data table
      // has no columns.
      ShowAddColumnStrategy(Data.Columns.Count < 1);
    }

    public override void AfterMerge()
    {
      ToggleViewMode();
    }

    public override void AfterUnMerge()
    {
      ToggleViewMode();
    }

    public DevExpress.XtraGrid.GridControl MainGrid
    {
      get
      {
        return gridControl;
      }
    }

    public GridView MainView
    {
      get
      {
        return gridView;
      }
    }

    /// <summary>
    /// Once GetUniversalName throws for any sheet, goodUniversalNames stays false for the rest of
    /// the loop, and later sheets are matched by case-insensitive comparison of the raw file names.
    /// Sheets with no filename are skipped, and the first match wins.
    /// </summary>
    static public IWorksheet FindOpenWorksheet(string filename)
    {
      if (string.IsNullOrEmpty(filename)) return null;
      bool goodUniversalNames = true;
      foreach (IWorksheet sheet in EngineApi.Host.Worksheets)
      {
        if (string.IsNullOrEmpty(sheet.Filename)) continue;
        bool match = false;
        if (goodUniversalNames)
        {
          try
          {
            match = FilesAndPaths.GetUniversalName(filename) == FilesAndPaths.GetUniversalName(sheet.Filename);
          }
          catch
          {
            goodUniversalNames = false;
            match = !string.IsNullOrEmpty(sheet.Filename) && filename.ToUpper() == sheet.Filename.ToUpper();
          }
        }
        else match = !string.IsNullOrEmpty(sheet.Filename) && filename.ToUpper() == sheet.Filename.ToUpper();
        if (match) return sheet;
      }
      return null;

    }

    /// <summary>
    /// The wait cursor is restored in the outer finally on every path. A missing or empty filename
    /// throws to the caller, but load failures are caught: the new form is closed, the exception is
    /// shown through the host, and null is returned.
    /// </summary>
    static public IWorksheet Open(string filename)
    {
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        if (string.IsNullOrEmpty(filename)) throw new ApplicationException("No filename specified");
        if (!File.Exists(filename)) throw new FileNotFoundException("File not found", filename);

        // If a worksheet already has this file open, it is activated and returned rather than
        // loaded a second time.
        IWorksheet ret = FindOpenWorksheet(filename);
        if (ret != null)
        {
          ret.MakeActive();
          return ret;
        }

        try
        {
          ret = new Worksheet();
          string gridLayout = string.Empty;
          // The load fills the new worksheet's Bookmarks and returns the saved grid layout through
          // the out parameter. The data is assigned before the worksheet is activated, and
          // Filename and GridLayout are set after that.
          DataTable dataTable = MetadataEngine.LoadData(filename, ret.Bookmarks, null, out gridLayout);
          ret.Data = dataTable;
          ret.MakeActive();
          ret.Filename = filename;
          ret.GridLayout = gridLayout;
          RecentFiles.AddRecentFile(filename);
          return ret;
        }
        catch (Exception e)
        {
          if (ret != null) ((Form)ret).Close();
          EngineApi.Host.ShowException(e);
        }
        return null;
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Each clipboard line becomes a row and each tab-separated field a string cell in columns
    /// named Field0, Field1 and so on. Columns are added as wider lines appear, so shorter rows
    /// leave later cells as DBNull. For example, "a\tb\r\nc" gives two rows: (a, b) and (c,
    /// DBNull). Null is returned when there is no data object, no text format or empty text.
    /// </summary>
    public static DataTable ClipboardData
    {
      get
      {
        IDataObject data = Clipboard.GetDataObject();
        if (data == null) return null;
        DataTable ret = new DataTable();
        if (data.GetDataPresent(DataFormats.Text))
        {
          string text = data.GetData(DataFormats.Text) as string;
          if (string.IsNullOrEmpty(text)) return null;
          // Dropping one trailing CRLF keeps the split from producing an empty final row.
          if (text.EndsWith("\r\n")) text = text.Remove(text.Length - 2, 2);
          foreach (string line in text.Replace("\r\n", "\n").Split('\n'))
          {
            string[] fields = line.Split('\t');
            while (ret.Columns.Count < fields.Length) ret.Columns.Add("Field" + ret.Columns.Count.ToString());
            DataRow row = ret.NewRow();
            for (int i = 0; i < fields.Length; i++) row[i] = fields[i];
            ret.Rows.Add(row);
          }
          return ret;
        }
        return null;
      }
    }

    /// <summary>
    /// The list is created and loaded from storage on first read. Assigning null makes the next
    /// read create and load a new list.
    /// </summary>
    public static RecentFilesList RecentFiles
    {
      get
      {
        if (_recentFilesList == null)
        {
          _recentFilesList = new RecentFilesList();
          _recentFilesList.Load();
        }
        return _recentFilesList;
      }
      set
      {
        _recentFilesList = value;
      }
    }

    private void pasteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      PasteFromClipboard();
    }

    private void cutBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      CutToClipboard();
    }

    private void copyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      CopyToClipboard();
    }

    /// <summary>
    /// Only a right-click on the row indicator opens the popup, placed at the current screen
    /// position of the mouse.
    /// </summary>
    private void gridView_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        GridHitInfo hi = gridView.CalcHitInfo(e.Location);
        if (hi.HitTest == GridHitTest.RowIndicator)
        {
          gridPopupMenu.ShowPopup(Control.MousePosition);
        }
      }

    }

    private void selectColumnBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      SelectFocusedColumn();
    }

    private void SelectFocusedColumn()
    {
      SelectionMode = SelectionModeEnum.Column;
    }

    private void selectRowBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      SelectFocusedRow();
    }

    /// <summary>
    /// In column mode the focused row handle is captured, the mode is switched to row selection and
    /// that row is selected. In any other mode the current selected rows are selected again.
    /// </summary>
    private void SelectFocusedRow()
    {
      if (SelectionMode == SelectionModeEnum.Column)
      {
        int focusedRow = MainView.FocusedRowHandle;
        SelectionMode = SelectionModeEnum.RowOrdinal;
        MainView.SelectRow(focusedRow);
      }
      else SelectRows(SelectedRows);
    }

    /// <summary>
    /// Flags are ORed onto the base class result. For example, a focused DateTime column gives both
    /// DateColumnSelected and BlankColumnSelected, because every non-string column counts as
    /// blank-selectable.
    /// </summary>
    public override ContextFlagsEnum GatherContextFlags()
    {
      ContextFlagsEnum ret = base.GatherContextFlags();

      if (_viewMode == ViewModeEnum.Worksheet) ret |= ContextFlagsEnum.ShowWorksheetOptions;
      else if (_viewMode == ViewModeEnum.PivotGrid) ret |= ContextFlagsEnum.ShowPivotOptions;

      if (Modified) ret |= ContextFlagsEnum.WorksheetModified;

      if (MainView.VisibleColumns.Count > 0) ret |= ContextFlagsEnum.WorksheetHasColumns;
      if (MainView.DataRowCount > 0) ret |= ContextFlagsEnum.WorksheetHasRows;

      GridColumn gc = MainView.FocusedColumn;
      if (gc != null) ret |= ContextFlagsEnum.ColumnSelected;

      if (gc != null)
      {
        if (gc.ColumnType == typeof(string)) ret |= ContextFlagsEnum.StringColumnSelected; // String
        else if (gc.ColumnType == typeof(DateTime)) ret |= ContextFlagsEnum.DateColumnSelected; // Date
        else if (gc.ColumnType == typeof(Boolean)) ret |= ContextFlagsEnum.BoolColumnSelected; // Boolean
        else if (gc.ColumnType == typeof(decimal)) ret |= ContextFlagsEnum.NumberColumnSelected; // Number
        if (gc.ColumnType != typeof(string)) ret |= ContextFlagsEnum.BlankColumnSelected; // Blank
      }

      if (MainView.FocusedRowHandle >= 0) ret |= ContextFlagsEnum.RowSelected;

      //Gather 'Selection' stuff
      if (SelectionMode == SelectionModeEnum.Column)
      {
        ret |= ContextFlagsEnum.SelectingColumns;
        // In column mode CanSelectRow needs a focused column and a grid with both rows and visible
        // columns; in row mode it needs only a focused row and a focused column.
        if ((ret & (ContextFlagsEnum.ColumnSelected | ContextFlagsEnum.WorksheetHasRows | ContextFlagsEnum.WorksheetHasColumns)) == (ContextFlagsEnum.ColumnSelected | ContextFlagsEnum.WorksheetHasRows | ContextFlagsEnum.WorksheetHasColumns))
          ret |= ContextFlagsEnum.CanSelectRow;
      }
      else
      {
        ret |= ContextFlagsEnum.SelectingRows;
        if ((ret & (ContextFlagsEnum.RowSelected | ContextFlagsEnum.ColumnSelected)) == (ContextFlagsEnum.RowSelected | ContextFlagsEnum.ColumnSelected))
          ret |= ContextFlagsEnum.CanSelectRow;
      }

      //Identify data errors
      if (Data.HasErrors) ret |= ContextFlagsEnum.DataErrorsPresent;

      //view save points
      if (Bookmarks.HasBookmarks) ret |= ContextFlagsEnum.ViewSavePoints;

      //Find active filter
      if (MainView.ActiveFilterEnabled) ret |= ContextFlagsEnum.ActiveFilter;

      return ret;
    }

    private void gridView_ColumnFilterChanged(object sender, EventArgs e)
    {
    }

    private void summaryRowBarCheckItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MainView.OptionsView.ShowFooter = summaryRowBarCheckItem.Checked;
    }

    public event EventHandler FocusedColumnChanged;

    private void worksheetBarCheckItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ToggleViewMode();
    }

    private void pivotBarCheckItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ToggleViewMode();
    }

    /// <summary>
    /// A checked worksheet button takes precedence over the pivot button, and with neither checked
    /// the worksheet view is used.
    /// </summary>
    void ToggleViewMode()
    {
      if (worksheetBarCheckItem.Checked) ToggleViewMode(ViewModeEnum.Worksheet);
      else if (pivotBarCheckItem.Checked) ToggleViewMode(ViewModeEnum.PivotGrid);
      else ToggleViewMode(ViewModeEnum.Worksheet);
    }

    /// <summary>
    /// Unless the licence type is Evaluation or has the numeric value 999, the requested mode is
    /// replaced with Worksheet, so the pivot view can only appear under those two licence types.
    /// </summary>
    void ToggleViewMode(ViewModeEnum viewMode)
    {
      if (Host.Licence.LicenceType != LicenceTypeEnum.Evaluation && (int)Host.Licence.LicenceType != 999) viewMode = ViewModeEnum.Worksheet;
      _viewMode = viewMode;
      gridControl.Visible = viewMode == ViewModeEnum.Worksheet;
      pivotGridControl.Visible = viewMode == ViewModeEnum.PivotGrid;

      if (pivotGridControl.Visible)
      {
        Host.ShowRibbonCategory("PivotGrid", "PivotGrid");
        pivotGridRibbonPage.Visible = true;
        // The pivot grid is bound to Data only while it is visible and is unbound when hidden.
        // Fields are retrieved again only when column changes have raised _updatePivotFields, and
        // the flag is cleared afterwards.
        pivotGridControl.DataSource = Data;
        if (_updatePivotFields)
        {
          pivotGridControl.RetrieveFields();
          _updatePivotFields = false;
        }
        pivotGridControl.RefreshData();
      }
      else
      {
        Host.HideRibbonCategory("PivotGrid", "PivotGrid");
        pivotGridRibbonPage.Visible = false;
        pivotGridControl.DataSource = null;
      }
    }

    private void pivotGridRibbonPage_ItemLinksChanged(object sender, LinkChangedEventArgs e)
    {
    }

    private void pivotGridPrintPreviewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ShowPrintPreview();
    }

    private void pivotGridPrintBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Print();
    }

    private void Worksheet_Activated(object sender, EventArgs e)
    {
      ToggleViewMode();
    }

    private void addColumnHyperlinkLabelControl_Click(object sender, EventArgs e)
    {
      BuiltInProcesses.SchemaColumnsAdd();
    }

    private void bestFitBarButtonItem_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Runs the plugin process registered under this name, passing this worksheet as its context.
      PluginManager.GetProcess<ComplexProcess>("DataTools.View.GroupsAndLayout.BestFit", this).Process();
    }

    /// <summary>
    /// Only raises the two change flags; nothing in this handler works out the new selection.
    /// </summary>
    private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      _selectedCellsChanged = true;
      _selectedColumnsChanged = true;
    }

    private void gridView_KeyPress(object sender, KeyPressEventArgs e)
    {
    }
    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, best fit runs for Control with Oemplus, or for key
    /// value 107 with Control. The key press is then suppressed.
    /// </summary>
    private void gridView_KeyDown(object sender, KeyEventArgs e)
    {
      if (((e.KeyData & Keys.Control) == Keys.Control) && e.KeyCode == Keys.Oemplus || ((e.KeyValue == 107) && ((e.KeyData & Keys.Control) == Keys.Control)))
      {
        BestFitAllColumns();
        e.SuppressKeyPress = true;
      }
    }

    /// <summary>
    /// F12 always triggers SaveAs. Ctrl+V, Ctrl+C and Ctrl+X go to the worksheet's clipboard
    /// methods only when the grid has focus and no cell editor is active, so keys typed while
    /// editing a cell are left to the editor.
    /// </summary>
    private void Worksheet_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F12)
      {
        SaveAs();
        e.SuppressKeyPress = true;
      }
      else if (e.KeyCode == Keys.V && (e.Modifiers & Keys.Control) == Keys.Control)
      {
        if (MainGrid.Focused && !MainView.IsEditing && !MainView.IsEditorFocused)
        {
          PasteFromClipboard();
          e.SuppressKeyPress = true;
        }
      }
      else if (e.KeyCode == Keys.C && (e.Modifiers & Keys.Control) == Keys.Control)
      {
        if (MainGrid.Focused && !MainView.IsEditing && !MainView.IsEditorFocused)
        {
          CopyToClipboard();
          e.SuppressKeyPress = true;
        }
      }
      else if (e.KeyCode == Keys.X && (e.Modifiers & Keys.Control) == Keys.Control)
      {
        if (MainGrid.Focused && !MainView.IsEditing && !MainView.IsEditorFocused)
        {
          CutToClipboard();
          e.SuppressKeyPress = true;
        }
      }
    }

    private void automaticSavePointsBarCheckItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      CreateSavePointsAutomatically = automaticSavePointsBarCheckItem.Checked;
    }

    private void createSavePointBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      SavePoint();
    }

    private void commitAllChangesBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Committing asks for confirmation first, because after it save points can no longer be
      // stepped through.
      if (Host.YesNo("Are you sure you want to commit all Save Points? You will not be able to step forwards or backwards after committing.", "Save Points", true, true))
        CommitAllChanges();
    }

    private void exportPivotAsImageBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      using (SaveFileDialog dialog = new SaveFileDialog() { Filter = "JPG Files (*.jpg)|*.jpg|PNG Files (*.png)|*.png|Bitmap Files (*.bmp)|*.bmp|All files (*.*)|*.*" })
      {
        if (dialog.ShowDialog() == DialogResult.OK)
        {
          ImageFormat format;
          // The format comes from the chosen file's extension: .png and .bmp map directly, and any
          // other extension, including .jpg or an unknown one, is written as JPEG.
          switch (Path.GetExtension(dialog.FileName).ToUpper())
          {
            case ".PNG": format = ImageFormat.Png; break;
            case ".BMP": format = ImageFormat.Bmp; break;
            default: format = ImageFormat.Jpeg; break;
          }
          pivotGridControl.ExportToImage(dialog.FileName, new ImageExportOptions() { Format = format });
        }
      }
    }

    private void exportPivotAsPdfBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      using (SaveFileDialog dialog = new SaveFileDialog() { Filter = "Adobe PDF Files (*.pdf)|*.pdf|All files (*.*)|*.*" })
      {
        if (dialog.ShowDialog() == DialogResult.OK)
          pivotGridControl.ExportToPdf(dialog.FileName);
      }
    }

    private void exportPivotAsExcelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      using (SaveFileDialog dialog = new SaveFileDialog() { Filter = "Excel 97-2003 Files (*.xls)|*.xls|Excel 2007-2010 Files (*.xlsx)|*.xlsx|All files (*.*)|*.*" })
      {
        // A name ending in XLSX, in any case, is written as xlsx; every other name is written in
        // the older xls format.
        if (dialog.ShowDialog() == DialogResult.OK)
          if (Path.GetExtension(dialog.FileName).ToUpper().EndsWith("XLSX")) pivotGridControl.ExportToXlsx(dialog.FileName);
          else pivotGridControl.ExportToXls(dialog.FileName);
      }
    }

    private void exportPivotAsHtmlBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      using (SaveFileDialog dialog = new SaveFileDialog() { Filter = "HTML Files (*.html)|*.html|HTM Files (*.htm)|*.htm|All files (*.*)|*.*" })
      {
        if (dialog.ShowDialog() == DialogResult.OK)
          pivotGridControl.ExportToHtml(dialog.FileName, new HtmlExportOptions() { ExportMode = HtmlExportMode.SingleFile });
      }
    }

    private void exportPivotAsTextBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      using (SaveFileDialog dialog = new SaveFileDialog() { Filter = "Text Files (*.txt)|*.txt|All files (*.*)|*.*" })
      {
        if (dialog.ShowDialog() == DialogResult.OK)
          pivotGridControl.ExportToText(dialog.FileName);
      }
    }

    private void exportPivotAsCsvBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      using (SaveFileDialog dialog = new SaveFileDialog() { Filter = "CSV Files (*.csv)|*.csv|All files (*.*)|*.*" })
      {
        if (dialog.ShowDialog() == DialogResult.OK)
          pivotGridControl.ExportToCsv(dialog.FileName);
      }
    }

    private void trackChangesBarCheckItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      TrackChanges = trackChangesBarCheckItem.Checked;
    }

    /// <summary>
    /// The grid's built-in Blanks and Non Blanks items, found by comparing against their localized
    /// captions, are replaced with custom filters that treat empty strings like nulls. For a column
    /// named Name, the blanks filter becomes "[Name] Is Null Or [Name] = ''". All other items are
    /// left unchanged.
    /// </summary>
    private void gridView_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
    {
      string blanksText = GridLocalizer.Active.GetLocalizedString(GridStringId.PopupFilterBlanks);
      string nonBlanksText = GridLocalizer.Active.GetLocalizedString(GridStringId.PopupFilterNonBlanks);

      foreach (var item in e.ComboBox.Items.Cast<object>().ToList())
      {
        FilterItem nullsBlanksVal = null;
        FilterItem fi = item as FilterItem;
        if (fi == null) continue;
        // Writes each filter item's text to the trace listeners.
        Trace.WriteLine(fi.Text);
        if (fi.Text == blanksText)
        {
          string q = string.Format("[{0}] Is Null Or [{0}] = ''", e.Column.FieldName);
          ColumnFilterInfo filter = new ColumnFilterInfo(ColumnFilterType.Custom, null, q, q);
          nullsBlanksVal = new FilterItem(fi.Text, filter);
        }
        else if (fi.Text == nonBlanksText)
        {
          string q = string.Format("([{0}] Is Not Null) And ([{0}] <> '')", e.Column.FieldName);
          ColumnFilterInfo filter = new ColumnFilterInfo(ColumnFilterType.Custom, null, q, q);
          nullsBlanksVal = new FilterItem(fi.Text, filter);
        }
        if (nullsBlanksVal != null)
        {

          // The replacement takes the original item's position, so the list order stays the same.
          // The foreach runs over a copy of Items, so changing Items does not disturb it.
          int index = e.ComboBox.Items.IndexOf(item);
          e.ComboBox.Items.Remove(item);
          e.ComboBox.Items.Insert(index, nullsBlanksVal);
        }
      }

    }

  }
}
