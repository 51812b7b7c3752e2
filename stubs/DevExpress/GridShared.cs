// Stand-in for DevExpress.Utils and DevExpress.XtraEditors.Repository types that the grid needs (not served by any
// registry). Another part of the stand-in owns these types: this is the grid's half of each, with only the members
// the grid itself uses; duplicates are to be merged away.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemLookUpEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }
}
