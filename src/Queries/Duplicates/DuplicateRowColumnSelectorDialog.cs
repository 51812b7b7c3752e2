/*
 * Column selector dialog that adds only a label asking which columns decide whether a row is a
 * duplicate.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Queries.Duplicates
{
    public partial class DuplicateRowColumnSelectorDialog : ColumnSelectorDialog
    {
        public DuplicateRowColumnSelectorDialog()
        {
            InitializeComponent();
        }
    }
}
