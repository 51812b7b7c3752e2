// Stand-in for DevExpress XtraReports (not served by any registry). The report designer is not rebuilt:
// the designer form shows the report's data source in a read-only grid.
using System;
using System.Collections;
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

    /// <summary>Holds the opened report and a designer host (a plain container) that the DesignerHostLoaded handlers get.</summary>
    public partial class XRDesignPanel : Panel
    {
        readonly DesignerHost _host = new DesignerHost();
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
            DesignerHostLoaded?.Invoke(this, new DesignerLoadedEventArgs(_host));
        }
        protected override void Dispose(bool disposing) { if (disposing) _host.Dispose(); base.Dispose(disposing); }

        /// <summary>The designer host the handlers get: its Container holds the components they add (the report's data); there are no designers.</summary>
        sealed class DesignerHost : ServiceContainer, IDesignerHost
        {
            readonly Container _container = new Container();
            public IContainer Container => _container;
            public bool InTransaction => false;
            public bool Loading => false;
            /// <summary>
            /// RootComponent is null in this stub, while in the DevExpress report designer the
            /// host's root component is the opened report.
            /// </summary>
            public IComponent RootComponent => null;
            public string RootComponentClassName => typeof(UI.XtraReport).FullName;
            public string TransactionDescription => null;
            /// <summary>
            /// This stub drops the handlers of these events, so none of them is ever raised; a
            /// working designer host raises them, for example LoadComplete once loading ends.
            /// </summary>
            public event EventHandler Activated { add { } remove { } }
            public event EventHandler Deactivated { add { } remove { } }
            public event EventHandler LoadComplete { add { } remove { } }
            public event DesignerTransactionCloseEventHandler TransactionClosed { add { } remove { } }
            public event DesignerTransactionCloseEventHandler TransactionClosing { add { } remove { } }
            public event EventHandler TransactionOpened { add { } remove { } }
            public event EventHandler TransactionOpening { add { } remove { } }
            public void Activate() { }
            public IComponent CreateComponent(Type componentClass) => CreateComponent(componentClass, null);
            public IComponent CreateComponent(Type componentClass, string name)
            {
                var component = (IComponent)Activator.CreateInstance(componentClass);
                _container.Add(component, name);
                return component;
            }
            public DesignerTransaction CreateTransaction() => CreateTransaction(null);
            /// <summary>
            /// Opening a designer transaction always throws in this stub, where the DevExpress
            /// designer host returns a transaction object.
            /// </summary>
            public DesignerTransaction CreateTransaction(string description) => throw new NotSupportedException("The report designer is not available here.");
            public void DestroyComponent(IComponent component) { _container.Remove(component); component.Dispose(); }
            public IDesigner GetDesigner(IComponent component) => null;
            public Type GetType(string typeName) => Type.GetType(typeName);
            /// <summary>The added components stay undisposed: they belong to the caller (the sheet's table).</summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing) { foreach (IComponent c in new ArrayList(_container.Components)) _container.Remove(c); _container.Dispose(); }
                base.Dispose(disposing);
            }
        }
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
