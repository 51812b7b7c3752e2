/*
 * Lists the worksheets and named ranges of an Excel workbook in a checkable tree and returns the
 * user's choice as OLE DB table names. Setting WorkbookFileName reads the workbook's schema at
 * once, so it has to come before Run. Run skips the dialog when the workbook holds exactly one
 * sheet or range. Sheet names lose their trailing "$" for display and get it back in SelectRange,
 * which fills RangeNames and UseHeaders only when the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLia.DataTools.Ui.Bases;
using System.Data.OleDb;
using EngineApi = SyneLia.DataTools.Interfaces.EngineApi;

namespace SyneLia.DataTools.MicrosoftOffice.Excel
{
    public partial class ExcelImportDialog : BaseDialog
    {
        private string _workbookFileName;
        private string[] _rangeNames;
        private bool _useHeaders;
        /// <summary>
        /// Group nodes are created on first use, so a workbook without named ranges gets no
        /// "Ranges" node.
        /// </summary>
        private TreeListNode _sheetsParent = null;
        private TreeListNode _rangesParent = null;
        /// <summary>
        /// Holds the only table name when the schema lists exactly one, otherwise null; Run uses it
        /// to bypass the dialog.
        /// </summary>
        private string _singleRangeName = null;

        public ExcelImportDialog()
        {
            InitializeComponent();
        }

        public string WorkbookFileName
        {
            get { return _workbookFileName; }
            set
            {
                _workbookFileName = value;
                // Assigning the name opens the file and rebuilds the tree immediately, so OLE DB
                // errors surface from this setter.
                ReadExcelWorkbook();
            }
        }

        public string[] RangeNames
        {
            get { return _rangeNames; }
        }

        public bool UseHeaders
        {
            get { return _useHeaders; }
            set { _useHeaders = value;}
        }

        private void ReadExcelWorkbook()
        {
            string connectionString;

            // HDR and IMEX are fixed here because only table names are read; the header choice
            // applies later in ExcelImporter.
            if (ExcelImporter.IsMicrosoftOffice2007DriverInstalled)
                connectionString = string.Format(
                        "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0;HDR=YES;IMEX=1\"",
                        _workbookFileName);
            else
                connectionString = string.Format(
                         "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=YES;IMEX=1\"",
                         _workbookFileName);

            // Jet/ACE OLE DB is a Windows component. Mono's OleDb is not implemented, and the finalizer of a refused
            // connection ends the process, so off Windows no connection is made.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                throw new NotSupportedException("Jet/ACE OLE DB, which reads and writes Office files, is not available on this system.");
            var connection = new OleDbConnection(connectionString);
            connection.Open();

            try
            {
                _singleRangeName = null;
                var rangeCount = 0;
                // Each row of the "Tables" schema is one worksheet or named range, named in
                // TABLE_NAME.
                DataTable tables = connection.GetSchema("Tables");

                // Clear tree of sheets and ranges
                rangeTreeList.Nodes.Clear();
  
                foreach (DataRow row in tables.Rows)
                {
                    string rangeName = row["TABLE_NAME"] as string;
                    // Overwritten on every row; the count check after the loop keeps it only when
                    // there was exactly one row.
                    _singleRangeName = rangeName;
                    rangeCount++;
                 
                    // Names ending in "$" are worksheets: "Sheet1$" is shown as "Sheet1" under
                    // Sheets, while a range such as "Totals" is shown unchanged under Ranges.
                    if (rangeName.EndsWith("$"))
                    {
                        if (_sheetsParent == null)
                            _sheetsParent = rangeTreeList.AppendNode(new object[] {"Sheets"}, null);
                        rangeTreeList.AppendNode(new object[] {rangeName.TrimEnd('$')}, _sheetsParent);
                    }
                    else
                    {
                        if (_rangesParent == null)
                            _rangesParent = rangeTreeList.AppendNode(new object[] {"Ranges"}, null);
                        rangeTreeList.AppendNode(new object[] { rangeName }, _rangesParent);
                    }
                }

                if (rangeCount != 1)
                    _singleRangeName = null;

                rangeTreeList.ExpandAll();
            }
            finally
            {
                connection.Close();
            }
        }

        private void SelectRange()
        {
            var rangeNames = new List<string>();

            if (_sheetsParent != null)
                foreach (TreeListNode node in _sheetsParent.Nodes)
                    if (node.Checked)
                        rangeNames.Add(node[0] as string + "$");

            if (_rangesParent != null)
                foreach (TreeListNode node in _rangesParent.Nodes)
                    if(node.Checked)
                        rangeNames.Add(node[0] as string);

            // With nothing checked the dialog stays open after the message, and RangeNames keeps
            // its earlier value.
            if (rangeNames.Count == 0)
            {
                EngineApi.Host.ShowMessage(SyneLia.DataTools.MicrosoftOffice.Resources.Strings.ExcelImportNoSheetOrRangeSelected);
                return;
            }

            _rangeNames = rangeNames.ToArray();
            _useHeaders = headersCheckEdit.Checked;
            DialogResult = DialogResult.OK;
        }

        private void rangeTreeList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Group nodes, the only ones with children, are drawn bold; sheets and ranges stay
            // regular.
            e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, !e.Node.HasChildren ? System.Drawing.FontStyle.Regular : System.Drawing.FontStyle.Bold);
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            SelectRange();
        }

        private void rangeTreeList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a group node does nothing; only a sheet or range node confirms the
            // selection.
            if (rangeTreeList.FocusedNode.ParentNode != null)
                SelectRange();
        }

        private void MicrosoftExcelImporterUi_Shown(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        private void MicrosoftExcelImporterUi_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        private void rangeTreeList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            if (e.Node.HasChildren)
            {
                foreach (TreeListNode node in e.Node.Nodes)
                {
                    // Checking or unchecking a group gives all of its children the same state.
                    node.Checked = e.Node.Checked;
                }
            }
        }

        public bool Run()
        {
            // In the single-range case UseHeaders is not read from the check box and keeps
            // whatever value it already had.
            if (_singleRangeName != null)
            {
                _rangeNames = new [] {_singleRangeName};
                return true;
            }
            return (ShowDialog() == DialogResult.OK);
        }
    }
}
