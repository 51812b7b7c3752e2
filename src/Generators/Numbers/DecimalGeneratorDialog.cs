/*
 * Decimal version of the number generator dialog, whose constructors only run the designer setup;
 * one also passes the worksheet to the base class.
 */
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.Numbers
{
    public partial class DecimalGeneratorDialog : BaseNumberGeneratorDialog
    {
        public DecimalGeneratorDialog()
        {
            InitializeComponent();
        }

        public DecimalGeneratorDialog(IWorksheet worksheet) : base(worksheet)
        {
            InitializeComponent();
        }
    }
}
