using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyneLia.DataTools.Generators.Generic;
using SyneLia.DataTools.Interfaces.HostApplication;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>The worksheet's jobs (issue 7), on sheets opened through ProgramHost.</summary>
    [Collection(ProgramCollection.Name)]
    public class WorksheetTests : IDisposable
    {
        private readonly ProgramHost _host;

        public WorksheetTests(ProgramHost host)
        {
            _host = host;
            _host.CloseAllSheets();
            _host.Unanswered.Clear();
        }

        public void Dispose() { _host.CloseAllSheets(); }

        private IWorksheet Sheet(params string[] values)
        {
            var table = new DataTable("Sheet");
            table.Columns.Add("Value");
            foreach (string value in values) table.Rows.Add(value);
            return _host.NewSheet(table);
        }

        private void SelectCells(IWorksheet sheet, params int[] rows)
        {
            _host.Run(() =>
            {
                sheet.MainView.ClearSelection();
                foreach (int row in rows) sheet.MainView.SelectCell(row, sheet.MainView.Columns[0]);
            });
        }

        private string[] Values(IWorksheet sheet) { return _host.Run(() => sheet.Data.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray()); }

        [Fact]
        public void ProcessFromItsRibbonButtonChangesTheColumnAndStepBackwardsBringsItBack()
        {
            IWorksheet sheet = Sheet("x", "y", "z");
            SelectCells(sheet, 0, 1, 2);
            _host.Answer<GenericListGeneratorDialog>(d => d.DialogResult = DialogResult.OK);

            _host.Click("DataTools.Generators.Misc.Boolean");

            Assert.Empty(_host.Unanswered);
            Assert.All(Values(sheet), v => Assert.DoesNotContain(v, new[] { "x", "y", "z" }));
            _host.Click("Step Backwards");
            Assert.Equal(new[] { "x", "y", "z" }, Values(sheet));
        }

        [Fact]
        public void ClearDataOnTheSelectionThenStepBackwardsAndForwards()
        {
            IWorksheet sheet = Sheet("a", "b", "c");
            SelectCells(sheet, 0, 2);

            _host.Click("Clear Data");
            Assert.Equal(new[] { "", "b", "" }, Values(sheet));
            _host.Click("Step Backwards");
            Assert.Equal(new[] { "a", "b", "c" }, Values(sheet));
            _host.Click("Step Forwards");
            Assert.Equal(new[] { "", "b", "" }, Values(sheet));
        }
    }
}
