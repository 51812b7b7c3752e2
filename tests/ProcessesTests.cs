using System;
using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using SyneLia.DataTools.Engine.Plugins;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>String, date, editing, selection, view and bookmark processes (issue 8), each run by its ribbon button on a sheet.</summary>
    [Collection(ProgramCollection.Name)]
    public class ProcessesTests
    {
        private readonly ProgramHost _host;

        public ProcessesTests(ProgramHost host)
        {
            _host = host;
            _host.CloseAllSheets();
        }

        /// <summary>A sheet over a table of the given string columns, rows given as column values.</summary>
        private IWorksheet Sheet(string[] columns, params string[][] rows)
        {
            var table = new DataTable("T");
            foreach (string c in columns) table.Columns.Add(c, typeof(string));
            foreach (string[] r in rows) table.Rows.Add(r);
            return _host.Run(() => { var f = (System.Windows.Forms.Form)_host.MainForm.NewSheet(table, false); f.MdiParent = _host.MainForm; f.Show(); return (IWorksheet)f; }); // TEMP until hub sets MdiParent
        }

        /// <summary>Selects the cells (row, column index) in cell-selection mode.</summary>
        private void Select(IWorksheet ws, params int[][] cells)
        {
            _host.Run(() =>
            {
                ws.SelectionMode = SelectionModeEnum.CellSelect;
                ws.MainView.ClearSelection();
                foreach (int[] c in cells) ws.MainView.SelectCell(c[0], ws.MainView.Columns[c[1]]);
            });
        }

        /// <summary>Clicks the sheet's ribbon button of the process with this unique name.</summary>
        private void Press(string uniqueName)
        {
            BarItem item = _host.Run(() => _host.AllBarItems().FirstOrDefault(i => (i.Tag as PluginReference)?.Attribute is BasePluginAttribute a && a.UniqueName == uniqueName));
            Assert.True(item != null, "No button for " + uniqueName);
            _host.Run(() => item.PerformClick());
            _host.Pump(50);
        }

        private string[] Column(IWorksheet ws, int column) { return _host.Run(() => ws.Data.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray()); }

        [Fact]
        public void Diag()
        {
            IWorksheet ws = Sheet(new[] { "A" }, new[] { "hello World" });
            _host.Pump(300);
            string d = _host.Run(() => "active=" + (_host.MainForm.ActiveMdiChild?.GetType().Name) + " children=" + _host.MainForm.MdiChildren.Length + " items=" + _host.AllBarItems().Count + " ws=" + ((System.Windows.Forms.Form)ws).IsDisposed + "/" + ((System.Windows.Forms.Form)ws).Visible + "/" + ((System.Windows.Forms.Form)ws).MdiParent + " plug=" + _host.AllBarItems().Count(i => i.Tag is PluginReference) + " cats=" + PluginManager.CategoryList.Count() + " " + string.Join(";", _host.Unanswered));
            Assert.True(false, d);
        }

        [Fact]
        public void CaseButtonsChangeOnlyTheSelectedCells()
        {
            IWorksheet ws = Sheet(new[] { "A" }, new[] { "hello World" }, new[] { "keep me" });
            Select(ws, new[] { 0, 0 });
            Press("BasicOperations.Case.Uppercase");
            Assert.Equal(new[] { "HELLO WORLD", "keep me" }, Column(ws, 0));
            Press("BasicOperations.Case.Invert");
            Assert.Equal(new[] { "hello world", "keep me" }, Column(ws, 0));
            Assert.Empty(_host.Unanswered);
        }
    }
}
