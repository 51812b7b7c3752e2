// Stand-in for DevExpress XtraReports (not served by any registry). The report designer is not rebuilt:
// the designer form shows the report's data source in a read-only grid.
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport : Component
    {
        public object DataSource { get; set; }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

    public partial class DesignerLoadedEventArgs : EventArgs
    {
        public DesignerLoadedEventArgs(IDesignerHost designerHost) { DesignerHost = designerHost; }
        public IDesignerHost DesignerHost { get; }
    }

    /// <summary>Holds the opened report and a design surface whose host the DesignerHostLoaded handlers get.</summary>
    public partial class XRDesignPanel : Panel
    {
        readonly DesignSurface _surface = new DesignSurface();
        readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        public XRDesignPanel()
        {
            Dock = DockStyle.Fill;
            Controls.Add(_grid);
            Controls.Add(new Label { Dock = DockStyle.Top, Height = 24, Text = "The report designer is not available here; the report's data is shown." });
        }
        public UI.XtraReport Report { get; private set; }
        public event DesignerLoadedEventHandler DesignerHostLoaded;
        public void OpenReport(UI.XtraReport report)
        {
            Report = report;
            _grid.DataSource = report?.DataSource;
            DesignerHostLoaded?.Invoke(this, new DesignerLoadedEventArgs((IDesignerHost)_surface.GetService(typeof(IDesignerHost))));
        }
        protected override void Dispose(bool disposing) { if (disposing) _surface.Dispose(); base.Dispose(disposing); }
    }

    public partial class XRDesignRibbonFormEx : Form
    {
        public XRDesignRibbonFormEx()
        {
            Text = "Report Designer"; Width = 800; Height = 600;
            Controls.Add(DesignPanel);
            Controls.Add(RibbonControl);
        }
        public XRDesignPanel DesignPanel { get; } = new XRDesignPanel();
        public RibbonControl RibbonControl { get; } = new RibbonControl();
    }
}

namespace DevExpress.XtraReports.Design
{
    public static partial class DesignToolHelper
    {
        /// <summary>Adds a component (such as a data table) to the designer's container.</summary>
        public static void AddToContainer(IDesignerHost host, IComponent component) => host.Container.Add(component);
    }
}
