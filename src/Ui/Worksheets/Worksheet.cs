/*
 * Declares the parts of a DevExpress-based worksheet form that hold its controls and its state,
 * and releases them on disposal. The controls are ribbon pages and groups with their button, check
 * and edit items, a bar manager with its four dock controls, popup containers holding list boxes
 * and buttons, a pivot grid, a spell checker and a grid context menu. The private state is a view
 * mode, the selected cells and columns, a data table, a bookmark manager, a change tracker and an
 * updating flag. The form derives from BaseGridForm and implements IWorksheet, and Dispose
 * releases the component container before handing teardown to the base form.
 */
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;

using SyneLia.DataTools.Engine;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Engine.Plugins;

using SyneLia.DataTools.Exceptions;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.RecentFiles;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.PivotGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace SyneLia.DataTools.Ui.Worksheets
{ 
    /// <summary>
    /// A form for display tabular data of various representations.
    /// </summary>
    public partial class Worksheet : BaseGridForm, IWorksheet
    {
        /// <summary>
        /// Characters that are not allowed in column names.  The user will be prompted to create missing columns if a column name contains
        /// one of these characters.
        /// </summary>
        public const string BAD_COLUMN_NAME_CHARS = ".![]";


        #region Designer Generated Fields

        /// <summary>
        /// A DevExpress repository item is an editor definition, not a control. It holds the
        /// settings a bar edit item or grid cell uses to build its in-place editor, so one
        /// definition can serve many cells.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar zoomTrackBarEditor;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup protectionRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem protectColumnBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem unprotectColumnBarButtonItem;
        private DevExpress.XtraEditors.PanelControl sneakyFocusPanelControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage homeRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup selectionRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem multiSelectBarButtonItem;
        /// <summary>
        /// A BarEditItem shows an editor inside a bar or ribbon. The editor it uses comes from the
        /// repository item assigned to its Edit property.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem zoomBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraBars.BarButtonItem columnSelectBarButtonItem;
        private DevExpress.XtraBars.BarSubItem selectionModeBarSubItem;
        private DevExpress.XtraBars.BarCheckItem newItemRowBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem autoFilterRowBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem groupByRowBarCheckItem;
        private DevExpress.XtraBars.BarButtonItem columnChooserBarButtonItem;
        private DevExpress.XtraBars.BarCheckItem autoWidthBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem alternatingColorsBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem freeScrollingBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem fixedToLeftBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem fixedToRightBarCheckItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup scrollingRibbonPageGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup editingRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem stepBackwardsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem stepForwardsBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup bookmarksRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem setBookmarkBarButtonItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraBars.BarButtonItem selectBookmarksBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem previousBookmarkBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem nextBookmarkBarButtonItem;
        /// <summary>
        /// A PopupControlContainer hosts ordinary controls in a dropdown window. It works through a
        /// BarManager or RibbonControl set as its manager, and it stays hidden until a bar item or
        /// code opens it.
        /// </summary>
        private DevExpress.XtraBars.PopupControlContainer selectBookmarksPopupControlContainer;
        private DevExpress.XtraEditors.SimpleButton selectAllBookmarksSimpleButton;
        /// <summary>
        /// An ImageListBoxControl is a list box whose items can each carry an image from an image
        /// list.
        /// </summary>
        private DevExpress.XtraEditors.ImageListBoxControl selectBookmarksImageListBoxControl;
        private DevExpress.XtraBars.BarButtonItem moveCopyBookmarksBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage viewRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup viewOptionsRibbonPageGroup;
        private DevExpress.XtraBars.BarCheckItem rowNumbersBarCheckItem;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton selectUnbookmarkedSimpleButton;
        private DevExpress.XtraEditors.SimpleButton clearAllSelectedBookmarksSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.BarButtonItem showBookmarksBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem clearDataBarButtonItem;
        private DevExpress.XtraBars.PopupControlContainer showBookmarksPopupControlContainer;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton showUnbookmarkedSimpleButton;
        private DevExpress.XtraEditors.SimpleButton clearAllShownBookmarksSimpleButton;
        private DevExpress.XtraEditors.SimpleButton showAllBookmarksSimpleButton;
        private DevExpress.XtraEditors.ImageListBoxControl showBookmarksImageListBoxControl;
        private DevExpress.XtraEditors.PanelControl bookmarkFilterWarningPanelControl;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraBars.BarButtonItem pasteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cutBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem copyBarButtonItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraBars.PopupControlContainer moveCopyBookmarksPopupControlContainer;
        private DevExpress.XtraEditors.SimpleButton moveBookmarksSimpleButton;
        private DevExpress.XtraEditors.SimpleButton copyBookmarksSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton selectUnbookmarkedToMoveCopySimpleButton;
        private DevExpress.XtraEditors.SimpleButton clearAllToMoveCopySimpleButton;
        private DevExpress.XtraEditors.SimpleButton selectAllToMoveCopySimpleButton;
        private DevExpress.XtraEditors.ImageListBoxControl moveCopyBookmarksImageListBoxControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage schemaAndDataRibbonPage;
        private DevExpress.XtraBars.BarCheckItem gridlineBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem AutoCompleteBarCheckItem;
        /// <summary>
        /// The SpellChecker checks text in editors against dictionaries. A SharedDictionaryStorage
        /// holds dictionaries that every SpellChecker in the application uses, so they are loaded
        /// once rather than per checker.
        /// </summary>
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker;
        private DevExpress.XtraSpellChecker.SharedDictionaryStorage sharedDictionaryStorage;
        /// <summary>
        /// A PopupMenu is a BarManager-driven context menu. It appears only when ShowPopup is
        /// called, for example at the mouse position over the grid.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu gridPopupMenu;
        private DevExpress.XtraBars.PopupControlContainer setBookmarkPopupControlContainer;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton clearBookmarkSimpleButton;
        private DevExpress.XtraEditors.SimpleButton clearAllBookmarksSimpleButton;
        private DevExpress.XtraEditors.ImageListBoxControl setBookmarkImageListBoxControl;

        /// <summary>
        /// The BarManager owns the bars and bar items of a non-ribbon layout. Each of the four
        /// BarDockControls is the docking area along one edge of the form where bars can sit.
        /// </summary>
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;

        private BarButtonItem selectColumnBarButtonItem;
        private BarButtonItem selectRowBarButtonItem;
        /// <summary>
        /// A BarCheckItem flips its Checked state on each click and raises CheckedChanged. Items
        /// given the same GroupIndex act as a radio group, where checking one unchecks the others.
        /// </summary>
        private BarCheckItem summaryRowBarCheckItem;
        private BarCheckItem worksheetBarCheckItem;
        private BarCheckItem pivotBarCheckItem;
        private RibbonPage queryRibbonPage;
        private RibbonPageGroup viewModeRibbonPageGroup;
        /// <summary>
        /// The PivotGridControl summarizes a data source into cross-tab cells by row, column and
        /// data fields. It is a separate control from the grid and keeps its own layout.
        /// </summary>
        private PivotGridControl pivotGridControl;

        private RibbonPage basicOperationsRibbonPage;
        private RibbonPage pivotGridRibbonPage;
        private RibbonPageGroup viewModeRibbonPageGroup2;

        /// <summary>
        /// A RibbonPageCategory groups ribbon pages under a coloured caption. Setting its Visible
        /// property shows or hides all of its pages together, which suits pages that apply only in
        /// one state of the form.
        /// </summary>
        private RibbonPageCategory pivotGridRibbonPageCategory;
        private RibbonPageGroup pivotGridExportAsRibbonPageGroup;
        private BarButtonItem exportPivotAsCsvBarButtonItem;
        private BarButtonItem exportPivotAsPdfBarButtonItem;
        private BarButtonItem exportPivotAsExcelBarButtonItem;
        private BarButtonItem exportPivotAsHtmlBarButtonItem;
        private BarButtonItem exportPivotAsTextBarButtonItem;
        private BarButtonItem exportPivotAsImageBarButtonItem;
        private BarButtonItem pivotGridPrintPreviewBarButtonItem;
        private RibbonPageGroup pivotGridPrintingRibbonPageGroup;
        private BarButtonItem pivotGridPrintBarButtonItem;
        /// <summary>
        /// A BarStaticItem shows text in a bar but takes no click action of its own.
        /// </summary>
        private BarStaticItem filenameBarStaticItem;
        private LabelControl addColumnHyperlinkLabelControl;
        private BarButtonItem bestFitBarButtonItem;
        private RibbonPage otherOperationsRibbonPage;
        private BarButtonItem createSavePointBarButtonItem;
        private BarButtonItem commitAllChangesBarButtonItem;
        private BarCheckItem automaticSavePointsBarCheckItem;
        private RibbonPageGroup changeTrackingRibbonPageGroup;
        private BarCheckItem trackChangesBarCheckItem;

        #endregion

        #region Private Fields

        /// <summary>
        /// Like every field in this region, this one starts at the default value of its type until
        /// code assigns it. For an enum that is the member whose underlying value is zero.
        /// </summary>
        private ViewModeEnum _viewMode;
        /// <summary>
        /// Array fields start as null, not as empty arrays. Any code that reads them before the
        /// first assignment must handle null.
        /// </summary>
        private ICell[] _selectedCells;
        private IColumn[] _selectedColumns;
        /// <summary>
        /// Static, so one recent-files list is shared by every Worksheet in the process rather than
        /// held per window. A change made through any worksheet is seen by all of them, and the
        /// list outlives each form; the Dispose override here does not release it.
        /// </summary>
        private static RecentFilesList _recentFilesList;
        /// <summary>
        /// Starts as null, so the form has no table until one is assigned.
        /// </summary>
        private DataTable _data;
        /// <summary>
        /// Starts as null until assigned.
        /// </summary>
        private BookmarkManager _bookmarkManager;
        /// <summary>
        /// Starts as null until assigned.
        /// </summary>
        private ChangeTracker _changeTracker;
        /// <summary>
        /// Starts as false.
        /// </summary>
        private bool _isUpdating;

        #endregion

        #region Public Methods

        /// <summary>
        /// Releases the designer-created components together with the form. The flag is true when
        /// Dispose is called explicitly and false when called from the finalizer; only the explicit
        /// path may touch other managed objects, because during finalization they may already have
        /// been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose designer created no component container, so
            // disposal does not throw when there is nothing to release.
            if (disposing && (components != null))
            {
                // Disposing an IContainer disposes each component registered in it. Non-visual
                // components that are not child controls are released through this call, not
                // through the base form's control teardown.
                components.Dispose();
            }
            // Runs on both paths and after the components are released, so the base form's own
            // teardown always happens, even when disposing is false.
            base.Dispose(disposing);
        }

        #endregion
    }
}
