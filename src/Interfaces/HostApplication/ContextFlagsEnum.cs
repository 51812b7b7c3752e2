using System;

namespace SyneLia.DataTools.Interfaces.HostApplication
{
    /// <summary>
    /// Bits describing the host's current state; a plugin's ContextFlagsAttribute combines them to
    /// say when it applies. Each value is a distinct bit, so they can be ORed and tested with a
    /// mask.
    /// </summary>
    [Flags()]
    public enum ContextFlagsEnum
    {
        // no contexts
        None = 0x00000000,

        // all contexts
        AllContexts = 0x00000001,

        // something is loaded
        ActiveWorksheet = 0x00000002,

        // the active document has been modified
        ActiveWorksheetModified = 0x00000004,

        // the active worksheet has rows
        HasRows = 0x00000008,

        // the active worksheet has columns
        HasColumns = 0x00000010,

        // a column is selected
        ColumnSelect = 0x00000020,

        // several cells are selected
        MultiSelect = 0x00000040,

        // there is a selection
        HasSelection = 0x00000080,

        // current cell is in a column
        InColumn = 0x00000100,

        // current cell is in a row
        InRow = 0x00000200,

        // validation errors
        HasValidationErrors = 0x00000400,

        // the clipboard has cell data
        ClipboardHasData = 0x00000800,

        // grid mode
        GridMode = 0x00001000,

        // pivot grid mode
        PivotGridMode = 0x00002000,

        // bookmarks
        HasBookmarks = 0x00004000,

        // Multiple Worksheets
        MultipleWorksheets = 0x00008000,

        // filter
        HasFilter = 0x00010000,

        // in a string column
        InStringColumn = 0x00020000,

        // in a number column
        InNumberColumn = 0x00040000,

        // in a DateTime column
        InDateTimeColumn = 0x00080000,

        // in a boolean column
        InBooleanColumn = 0x00100000,

        // in a non string column
        InNonStringColumn = 0x00200000,

        // column convertible to string
        ColumnConvertibleToString = 0x00400000,

        // column convertible to datetime
        ColumnConvertibleToDateTime = 0x00800000,

        // column convertible to number
        ColumnConvertibleToNumber = 0x01000000,

        // column convertible to boolean
        ColumnConvertibleToBoolean = 0x02000000,

        // a data query window is active
        DataQueryWindowActive = 0x04000000,

        // the worksheet selects whole rows
        SelectingRows = 0x08000000,

        // a row can be selected
        CanSelectRow = 0x10000000,

        // Names the host sets, standing for the bits above
        Worksheet = AllContexts,
        ActiveSheet = ActiveWorksheet,
        WorksheetActive = ActiveWorksheet,
        WorksheetLoaded = ActiveWorksheet,
        HasWorksheet = ActiveWorksheet,
        HasOpenWorksheet = ActiveWorksheet,
        CurrentWorksheet = ActiveWorksheet,
        WorksheetSelected = ActiveWorksheet,
        SingleWorksheetSelected = ActiveWorksheet,
        OneOrMoreWorksheets = ActiveWorksheet,
        WorksheetModified = ActiveWorksheetModified,
        WorksheetHasRows = HasRows,
        HasData = HasRows,
        WorksheetHasColumns = HasColumns,
        HasDataColumns = HasColumns,
        HasVisibleColumn = HasColumns,
        ColumnSelected = InColumn,
        RowSelected = InRow,
        RowsSelected = InRow,
        MultipleRowsSelected = InRow,
        SelectingColumns = ColumnSelect,
        StringColumnSelected = InStringColumn,
        NumberColumnSelected = InNumberColumn,
        DateColumnSelected = InDateTimeColumn,
        BoolColumnSelected = InBooleanColumn,
        BlankColumnSelected = InNonStringColumn,
        DataErrorsPresent = HasValidationErrors,
        ClipboardData = ClipboardHasData,
        HasClipboardData = ClipboardHasData,
        MultipleWorksheetsOpen = MultipleWorksheets,
        ShowWorksheetOptions = GridMode,
        ShowPivotOptions = PivotGridMode,
        ViewSavePoints = HasBookmarks,
        ActiveFilter = HasFilter,
        GridFilterActive = HasFilter,

        // Names that plugins ask for but that no host state stands behind: always met
        All = None, Default = None, Blank = None, Cell = None, Column = None, Columns = None, Row = None,
        Table = None, Table2 = None, Text = None, Context = None, Database = None, TransactSql = None,
        DataGridView = None, DataToolsWorksheetWorksheet = None, DataToolsWorkbookWorksheet = None,
        Editable = None, Experimental = None, FilterColumn = None, GroupColumn = None, SumColumn = None,
        SumRow = None, SummaryRow = None, FocusedColumnSelected = None, FocusedControlIsColumnList = None,
        FocusedColumnCanConvertToString = None, FocusedColumnCanConvertToNumber = None,
        FocusedColumnCanConvertToDateTime = None, FocusedColumnCanConvertToBoolean = None,
        HasPostProcessingProgress = None, HasSelectedRows = None, HostMenu = None, ControlMenu = None,
        ColumnMenu = None, RowContextMenu = None, RibbonColumn = None, Toolbar = None, Taskpane = None,
        MacroPanel = None, StandardPanel = None, Slim = None, Thin = None, Wide = None, Mobile = None,
        MouseRight = None, LookupsOn = None, NonRowSpecific = None, RowSpecific = None, TopLevel = None,
        OleDbDoubleChar = None, OleDbInt_1 = None, OleDbInt_2 = None, OleDbInt_3 = None,
        OtherWorksheetContext = None, PluginSupported = None, UseAsLibraryProcess = None,
        MultipleWorksheetSelected = None, SingleApplicationSelected = None, SelectedData = None,
        SelectedRows = None, RequiresSelectedRowData = None, RequiresSelectedRow = None,
        RequiresSelectedData = None, RequiresSelectedColumn = None, RequiresDataStringData = None,
        RequiresAtLeastOneColumn = None, WorksheetFiltered = None, WorksheetMainView = None,
        WorksheetWritable = None, WORKSHEET_VIEW = None, WORKSHEET_MANAGEMENT = None, WORKSHEET_EDIT = None,
        ShowInTablesSchemasAndDatabases = None, ShowInFilterResultsSelectedFromMulitpleRows = None,
        ShowInFilterResultsSelectedFromARow = None, ShowInFavourites = None,
        ShowInColumnCellSelectedFromARow = None,

    }
}
