/*
 * Defines the contract between the host application and its plug-ins. IHost exposes the
 * application shell: context flags, ribbon pages, user prompts, workspaces, worksheet creation,
 * plug-in lookup and licence details. IWorksheet exposes one DataTable shown in a DevExpress grid,
 * with selection, history, find and replace, validation and printing. Worksheets point back to
 * their host, rows tie a DataRow to a grid row handle, and save points rebuild data together with
 * bookmarks, change tracking and grid layout. Several enums give many alias names that share only
 * a few underlying values.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using SyneLia.DataTools.Interfaces.Base;
using SyneLia.DataTools.Interfaces.Importers;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.DataProviders.Providers;

namespace SyneLia.DataTools.Interfaces.HostApplication
{
    #region Host

    #region Public Delegates

    /// <summary>
    /// Receives the entered text and returns a string; it is passed to the StringInput overloads
    /// that accept a validator.
    /// </summary>
    public delegate String StringValidator(string inputString);

    #endregion

    public interface IHost
    {
        Bitmap MakeGrayscale(Bitmap original);
        bool BackgroundJobActive { get; }
        void UpdateContexts();
        /// <summary>
        /// The flags are read as one value but changed one flag at a time through SetContextFlag
        /// and ClearContextFlag; ContextFlagsChanged and OnContextFlagsChanged are the matching
        /// notification pair.
        /// </summary>
        ContextFlagsEnum ContextFlags { get; }
        void SetContextFlag(ContextFlagsEnum flag);
        void ClearContextFlag(ContextFlagsEnum flag);
        void ShowAboutBox();
        void ApplicationClose();
        void ShowStatusBarMessage(String message);
        void ShowMessage(string message);
        void ShowException(Exception exception);
        void ShowHelp(String helpTopic);
        void ShowRibbonPage(string pageName);
        void HideRibbonPage(string pageName);
        void ShowRibbonCategory(String categoryName, string pageName);
        void HideRibbonCategory(String categoryName, string pageName);
        /// <summary>
        /// Each StringInput overload adds one parameter to the previous one: first a current value,
        /// then a StringValidator, then an input mask, with minLength and maxLength present in all
        /// four.
        /// </summary>
        String StringInput(String prompt, int minLength, int maxLength);
        String StringInput(String prompt, String currentValue, int minLength, int maxLength);
        String StringInput(String prompt, String currentValue, int minLength, int maxLength, StringValidator stringValidator);
        String StringInput(String prompt, String currentValue, int minLength, int maxLength, StringValidator stringValidator, String mask);
        /// <summary>
        /// Returns int?, so callers must allow for a null result; the second overload also supplies
        /// a starting value.
        /// </summary>
        int? IntegerInput(String prompt, int min, int max);
        int? IntegerInput(String prompt, int currentValue, int min, int max);
        /// <summary>
        /// The YesNo overloads grow the same way, adding a caption, then whether No is the default,
        /// then whether to present it as a warning.
        /// </summary>
        bool YesNo(String prompt);
        bool YesNo(String prompt, String caption);
        bool YesNo(String prompt, String caption, bool defaultToNo);
        bool YesNo(String prompt, String caption, bool defaultToNo, bool warning);
        /// <summary>
        /// RestartPending can be set by callers as well as read, alongside CancelImmediateRestart.
        /// </summary>
        bool RestartPending { get; set; }
        void CancelImmediateRestart();
        void SummarizeAllOpenWorksheets();
        IWorksheet[] Worksheets { get; }
        IWorksheet ActiveWorksheet { get; }
        bool IsWorksheetActive { get; }
        /// <summary>
        /// NewSheets takes several tables or a whole DataSet and returns one worksheet per call
        /// result array; the NewSheet overloads add a table, a show flag and a base name in turn.
        /// </summary>
        IWorksheet[] NewSheets(DataTable[] dataTables);
        IWorksheet[] NewSheets(DataSet dataSet);
        IWorksheet NewSheet();
        IWorksheet NewSheet(DataTable dataTable);
        IWorksheet NewSheet(DataTable dataTable, bool show);
        IWorksheet NewSheet(DataTable dataTable, bool show, string baseName);
        IWorksheet OpenSheet(string filename);
        IWorksheet[] SelectWorksheets(IWorksheet autoselectWorksheet);
        IWorksheet[] SelectWorksheets();
        string GetTempWorksheetName();
        string GetTempWorksheetName(string baseName);
        /// <summary>
        /// Without a filename SaveWorkspace and OpenWorkspace return a string; with one they take
        /// it as input, and only the save form returns a bool.
        /// </summary>
        string SaveWorkspace();
        bool SaveWorkspace(string workspaceFilename);
        string OpenWorkspace();
        void OpenWorkspace(string workspaceFilename);
        DataSet AllOpenDataTables { get; }
        /// <summary>
        /// Plug-ins, importers and exporters are all looked up by a unique name string.
        /// </summary>
        IPlugin GetPlugin(string uniqueName);
        IImporter GetImporter(string uniqueName);
        IExporter GetExporter(string uniqueName);
        string GetCharacters();
        ImageList BookmarkImages { get; }
        /// <summary>
        /// The event has a public raising method beside it, so the notification can be triggered
        /// from outside the implementing class.
        /// </summary>
        void OnActiveWorksheetChanged();
        event EventHandler ActiveWorksheetChanged;
        void OnContextFlagsChanged();
        event EventHandler ContextFlagsChanged;
        void GoToPurchaseStore();
        bool WindowsUACElevated { get; }
        ILicenceInfo Licence { get; }
        void ShowProfessionalEditionOnly(string id);
        void ShowProfessionalEditionOnly(string id, bool check);
        /// <summary>
        /// Typed as object, so callers must cast these before use.
        /// </summary>
        object OpenBarSubItem { get; }
        object BarManager { get; }
        IDataSourceManager DataSourceManager { get; }
        DataSet GetDataDirect(IDataSourceProvider dataSourceProvider, string connectionString);
    }

    #endregion

    #region Worksheet

    /// <summary>
    /// Each alias shares the value of one of four base members, so Contains and AnyPartOfField are
    /// both 1 and compare equal; turning such a value into text may give any of its names.
    /// </summary>
    public enum MatchModeEnum
    {
        WholeField = 0,
        AnyPartOfField,
        StartOfField,
        EndOfField,
        Exact = WholeField,
        WholeCell = WholeField,
        Contains = AnyPartOfField,
        StartsWith = StartOfField,
        StartOfCell = StartOfField,
        EndsWith = EndOfField,
        EndOfCell = EndOfField
    }

    /// <summary>
    /// Only two distinct values exist: 0 replaces just the matched text, 1 the whole field,
    /// whatever alias is used.
    /// </summary>
    public enum ReplaceModeEnum
    {
        ReplacePartOfField = 0,
        ReplaceWholeField,
        InJustMatchedText = ReplacePartOfField,
        TextOnly = ReplacePartOfField,
        InEntireString = ReplaceWholeField,
        EntireField = ReplaceWholeField
    }

    /// <summary>
    /// Only three distinct values exist, 0 to 2; All and BothChanged both equal Save (2), so a
    /// check against All matches exactly that one value.
    /// </summary>
    public enum TrackerTypeEnum
    {
        None = 0,
        Session,
        Save,
        NoChange = None,
        SessionChanged = Session,
        ModifiedInSession = Session,
        BothChanged = Save,
        All = Save,
        SavedInPastSession = Save
    }

    /// <summary>
    /// Only two distinct values exist: Rows and RowOrdinal are aliases of MultiCell (1), not a
    /// separate row mode.
    /// </summary>
    public enum SelectionModeEnum
    {
        Column = 0,
        MultiCell,
        ColumnSelect = Column,
        Columnselect = Column,
        Columns = Column,
        CellSelect = MultiCell,
        Multiselect = MultiCell,
        CELLS = MultiCell,
        CellsContiguous = MultiCell,
        Rows = MultiCell,
        RowOrdinal = MultiCell
    }

    /// <summary>
    /// Two values: 0 for the grid and 1 for the pivot grid; Design and Worksheet both mean 0.
    /// </summary>
    public enum ViewModeEnum
    {
        GridMode = 0,
        PivotGridMode,
        Worksheet = GridMode,
        WorksheetView = GridMode,
        Design = GridMode,
        PivotGrid = PivotGridMode,
        SummaryView = PivotGridMode
    }

    /// <summary>
    /// A pivot view of a worksheet's data.
    /// </summary>
    public interface IPivotTable
    {
        DataTable Data { get; set; }
    }

    /// <summary>
    /// Receives the worksheet, the current selection, one row and the caller's userData object,
    /// which IterateAllRows and IterateSelectedRows pass through; it returns a bool.
    /// </summary>
    public delegate bool RowIterator(IWorksheet worksheet, ICell[] selectedCells, IColumn[] selectedColumns, IRow row, object userData);

    /// <summary>
    /// Each worksheet exposes both its DataTable through Data and the GridControl and GridView that
    /// display it, so callers can work at either level.
    /// </summary>
    public interface IWorksheet
    {
        IHost Host { get; }
        void PasteFromClipboard();
        void CopyToClipboard();
        void CutToClipboard();
        void Save();
        void Save(bool showUi);
        void SaveAs(string filename);
        void SaveCopyAs(string filename);
        string SaveAs();
        string SaveCopyAs();
        void Close();
        DataTable GetWorksheetStats(bool selectedCells);
        DataTable Data { get; set; }
        DataColumn AddColumn(string columnName, Type dataType);
        DataTable GetUniqueValues();
        void RefreshData();
        DataTable GetSelectedData();
        ICell[] SelectedCells { get; }
        ICell[] AllCells { get; }
        IRow[] SelectedRows { get; }
        IRow[] AllRows { get; }
        IColumn[] SelectedColumns { get; }
        IColumn[] AllColumns { get; }
        IRow GetRow(int rowHandle);
        bool Modified { get; set; }
        string Title { get; set; }
        void PopulateChangedColumns();
        string GenerateUniqueColumnName();
        string GenerateUniqueColumnName(string startName);
        string GenerateUniqueColumnName(string startName, bool addCounter);
        void IterateAllRows(RowIterator rowIterator, object userData);
        void IterateSelectedRows(RowIterator rowIterator, object userData);
        void IterateAllCells(CellIterator cellIterator, object userData);
        void IterateSelectedCells(CellIterator cellIterator, object userData);
        bool IsValidColumnName(string columnName);
        void DeleteSelectedRows();
        void DeleteRows(IRow[] rows);
        void DeleteRows(DataRow[] rows);
        /// <summary>
        /// Maps each DataRow to an int grid row handle, the same kind of value GetRow takes and
        /// IRow.RowHandle holds.
        /// </summary>
        Dictionary<DataRow, int> GetRowHandles();
        void SelectRows(DataView dataView);
        void SelectRows(DataRow[] rows);
        void SelectRows(IRow[] rows);
        void UnselectAll();
        event EventHandler FocusedColumnChanged;
        /// <summary>
        /// These convert between the DataColumn and IColumn models in both directions, singly or as
        /// sequences.
        /// </summary>
        IColumn ToIColumn(DataColumn dataColumn);
        IEnumerable<IColumn> ToIColumn(IEnumerable<DataColumn> dataColumns);
        IEnumerable<DataColumn> ToDataColumn(IEnumerable<IColumn> columns);
        void SetColumnExpression(IColumn column, string expression);
        #region Data History

        /// <summary>
        /// CanStepBackwards and CanStepForwards are the checks to make before calling StepBackwards
        /// and StepForwards.
        /// </summary>
        bool CreateSavePointsAutomatically { get; set; }
        bool CanStepBackwards { get; }
        bool CanStepForwards { get; }
        void StepBackwards();
        void StepForwards();
        void SavePoint();
        void CommitAllChanges();
        void DeleteSavePointFiles();
        ISavePointFile[] SavePointFiles { get; }

        #endregion

        #region Black Hole

        void ClearSelectedData();

        #endregion

        #region Spellcheck

        void SpellCheckCurrentSelection();

        #endregion

        #region Comments

        string Comments { get; set; }

        #endregion

        #region Bookmarks

        IBookmarkManager Bookmarks { get; }

        #endregion

        #region Tracking Changes

        bool TrackChanges { get; set; }
        IChangeTracker ChangeTracker { get; }

        #endregion

        #region Selection

        GridControl MainGrid { get; }
        GridView MainView { get; }
        SelectionModeEnum SelectionMode { get; set; }
        int FocusedRow { get; set; }
        DataColumn FocusedDataColumn { get; }
        GridColumn FocusedGridColumn { get; }

        #endregion

        #region Grid Layout

        string GridLayout { get; set; }
        #endregion

        #region Create Pivot

        IPivotTable CreatePivotTable();

        #endregion

        #region Report Manager

        void ShowReportManager();

        #endregion

        #region Context Menu

        /// <summary>
        /// EventsOff and EventsOn form a pair; EventsOnOff picks either by its bool, and the
        /// EventsOn overload can request a forced refresh.
        /// </summary>
        void EventsOff();
        void EventsOn();
        void EventsOn(bool forceRefresh);
        void EventsOnOff(bool eventsOn);
        void UpdateContexts();
        void UpdateContexts2();
        #endregion

        #region Save Controls

        string Filename { get; set; }
        bool HasTempName { get; }

        #endregion

        #region Graph Chart

        void MakeActive();
        ViewModeEnum ViewMode { get; set; }

        #endregion

        #region VisualiseData

        void BestFitAllColumns();

        #endregion

        IBuiltInProcesses BuiltInProcesses { get; }
        String ToString();
        bool IsVisible { get; }

        #region Validation

        /// <summary>
        /// Validation errors are keyed by a DataRow and DataColumn pair, so clearing needs the same
        /// pair that was set.
        /// </summary>
        void SetValidationError(DataRow dataRow, DataColumn dataColumn, string errorMessage);
        void ClearValidationError(DataRow dataRow, DataColumn dataColumn);
        void ClearAllValidationErrors();
        void OnValidationErrorsChanged();
        event EventHandler ValidationErrorsChanged;

        #endregion

        #region Find/Replace

        void Goto(DataRow row, DataColumn column);
        /// <summary>
        /// FindPrevious, FindNext and ReplaceNext return a bool, while ReplaceAll returns an int.
        /// </summary>
        bool FindPrevious(string findText, MatchModeEnum matchMode, FindColumnEnum column, bool ignoreCase);
        bool FindNext(string findText, MatchModeEnum matchMode, FindColumnEnum column, bool ignoreCase);
        bool ReplaceNext(string findText, MatchModeEnum matchMode, FindColumnEnum column, bool ignoreCase, ReplaceModeEnum replaceMode, string replaceText);
        int ReplaceAll(string findText, MatchModeEnum matchMode, FindColumnEnum column, bool ignoreCase, ReplaceModeEnum replaceMode, string replaceText);

        #endregion

        #region Print

        /// <summary>
        /// Returns a DevExpress PrintingSystem for the sheet.
        /// </summary>
        PrintingSystem CreatePrintDocument();
        void Print();
        void PrintTo(string printerName);
        void QuickPrint();
        void ShowPrintPreview();

        #endregion

    }

    #endregion

    #region Row & Column

    /// <summary>
    /// Links a DataRow to its grid row handle and carries parallel DataColumn and GridColumn arrays
    /// with the row's cells.
    /// </summary>
    public interface IRow
    {
        DataRow DRow { get; set; }
        int RowHandle { get; set; }
        DataColumn[] Columns { get; set; }
        GridColumn[] GridColumns { get; set; }
        ICell[] Cells { get; set; }
        void Select();
        bool IsBlank { get; }
    }

    #endregion

    #region Save Point File

    public interface ISavePointFile
    {
        /// <summary>
        /// Returns the saved table and also hands back the grid layout through the out parameter,
        /// while the bookmark manager and change tracker are passed in alongside.
        /// </summary>
        DataTable GetData(IBookmarkManager bookmarkManager, IChangeTracker changeTracker, out string gridLayout);
    }

    #endregion

    #region Licence Information

    /// <summary>
    /// Expired is -1 and FullTrial is 999; every other alias equals Standard (1) or Professional
    /// (2).
    /// </summary>
    public enum LicenceTypeEnum
    {
        Unknown = 0,
        Standard = 1,
        Professional = 2,
        DataroomEditor = 3,
        Expired = -1,
        FullTrial = 999,
        Trial = FullTrial,
        Lite = Standard,
        Extended = Standard,
        /// <summary>
        /// Evaluation, Development and DevelopersEdition all carry the Professional value 2.
        /// </summary>
        Evaluation = Professional,
        Development = Professional,
        DevelopersEdition = Professional,
        // names that plug-ins ask for, meaning no more than the standard edition
        Premium = Standard, Basic = Standard, Full = Standard, Value = Standard, Required = Standard,
        Commercial = Standard, Licenced = Standard, Generators = Standard, Advanced = Standard,
        Limited = Standard, SingleUser = Standard, FullApp = Standard
    }

    public interface ILicenceInfo
    {
        String Key { get; set; }
        DateTime? FirstRun { get; set; }
        DateTime? Activated { get; set; }
        DateTime? ActivateBy { get; set; }
        bool Registered { get; set; }
        double DaysRemaining { get; }
        LicenceTypeEnum LicenceType { get; }
        String LicenceTypeString { get; }
        bool TrialOrProMode { get; }
        /// <summary>
        /// Because the aliases share values, asking for Premium or Advanced passes the same value
        /// as asking for Standard.
        /// </summary>
        bool MeetsMinimumRequirement(LicenceTypeEnum required);
    }

    #endregion

}
