using System.Drawing;

namespace SyneLia.DataTools.VersionManager.Properties
{
    /// <summary>
    /// The version manager's images. The image files did not survive, so each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap PC_Label { get { return new Bitmap(16, 16); } }
        internal static Bitmap PC_Options { get { return new Bitmap(16, 16); } }
        internal static Bitmap Comment { get { return new Bitmap(16, 16); } }
        internal static Bitmap Download { get { return new Bitmap(16, 16); } }
    }
}
