using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.MiscOperations.Speech
{
    /// <summary>
    /// Opens ReaderDialog over the active worksheet, which reads its selected cells aloud.
    /// </summary>
    [Process("DataTools.MiscOperations.Speech.ReadAloud", "Read Aloud", "Reads the selected cells aloud, one at a time", "Tools and Utilities|Speech")]
    public class ReadAloud : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            using (var dialog = new ReaderDialog(Worksheet))
                dialog.ShowDialog();
        }
    }
}
