using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Ui.Bases
{
    /// <summary>
    /// Base of the MDI child windows (worksheets, pivot tables). Its ribbon and status bar are
    /// merged into the main window's while the child is active; the main window reads both fields.
    /// </summary>
    public class BaseChildForm : BaseForm
    {
        public RibbonControl ribbonControl;
        public RibbonStatusBar ribbonStatusBar;

        public BaseChildForm()
        {
            InitializeComponent();
            // A child of the main window (EngineApi.MdiParent), so it opens as one of its tabs.
            MdiParent = SyneLia.DataTools.Interfaces.EngineApi.MdiParent;
        }

        private void InitializeComponent()
        {
            this.ribbonControl = new RibbonControl();
            this.ribbonStatusBar = new RibbonStatusBar();
            ((ISupportInitialize)(this.ribbonControl)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.Dock = DockStyle.Top;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Dock = DockStyle.Bottom;
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            // 
            // BaseChildForm
            // 
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.Name = "BaseChildForm";
            ((ISupportInitialize)(this.ribbonControl)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The contexts this window adds to the host's flags. AllContexts and Worksheet are always
        /// set, so plug-ins that require only those stay enabled; subclasses add their own.
        /// </summary>
        public virtual ContextFlagsEnum GatherContextFlags()
        {
            return ContextFlagsEnum.AllContexts | ContextFlagsEnum.Worksheet;
        }

        /// <summary>
        /// Called by the main window after this window's ribbon has been merged into its own.
        /// </summary>
        public virtual void AfterMerge() { }

        /// <summary>
        /// Called by the main window after this window's ribbon has been taken out of its own.
        /// </summary>
        public virtual void AfterUnMerge() { }
    }
}
