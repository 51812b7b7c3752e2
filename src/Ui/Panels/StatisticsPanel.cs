using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Ui.Panels
{
    /// <summary>
    /// The Statistics dock panel: the active sheet's IWorksheet.GetWorksheetStats table
    /// (Category/Title/Value), for the whole sheet or only the selected cells.
    /// </summary>
    public partial class StatisticsPanel : XtraUserControl
    {
        private IWorksheet _worksheet;
        private readonly DataGridView statsGrid = new DataGridView();
        private readonly CheckBox selectedCellsCheckBox = new CheckBox();
        private readonly Button refreshButton = new Button();

        public StatisticsPanel()
        {
            statsGrid.Dock = DockStyle.Fill;
            statsGrid.ReadOnly = true;
            statsGrid.AllowUserToAddRows = false;
            statsGrid.RowHeadersVisible = false;
            statsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            selectedCellsCheckBox.Text = "Selected cells only";
            selectedCellsCheckBox.Dock = DockStyle.Top;
            selectedCellsCheckBox.CheckedChanged += (s, e) => RefreshStats();
            refreshButton.Text = "Refresh";
            refreshButton.Dock = DockStyle.Bottom;
            refreshButton.Click += (s, e) => RefreshStats();
            Controls.Add(statsGrid);
            Controls.Add(selectedCellsCheckBox);
            Controls.Add(refreshButton);
        }

        /// <summary>The sheet whose statistics are shown; setting it recalculates them.</summary>
        public IWorksheet Worksheet
        {
            get { return _worksheet; }
            set { _worksheet = value; RefreshStats(); }
        }

        /// <summary>The table shown (null without a sheet).</summary>
        public System.Data.DataTable Stats { get { return statsGrid.DataSource as System.Data.DataTable; } }

        public void RefreshStats()
        {
            statsGrid.DataSource = _worksheet == null ? null : _worksheet.GetWorksheetStats(selectedCellsCheckBox.Checked);
        }
    }
}
