/*
 * Callback that receives a worksheet, one of its cells and caller data, and returns a bool.
 */
using DevExpress.XtraEditors.Repository;

namespace SyneLia.DataTools.Interfaces.HostApplication
{
    public delegate bool CellIterator(IWorksheet worksheet, ICell cell, object userData);
}
