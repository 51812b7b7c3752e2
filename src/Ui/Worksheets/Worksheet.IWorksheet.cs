/*
 * Binds a DataTable to a DevExpress grid view (MainView) and implements the worksheet's operations
 * on it. Find, ReplaceNext and ReplaceAll walk visible columns by row handle and share IsFindMatch
 * for matching, while DoReplace writes the new text into the DataRow. SetDataTable installs a
 * table: it normalises column types, names the sheet, hooks the table's change events, binds the
 * grid and can start a fresh SavePointManager. Paste and the row and cell iterators switch events
 * off around their bulk work and switch them back on in finally blocks. Validation errors live on
 * the DataRows themselves and raise ValidationErrorsChanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using SyneLia.DataTools.Engine.Data;
using SyneLia.DataTools.Engine.Plugins;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Ui.Resources;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using SyneLia.DataTools.Engine.Undo;
using System.Linq;
using System.Windows.Forms;

namespace SyneLia.DataTools.Ui.Worksheets {

    public partial class Worksheet : BaseGridForm, IWorksheet {
        private System.ComponentModel.IContainer components = null;
        private bool _updatingContexts = false;
        private bool _populatingColumns = false;
        private bool _rowNumbering = false;
        private int _lineNumberWidth = 0;
        private bool _eventsOn = true;
        private System.Drawing.Font _lineNumberFont = null;
        private System.Drawing.SolidBrush _lineNumberBrush = null;
        private System.Drawing.Color _defaultForeColor = System.Drawing.Color.FromKnownColor( System.Drawing.KnownColor.WindowText );
        private string _tempName = null;
        /// <summary>
        /// Replaced by SetDataTable whenever resetUndo is true; a new manager starts inactive.
        /// </summary>
        private SavePointManager _savePointManager = null;
        private IBuiltInProcesses _builtInProcesses = null;
        private string _filename = null;
        private List<String> _ignoredWords = null;
        /// <summary>
        /// Reset at the start of SpellCheckCurrentSelection and tested before and after each cell,
        /// so setting it while a check runs stops the loop.
        /// </summary>
        private bool _cancelSpellCheck = false;
        private bool _modified = false;

        private bool _updatePivotFields = true;
        private bool _alternateColors = true;

        private bool _selectedCellsChanged = true;
        private bool _selectedColumnsChanged = true;

        private System.Drawing.Pen _changesInSessionPen = new System.Drawing.Pen(System.Drawing.Color.Yellow, 7);
        private System.Drawing.Pen _changesSinceLastSavePen = new System.Drawing.Pen(System.Drawing.Color.Red, 7);

        private bool _trackChanges = true;
        // Backing fields of CreateSavePointsAutomatically (on by default: each process run gets a save point) and ValidationErrorsChanged.
        private bool p = true;
        private EventHandler n;

        public Worksheet() {
            InitializeComponent();
        }

        /// <summary>
        /// this() runs InitializeComponent before the table is installed. SetDataTable turns a null
        /// table into an empty one, and resetUndo true gives the sheet a new save point manager.
        /// </summary>
        public Worksheet( DataTable dataTable, string baseName ) : this() {
            SetDataTable( dataTable, true, baseName );
        }

        /// <summary>
        /// An empty base name makes SetDataTable fall back to "Worksheet" when it asks the host for
        /// a temp name.
        /// </summary>
        public Worksheet( DataTable dataTable ) : this( dataTable, string.Empty ) {
        }

        /// <summary>
        /// Disposes the bound table at finalization. DisposeData does nothing once Data is null.
        /// </summary>
        ~Worksheet() {
            DisposeData();
        }

        #region IWorksheet Members

        /// <summary>
        /// Each DataRow is looked up in the handle map from GetRowHandles and then selected.
        /// Multi-select is switched on first so earlier rows stay selected. BeginSelection and
        /// EndSelection batch the changes, and the finally makes EndSelection run even if a lookup
        /// throws.
        /// </summary>
        public void SelectRows( DataRow[] rows ) {
            MainView.BeginSelection();
            try {
                var rowHandles = GetRowHandles();
                MainView.ClearSelection();
                MainView.OptionsSelection.MultiSelect = true;
                foreach ( var row in rows ) {
                    MainView.SelectRow( rowHandles[ row ] );
                }
            }
            finally {
                MainView.EndSelection();
            }
        }

        /// <summary>
        /// Unwraps each IRow to its DRow in order and hands the array to the DataRow overload.
        /// </summary>
        public void SelectRows( IRow[] rows ) {
            var dataRows = new System.Collections.Generic.List<DataRow>();
            foreach ( var row in rows ) {
                dataRows.Add( row.DRow );
            }
            SelectRows( dataRows.ToArray() );
        }

        /// <summary>
        /// With nothing selected, the whole sheet (AllCells) is checked. Each cell is focused
        /// before Check so the grid shows the cell being worked on, and the checker's result
        /// replaces the content. If a cancel comes during Check, that cell's result is still
        /// written before the second test ends the loop. The final host message tells whether the
        /// run was interrupted.
        /// </summary>
        public void SpellCheckCurrentSelection() {
            _cancelSpellCheck = false;
            ICell[] selectedCells = SelectedCells;
            if ( selectedCells.Length < 1 )
                selectedCells = AllCells;
            foreach ( var cell in selectedCells ) {
                if ( _cancelSpellCheck ) {
                    break;
                }
                MainView.FocusedColumn = cell.GridColumn;
                MainView.FocusedRowHandle = cell.RowHandle;
                var s = cell.ContentAsString;
                s = spellChecker.Check( s );
                cell.Content = s;
                if ( _cancelSpellCheck ) {
                    break;
                }
            }

            if ( _cancelSpellCheck ) Host.ShowMessage( "The spell check was interrupted." );
            else Host.ShowMessage( "The spell check completed." );
        }

        /// <summary>
        /// DataRow.SetColumnError stores the message on the row; the change event is then raised.
        /// ClearValidationError reuses this with a null message to remove the error for that
        /// column.
        /// </summary>
        public void SetValidationError( DataRow dataRow, DataColumn dataColumn, string errorMessage ) {
            dataRow.SetColumnError( dataColumn, errorMessage );
            OnValidationErrorsChanged();
        }

        public void ClearValidationError( DataRow dataRow, DataColumn dataColumn ) {
            SetValidationError( dataRow, dataColumn, null );
        }

        /// <summary>
        /// Clears every row's errors first and raises the change event once, not once per row.
        /// </summary>
        public void ClearAllValidationErrors() {
            foreach ( DataRow dataRow in Data.Rows ) { dataRow.ClearErrors(); }
            OnValidationErrorsChanged();
        }

        /// <summary>
        /// Custom accessors keep subscribers in the backing delegate n; OnValidationErrorsChanged
        /// invokes it with this worksheet as sender.
        /// </summary>
        public event EventHandler ValidationErrorsChanged {
            add {
                n += new EventHandler( value );
            }
            remove {
                n -= new EventHandler( value );
            }
        }

        /// <summary>
        /// Does nothing when there are no subscribers. It is public, so callers outside the class
        /// can raise the event too.
        /// </summary>
        public void OnValidationErrorsChanged() {
            if ( n != null )
                n( this, new EventArgs() );
        }
        public void UnselectAll() {
            MainView.ClearSelection();
        }

        /// <summary>
        /// Scrolls to the row and then selects one cell, or the whole row when column is null. The
        /// row's index in Data.Rows is converted to a grid handle, and a negative index or handle
        /// means the row cannot be found. All exceptions are caught below and shown through the
        /// host, so callers never see them. A null row returns silently.
        /// </summary>
        public void Goto( DataRow row, DataColumn column ) {
            try {
                if ( row == null )
                    return;
                SelectionMode = SelectionModeEnum.CellsContiguous;
                int rowIndex = Data.Rows.IndexOf( row );
                if ( rowIndex < 0 )
                    throw new ApplicationException( Resources.Strings.CannotFindRowDueToFilter );
                int rowHandle = MainView.GetRowHandle( rowIndex );
                if ( rowHandle < 0 ) throw new ApplicationException( Resources.Strings.CannotFindRowDueToFilter );
                UnselectAll();
                MainView.MakeRowVisible( rowHandle, false );

                if ( column == null )
                    MainView.SelectRow( rowHandle );
                else {
                    // Columns are matched by FieldName equal to the DataColumn's ColumnName. If no
                    // grid column matches, the column message is shown.
                    foreach ( GridColumn gridColumn in MainView.Columns )
                        if ( gridColumn.FieldName == column.ColumnName ) {
                            MainView.MakeColumnVisible( gridColumn );
                            MainView.SelectCell( rowHandle, gridColumn );
                            return;
                        }
                    throw new ApplicationException( Resources.Strings.CannotFindColumnDueToFilter );
                }
            }
            catch ( Exception ex ) {
                Host.ShowException( ex );
            }
        }

        public bool FindPrevious( string findText, MatchModeEnum matchMode, FindColumnEnum column, bool ignoreCase ) {
            return Find( findText, matchMode, column, ignoreCase, false );
        }

        public bool FindNext( string findText, MatchModeEnum matchMode, FindColumnEnum column, bool ignoreCase ) {
            return Find( findText, matchMode, column, ignoreCase, true );
        }

        /// <summary>
        /// Starts at the focused cell, or at row 0 and column 0 when nothing is focused. It steps
        /// one position before testing, so the focused cell itself is never matched and repeated
        /// calls move on. With AllColumns the walk is row-major and wraps to the next or previous
        /// row. Any other column mode stays in the current column and moves by rows. For example,
        /// with 3 visible columns, focus at row 4, column 2, going forward, the first cell tested
        /// is row 5, column 0.
        /// </summary>
        public bool Find( string findText, MatchModeEnum matchMode, FindColumnEnum column, bool ignoreCase, bool forward ) {
            SelectionMode = SelectionModeEnum.CellsContiguous;
            MainView.ClearSelection();
            if ( MainView.VisibleColumns.Count < 1 ) return false;
            int rowHandle = MainView.FocusedRowHandle;
            if ( rowHandle < 0 ) rowHandle = 0;
            int columnIndex = MainView.FocusedColumn == null ? 0 : MainView.FocusedColumn.VisibleIndex;
            while ( rowHandle < MainView.DataRowCount && rowHandle >= 0 ) {
                if ( column == FindColumnEnum.AllColumns ) {
                    if ( forward ) {
                        columnIndex++;
                        if ( columnIndex >= MainView.VisibleColumns.Count ) {
                            columnIndex = 0;
                            rowHandle++;
                        }
                    }
                    else {
                        columnIndex--;
                        if ( columnIndex < 0 ) {
                            columnIndex = MainView.VisibleColumns.Count - 1;
                            rowHandle--;
                        }
                    }
                }
                else {
                    if ( forward )
                        rowHandle++;
                    else
                        rowHandle--;
                }
                // Stops with false at either end of the data rows; the search never wraps around
                // the sheet.
                if ( rowHandle >= MainView.DataRowCount || rowHandle < 0 ) return false;
                DataRow dataRow = MainView.GetDataRow( rowHandle );
                // Values that are not strings (numbers, dates, bools, DBNull) become null through
                // "as string" and are treated as empty text. They match only when the find text
                // matches an empty string.
                string s = dataRow[ MainView.VisibleColumns[ columnIndex ].FieldName ] as string;
                if ( s == null ) s = string.Empty;
                if ( IsFindMatch( s, findText, matchMode, ignoreCase ) ) {
                    MainView.FocusedRowHandle = rowHandle;
                    MainView.FocusedColumn = MainView.VisibleColumns[ columnIndex ];
                    MainView.SelectCell( rowHandle, MainView.VisibleColumns[ columnIndex ] );
                    MainView.Focus();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike Find, this tests the focused cell itself before moving. On a match it replaces
        /// the text. If the new text still matches, the focus stays on that cell so the next call
        /// replaces again, as when replacing "a" by "aa" under Contains. Otherwise it moves on to
        /// the next match. Returns true after a replacement, or FindNext's result when the focused
        /// cell does not match.
        /// </summary>
        public bool ReplaceNext( string findText, MatchModeEnum matchMode, FindColumnEnum column, bool ignoreCase, ReplaceModeEnum replaceMode, string replaceText ) {
            SelectionMode = SelectionModeEnum.CellsContiguous;
            MainView.ClearSelection();
            if ( MainView.VisibleColumns.Count < 1 || MainView.DataRowCount < 1 ) return false;
            int rowHandle = MainView.FocusedRowHandle;
            if ( rowHandle < 0 ) rowHandle = 0;
            int columnIndex = MainView.FocusedColumn == null ? 0 : MainView.FocusedColumn.VisibleIndex;
            DataRow dataRow = MainView.GetDataRow( rowHandle );
            string s = dataRow[ MainView.VisibleColumns[ columnIndex ].FieldName ] as string;
            if ( s == null ) s = string.Empty;
            if ( IsFindMatch( s, findText, matchMode, ignoreCase ) ) {
                // This local n holds the replaced text; it is not the event field n.
                string n = DoReplace( dataRow, columnIndex, findText, replaceText, matchMode, replaceMode, ignoreCase );
                if ( IsFindMatch( n, findText, matchMode, ignoreCase ) ) {
                    MainView.FocusedRowHandle = rowHandle;
                    MainView.FocusedColumn = MainView.VisibleColumns[ columnIndex ];
                    MainView.SelectCell( rowHandle, MainView.VisibleColumns[ columnIndex ] );
                    MainView.Focus();
                }
                else {
                    FindNext( findText, matchMode, column, ignoreCase );
                }
                return true;
            }
            else return FindNext( findText, matchMode, column, ignoreCase );
        }

        /// <summary>
        /// Always scans from the first row, whatever the focus. CurrentCell walks only the focused
        /// column down all rows; any other mode visits every visible column of every row, so 2 rows
        /// by 3 columns means 6 cells. Each matching cell is replaced once and counted. The return
        /// is -1 when there are no visible columns or rows, which tells an empty sheet apart from
        /// zero matches.
        /// </summary>
        public int ReplaceAll( string findText, MatchModeEnum matchMode, FindColumnEnum column, bool ignoreCase, ReplaceModeEnum replaceMode, string replaceText ) {
            int iterations = 0;
            SelectionMode = SelectionModeEnum.CellsContiguous;
            MainView.ClearSelection();
            if ( MainView.VisibleColumns.Count < 1 || MainView.DataRowCount < 1 ) return -1;
            int rowHandle = 0;
            int columnIndex = 0;
            if ( column == FindColumnEnum.CurrentCell && MainView.FocusedColumn != null )
                columnIndex = MainView.FocusedColumn.VisibleIndex;
            while ( rowHandle < MainView.DataRowCount ) {
                DataRow dataRow = MainView.GetDataRow( rowHandle );
                string s = dataRow[ MainView.VisibleColumns[ columnIndex ].FieldName ] as string;
                if ( s == null ) s = string.Empty;
                if ( IsFindMatch( s, findText, matchMode, ignoreCase ) ) {
                    DoReplace( dataRow, columnIndex, findText, replaceText, matchMode, replaceMode, ignoreCase );
                    iterations++;
                }
                if ( column == FindColumnEnum.CurrentCell ) rowHandle++;
                else {
                    columnIndex++;
                    if ( columnIndex >= MainView.VisibleColumns.Count ) {
                        columnIndex = 0;
                        rowHandle++;
                    }
                }
            }
            return iterations;
        }

        public void Print() {
            // Each print method builds a fresh document through CreatePrintDocument; this one lets
            // the user pick options in the print dialog.
            PrintingSystem ps = CreatePrintDocument();
            ps.PrintDlg();
        }

        public void PrintTo( string printerName ) {
            PrintingSystem ps = CreatePrintDocument();
            // A null or empty name prints to the default printer without a dialog; QuickPrint
            // relies on this.
            if ( string.IsNullOrEmpty( printerName ) ) ps.Print();
            else ps.Print( printerName );
        }

        public void QuickPrint() {
            PrintTo( null );
        }

        public void ShowPrintPreview() {
            PrintingSystem ps = CreatePrintDocument();
            ps.PreviewFormEx.ShowDialog();
        }

        /// <summary>
        /// Pastes the clipboard table as a block whose top-left corner is the focused cell. Events
        /// stay off for the whole operation. They come back on briefly around
        /// PopulateChangedColumns so the grid picks up the new columns. The finally and the
        /// trailing PopulateChangedColumns restore normal state, even after an early return.
        /// </summary>
        public void PasteFromClipboard() {
            int focus = MainView.FocusedRowHandle;
            EventsOff();
            try {
                FinishEditing();
                var clipboardData = Worksheet.ClipboardData;
                if ( clipboardData == null || clipboardData.Rows.Count < 1 || clipboardData.Columns.Count < 1 ) return;
                int startColumn = MainView.FocusedColumn == null ? 0 : MainView.FocusedColumn.VisibleIndex;
                if ( startColumn < 0 ) startColumn = 0;
                DataColumn newColumn;
                // Adds string columns when the block runs past the right edge. For example, 4
                // clipboard columns pasted at visible index 5 of 7 need 4 + 5 - 7 = 2 new columns;
                // a zero or negative result adds none.
                int newColumns = clipboardData.Columns.Count + startColumn - MainView.VisibleColumns.Count;
                for ( var i = 0; i < newColumns; i++ ) newColumn = AddColumn( "NewCol", typeof( string ) );
                EventsOn();
                PopulateChangedColumns();
                EventsOff();
                // Puts back the focus captured at the start, because adding and repopulating
                // columns can move it. A negative handle ends the paste, except for the one
                // constant tested below. That constant moves the start past the last data row, so
                // every clipboard row is appended.
                MainView.FocusedRowHandle = focus;
                if ( focus < 0 ) {
                    if ( focus == -2147483647 ) {
                        focus = MainView.DataRowCount + 1;
                    }
                    else
                        return;
                }

                // Existing rows from the focus down are overwritten, and once past DataRowCount
                // new rows are added to Data. For example, 3 clipboard rows at focus 8 with 10
                // data rows overwrite rows 8 and 9 and add one.
                for ( var i = 0; i < clipboardData.Rows.Count; i++ ) {
                    System.Data.DataRow newRow = null;
                    if ( focus >= 0 && i + focus < MainView.DataRowCount )
                        newRow = MainView.GetDataRow( i + focus );
                    else {
                        newRow = Data.NewRow();
                        Data.Rows.Add( newRow );
                    }

                    for ( var j = 0; j < clipboardData.Columns.Count; j++ ) {
                        GridColumn gridColumn = MainView.VisibleColumns[ startColumn + j ];
                        // Cells in read-only grid columns or read-only DataColumns are skipped and
                        // keep their current values.
                        if ( gridColumn.OptionsColumn.ReadOnly || Data.Columns[ gridColumn.FieldName ].ReadOnly ) continue;
                        // Decimals and dates are parsed from the text of the clipboard value, and
                        // text that fails to parse is stored as DBNull. Bools accept TRUE/CHECKED
                        // and FALSE/UNCHECKED in any case and store DBNull for anything else. All
                        // other column types take the value as is.
                        if ( gridColumn.ColumnType == typeof( decimal ) ) {
                            decimal number;
                            if ( decimal.TryParse( Convert.ToString( clipboardData.Rows[ i ][ j ] ), out number ) ) newRow[ gridColumn.FieldName ] = number;
                            else newRow[ gridColumn.FieldName ] = DBNull.Value;
                            continue;
                        }
                        if ( gridColumn.ColumnType == typeof( bool ) ) {
                            string s = Convert.ToString( clipboardData.Rows[ i ][ j ] ).ToUpper();
                            if ( s == "TRUE" || s == "CHECKED" ) newRow[ gridColumn.FieldName ] = true;
                            else if ( s == "FALSE" || s == "UNCHECKED" ) newRow[ gridColumn.FieldName ] = false;
                            else newRow[ gridColumn.FieldName ] = DBNull.Value;
                            continue;
                        }
                        if ( gridColumn.ColumnType == typeof( DateTime ) ) {
                            DateTime newDate;
                            if ( DateTime.TryParse( Convert.ToString( clipboardData.Rows[ i ][ j ] ), out newDate ) ) newRow[ gridColumn.FieldName ] = newDate;
                            else newRow[ gridColumn.FieldName ] = DBNull.Value;
                            continue;
                        }
                        newRow[ gridColumn.FieldName ] = clipboardData.Rows[ i ][ j ];
                    }
                }
            }
            finally {
                EventsOn();
            }
            PopulateChangedColumns();
        }

        /// <summary>
        /// Copies before clearing, so the clipboard holds the data before it is removed.
        /// </summary>
        public void CutToClipboard() {
            FinishEditing();
            CopyToClipboard();
            ClearSelectedData();
        }

        public void CopyToClipboard() {
            // FinishEditing runs first, so any pending edit is handled before the grid copies.
            FinishEditing();
            MainView.CopyToClipboard();
        }

        #endregion

        /// <summary>
        /// Selected cells and columns are captured once, before the loop, and passed to every
        /// callback call. A false return ends the walk. Events are off during the calls and
        /// switched back on in the finally, even if a callback throws. A null callback does
        /// nothing.
        /// </summary>
        private void IterateRows( IRow[] selectedRows, RowIterator rowIterator, object userData ) {
            if ( rowIterator == null )
                return;
            EventsOff();
            try {
                ICell[] selectedCells = SelectedCells;
                IColumn[] selectedColumns = SelectedColumns;
                foreach ( IRow row in selectedRows ) {
                    bool result = rowIterator( this, selectedCells, selectedColumns, row, userData );
                    if ( !result )
                        break;
                }
            }
            finally {
                EventsOn();
            }
        }

        /// <summary>
        /// Same pattern as IterateRows, one callback per cell: a false return stops the walk, and
        /// events are restored in the finally.
        /// </summary>
        private void IterateCells( ICell[] cells, CellIterator cellIterator, object userData ) {
            if ( cellIterator == null )
                return;
            EventsOff();
            try {
                foreach ( ICell cell in cells ) {
                    bool result = cellIterator( this, cell, userData );
                    if ( !result )
                        break;
                }
            }
            finally {
                EventsOn();
            }
        }

        /// <summary>
        /// A null name throws. Otherwise the name first goes through the single-argument
        /// GenerateUniqueColumnName, and the Contains check throws if the result is already taken.
        /// PasteFromClipboard uses this with "NewCol" and string.
        /// </summary>
        public DataColumn AddColumn( string columnName, Type dataType ) {
            if ( columnName == null ) throw new System.ArgumentException( string.Format( SyneLia.DataTools.Ui.Resources.Strings.InvalidColumnName, "AddColumn" ) );
            columnName = GenerateUniqueColumnName( columnName );
            if ( Data.Columns.Contains( columnName ) ) throw new ApplicationException( string.Format( Resources.Strings.ColumnAlreadyExists, columnName ) );
            return Data.Columns.Add( columnName, dataType );
        }

        /// <summary>
        /// Builds the new cell text, writes it into the row and returns it. InEntireString, and any
        /// mode not listed, replaces the whole value. InJustMatchedText swaps only the matched
        /// part: for "foobar" with find "bar", EndsWith and replace "baz", it gives "foo" + "baz" =
        /// "foobaz". Contains replaces only the first occurrence. StartsWith and EndsWith cut
        /// findText.Length characters, relying on IsFindMatch having already confirmed the match.
        /// </summary>
        private string DoReplace( System.Data.DataRow dataRow, int visibleColumnIndex, string findText, string replaceText,
            MatchModeEnum matchMode, ReplaceModeEnum replaceMode, bool ignoreCase ) {
            string s = dataRow[ MainView.VisibleColumns[ visibleColumnIndex ].FieldName ] as string;
            string r = string.Empty;
            switch ( replaceMode ) {
                case ReplaceModeEnum.InJustMatchedText:
                    switch ( matchMode ) {
                        case MatchModeEnum.Exact:
                            r = replaceText;
                            break;
                        case MatchModeEnum.Contains:
                            int index = ignoreCase ? s.IndexOf( findText, StringComparison.CurrentCultureIgnoreCase ) : s.IndexOf( findText, StringComparison.Ordinal );
                            r = s.Remove( index, findText.Length ).Insert( index, replaceText );
                            break;
                        case MatchModeEnum.StartsWith:
                            r = replaceText + s.Remove( 0, findText.Length );
                            break;
                        case MatchModeEnum.EndsWith:
                            r = s.Remove( s.Length - findText.Length, findText.Length ) + replaceText;
                            break;
                    }
                    break;
                case ReplaceModeEnum.InEntireString:
                default:
                    r = replaceText;
                    break;
            }
            dataRow[ MainView.VisibleColumns[ visibleColumnIndex ].FieldName ] = r;
            return r;
        }

        /// <summary>
        /// Null content counts as empty. Case-insensitive matching upper-cases both strings instead
        /// of passing a comparison option. Exact, and any mode not listed, compares whole strings
        /// with ==.
        /// </summary>
        private bool IsFindMatch( string content, string findText, MatchModeEnum matchMode, bool ignoreCase ) {
            if ( content == null )
                content = string.Empty;
            if ( ignoreCase ) {
                findText = findText.ToUpper();
                content = content.ToUpper();
            }
            switch ( matchMode ) {
                case MatchModeEnum.Contains:
                    return content.Contains( findText );
                case MatchModeEnum.StartsWith:
                    return content.StartsWith( findText );
                case MatchModeEnum.EndsWith:
                    return content.EndsWith( findText );
                case MatchModeEnum.Exact:
                default:
                    return ( content == findText );
            }
        }

        /// <summary>
        /// Without addCounter, a non-null name that is not yet a column is returned unchanged.
        /// Otherwise a counter starting at 1 is appended until the name is unused: with "Col" and
        /// "Col1" present, "Col" gives "Col2". A null name becomes "Column" plus a counter.
        /// </summary>
        public string GenerateUniqueColumnName( string startName, bool addCounter ) {
            if ( !addCounter ) if ( startName != null ) if ( _data.Columns[ startName ] == null ) return startName;
            if ( startName == null ) startName = "Column";
            int counter = 1;
            while ( _data.Columns[ startName + counter.ToString() ] != null ) counter++;
            return startName + counter.ToString();
        }

        /// <summary>
        /// Names the table after the file without its extension and records a save point before
        /// writing. Data, bookmarks and grid layout are then saved through MetadataEngine.
        /// Afterwards the sheet is marked unmodified, the tracker's since-save state is reset, and
        /// rows are invalidated so the grid repaints.
        /// </summary>
        private void SaveData( string filename ) {
            Data.TableName = Path.GetFileNameWithoutExtension( filename );
            SavePoint();
            MetadataEngine.SaveData( Data, filename, Bookmarks, null, GridLayout );
            Modified = false;
            _changeTracker.ResetChangeSinceSave();

            MainView.InvalidateRows();
        }

        /// <summary>
        /// A null value becomes an empty table. ConvertColumnsToCorrectTypes may replace _data with
        /// a converted copy, so the event handlers are attached only after it runs, to the table
        /// that is actually kept and bound.
        /// </summary>
        private void SetDataTable( DataTable value, bool resetUndo, string baseName ) {
            if ( value == null ) value = new DataTable();
            _data = value;
            ConvertColumnsToCorrectTypes( _data.Columns, false );
            SetTempName( string.IsNullOrEmpty( baseName ) ? "Worksheet" : baseName );
            _data.Columns.CollectionChanged += new System.ComponentModel.CollectionChangeEventHandler( Columns_CollectionChanged );
            _data.ColumnChanged += new DataColumnChangeEventHandler( _data_ColumnChanged );
            _data.RowChanged += new DataRowChangeEventHandler( _data_RowChanged );
            _data.RowDeleted += new DataRowChangeEventHandler( _data_RowDeleted );
            _data.TableCleared += new DataTableClearEventHandler( _data_TableCleared );
            _data.TableNewRow += new DataTableNewRowEventHandler( _data_TableNewRow );
            gridControl.DataSource = _data;
            gridControl.RefreshDataSource();
            PopulateChangedColumns();
            gridView.RefreshData();
            // The bookmark manager and change tracker are created once and survive later calls
            // that set a new table.
            if ( _bookmarkManager == null ) _bookmarkManager = new BookmarkManager( this );
            if ( _changeTracker == null ) _changeTracker = new ChangeTracker();
            // resetUndo replaces any previous save point manager with an inactive one and wires
            // its events here.
            if ( resetUndo ) {
                _savePointManager = new SavePointManager( Host, this );
                _savePointManager.Active = false;
                _savePointManager.Cleared += new EventHandler( _savePointManager_Cleared );
                _savePointManager.PositionMoved += new EventHandler( _savePointManager_PositionMoved );
                _savePointManager.Redone += new EventHandler( _savePointManager_Redone );
                _savePointManager.RolledBack += new EventHandler( _savePointManager_Rolledback );
                _savePointManager.SavePointCreated += new EventHandler( _savePointManager_SavepointCreated );
                _savePointManager.Undone += new EventHandler( _savePointManager_Undone );
            }
            // Installing any table leaves the worksheet marked as modified.
            Modified = true;
        }

        private void ConvertColumnsToCorrectTypes( DataColumnCollection columns, bool stringsOnly ) {
            List<DataColumn> columnList = new List<DataColumn>();
            // Copies the live collection into an array before delegating, because the overload
            // works from a snapshot.
            foreach ( DataColumn column in columns ) columnList.Add( column );
            ConvertColumnsToCorrectTypes( columnList.ToArray(), stringsOnly );
        }

        /// <summary>
        /// Does nothing when every given column is already string. Otherwise it clones _data's
        /// schema, retypes every column of the clone and imports all rows into it, so _data then
        /// points to a new table. With stringsOnly every column becomes string. Otherwise all
        /// integer and floating types become decimal, DateTime and bool stay, and everything else
        /// becomes string. For example, an int column holding 5 becomes a decimal column holding 5.
        /// </summary>
        private void ConvertColumnsToCorrectTypes( DataColumn[] columns, bool stringsOnly ) {
            bool conversionNeeded = false;
            foreach ( DataColumn column in columns ) {
                if ( column.DataType != typeof( string ) ) conversionNeeded = true;
            }
            if ( !conversionNeeded ) return;
            DataTable converted = _data.Clone();
            foreach ( DataColumn column in converted.Columns ) {
                if ( stringsOnly ) {
                    column.DataType = typeof( string );
                }
                else {
                    Type type = column.DataType;
                    if ( type == typeof( byte ) || type == typeof( decimal ) || type == typeof( double ) || type == typeof( float )
                        || type == typeof( int ) || type == typeof( long ) || type == typeof( sbyte ) || type == typeof( short )
                        || type == typeof( uint ) || type == typeof( ulong ) || type == typeof( ushort ) )
                        column.DataType = typeof( decimal );
                    else if ( type == typeof( DateTime ) )
                        column.DataType = typeof( DateTime );
                    else if ( type == typeof( bool ) )
                        column.DataType = typeof( bool );
                    else
                        column.DataType = typeof( string );
                }
            }
            foreach ( DataRow row in _data.Rows ) converted.ImportRow( row );
            _data = converted;
        }

        /// <summary>
        /// The host supplies the temp name for the base. The file name bar shows "Unsaved" and the
        /// window title shows the temp name.
        /// </summary>
        private void SetTempName( string baseName ) {
            _tempName = Host.GetTempWorksheetName( baseName );
            filenameBarStaticItem.Caption = "Unsaved";
            Title = _tempName;
        }

        /// <summary>
        /// Disposes the table and drops the reference, so a second call finds Data null and does
        /// nothing.
        /// </summary>
        private void DisposeData() {
            if ( Data != null ) {
                Data.Dispose();
                _data = null;
            }
        }

        /// <summary>
        /// Walks the plugins in their given order and sets up only those whose attribute is a
        /// ProcessAttribute; the rest are skipped.
        /// </summary>
        private void SetupPlugins( IOrderedEnumerable<PluginReference> plugins ) {
            foreach ( PluginReference plugin in plugins ) {
                ProcessAttribute attribute = plugin.Attribute as ProcessAttribute;
                if ( attribute != null ) SetupPlugin( plugin );
            }
        }
    }
}
