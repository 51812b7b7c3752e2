// Stand-in for DevExpress XtraEditors (not served by any registry): members that the query,
// recognition, regex and relation parts (026-029) need beyond the rest of the stand-in.
using System;

namespace DevExpress.XtraEditors
{
    public partial class SimpleButton
    {
        /// <summary>Clicks as the mouse does, also a button that takes no focus (AllowFocus false), which Button.PerformClick skips.</summary>
        public new void PerformClick()
        {
            if (Enabled && Visible) OnClick(EventArgs.Empty);
        }
    }
}
