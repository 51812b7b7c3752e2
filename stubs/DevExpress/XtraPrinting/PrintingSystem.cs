// Stand-in for DevExpress XtraPrinting (not served by any registry).
using System.ComponentModel;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component
    {
    }
}
