using System.Drawing;

namespace SyneLia.DataTools.MiscOperations.Properties
{
    /// <summary>
    /// The reader's button images. The image files did not survive, so each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap mm_Play_2 { get { return new Bitmap(16, 16); } }
        internal static Bitmap mm_Pause_2 { get { return new Bitmap(16, 16); } }
        internal static Bitmap mm_Stop_2 { get { return new Bitmap(16, 16); } }
    }
}
