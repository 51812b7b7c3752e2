/*
 * Adds a case choice to the single-column generator dialog: each constructor builds the controls
 * and sets the caption, and Case reports which of the three radio buttons is checked.
 */
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.Generic
{
    public partial class GenericListGeneratorDialog : BaseSingleColumnGeneratorDialog
    {
        public GenericListGeneratorDialog(string title) : base()
        {
            InitializeComponent();
            // Set after InitializeComponent, which writes its own caption into Text and would
            // otherwise overwrite the title passed in.
            Text = title;
        }

        public GenericListGeneratorDialog(IWorksheet worksheet, string title)
            : base(worksheet)
        {
            InitializeComponent();
            Text = title;
        }

        public Enums.CaseEnum Case
        {
            get
            {
                // Proper is the fallback when neither other radio is checked, and the designer
                // checks it at start.
                if (lowerCaseCheckEdit.Checked)
                    return Enums.CaseEnum.Lower;
                else if (upperCaseCheckEdit.Checked)
                    return Enums.CaseEnum.Upper;
                else
                    return Enums.CaseEnum.Proper;
            }
        }
    }
}
