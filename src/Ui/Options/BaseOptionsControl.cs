/*
 * Base for option pages: subclasses override the empty LoadOptions/SaveOptions hooks, and
 * OptionsName reads the page's unique name from the OptionsUserInterfaceAttribute on the concrete
 * class.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces.Options;

namespace SyneLia.DataTools.Ui.Options
{
    public partial class BaseOptionsControl : XtraUserControl
    {
        public BaseOptionsControl()
        {
            InitializeComponent();
        }

        public virtual void LoadOptions()
        {
        }
        public virtual void SaveOptions()
        {
        }

        public string OptionsName
        {
            get
            {
                // Passing false for inherit means only an attribute declared on the subclass
                // itself counts; zero or two copies both end in the exception below.
                var attributes = GetType().GetCustomAttributes(typeof(OptionsUserInterfaceAttribute), false);
                if (attributes == null || attributes.Length != 1) throw new ApplicationException("No OptionsAttribute");
                var options = attributes[0] as OptionsUserInterfaceAttribute;
                if (options == null) throw new ApplicationException("No OptionsAttribute");
                return options.UniqueName;
            }
        }
    }
}
