// Stand-in for DevExpress XtraEditors repository items (not served by any registry).
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component
    {
    }
}
