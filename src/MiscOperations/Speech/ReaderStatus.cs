using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.MiscOperations.Speech
{
    /// <summary>
    /// What ReaderDialog's worker reports while reading: the text being spoken and its cell.
    /// </summary>
    public class ReaderStatus
    {
        public string CurrentString { get; set; }
        public ICell CurrentCell { get; set; }
    }
}
