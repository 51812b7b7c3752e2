using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using SyneLia.DataTools.Engine.Plugins;
using SyneLia.DataTools.Interfaces.HostApplication;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>The main window behind the licence check (issue 6), through ProgramHost.</summary>
    [Collection(ProgramCollection.Name)]
    public class MainWindowTests
    {
        private readonly ProgramHost _host;

        public MainWindowTests(ProgramHost host)
        {
            _host = host;
            _host.CloseAllSheets();
        }

        [Fact]
        public void StartBehindTheCheckLoadsPluginsAndEnablesTheWindow()
        {
            Assert.NotEmpty(PluginManager.PluginList);
            Assert.True(_host.Run(() => ((System.Windows.Forms.Control)_host.GetField("ribbonControl")).Enabled));
            Assert.Same(_host.Licence, _host.MainForm.Licence);
            Assert.Empty(_host.Unanswered);
        }
    }
}
