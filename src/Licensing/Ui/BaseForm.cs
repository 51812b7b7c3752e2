/*
 * Base dialog for licensing screens that builds its designer layout on construction and holds a
 * LicenceManager that callers assign.
 */
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Licensing.Ui
{
    public partial class BaseForm : BaseDialog
    {
        private LicenceManager manager;

        public BaseForm()
        {
            InitializeComponent();
        }

        internal LicenceManager Manager
        {
            get { return manager; }
            set { manager = value; }
        }
    }
}
