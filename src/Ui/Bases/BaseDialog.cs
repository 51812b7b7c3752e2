using System.Windows.Forms;

namespace SyneLia.DataTools.Ui.Bases
{
    /// <summary>
    /// Base of the modal dialogs: dialog chrome only (fixed border, centred on the owner, no
    /// minimize/maximize box, no taskbar entry). Each dialog declares its own buttons.
    /// </summary>
    public class BaseDialog : BaseForm
    {
        public BaseDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ShowIcon = false;
        }
    }
}
