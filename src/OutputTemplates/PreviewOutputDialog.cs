/*
 * Displays text in a modal dialog. Run creates the dialog, copies the text into the read-only memo
 * editor through OutputText, shows it until it is closed, then disposes it.
 */
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.OutputTemplates
{
    public partial class PreviewOutputDialog : BaseDialog
    {
        public PreviewOutputDialog()
        {
            InitializeComponent();
        }

        public static void Run(string outputText)
        {
            using (PreviewOutputDialog dialog = new PreviewOutputDialog())
            {
                dialog.OutputText = outputText;
                dialog.ShowDialog();
            }
        }

        public string OutputText
        {
            get { return memoEdit.Text; }
            set { memoEdit.Text = value; }
        }
    }
}
