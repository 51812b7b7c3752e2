// Stand-in for DevExpress XtraGrid columns (not served by any registry).
using System.ComponentModel;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
    }
}
