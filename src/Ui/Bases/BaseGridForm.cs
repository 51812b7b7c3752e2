using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace SyneLia.DataTools.Ui.Bases
{
    /// <summary>
    /// A child window showing one grid that fills it; gridView is the grid's main view.
    /// </summary>
    public class BaseGridForm : BaseChildForm
    {
        protected GridControl gridControl;
        protected GridView gridView;

        public BaseGridForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new BaseView[] { this.gridView });
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            // 
            // BaseGridForm
            // 
            this.Controls.Add(this.gridControl);
            this.Controls.SetChildIndex(this.gridControl, 0);
            this.Name = "BaseGridForm";
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Called once the ribbon's buttons exist. Disabled bar items are drawn greyed by the
        /// bars themselves (the stand-in's tool strip renderer greys a disabled item's glyph), so
        /// no separate greyscale copies are kept.
        /// </summary>
        protected void MakeGreyscaleGlyphs()
        {
        }
    }
}
