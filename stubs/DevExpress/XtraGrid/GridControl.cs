// Stand-in for DevExpress XtraGrid (not served by any registry): the grid control over a DataGridView.
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl
    {
    }
}
