using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.BasicOperations.DateManipulation
{
    /// <summary>
    /// Collects the two date columns to compare and the column for the -1/0/1 result; the same
    /// choices as DateDiffTwoColsDialog.
    /// </summary>
    public class CompareDatesDialog : DateDiffTwoColsDialog
    {
        public CompareDatesDialog(IWorksheet worksheet)
            : base(worksheet)
        {
            this.Text = "Compare Two Dates";
            this.NewColumnName = "CompareDatesResult";
        }
    }
}
