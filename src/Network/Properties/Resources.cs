using System.Drawing;

namespace SyneLia.DataTools.Network.Properties
{
    /// <summary>
    /// The WMI browser's ribbon images. The image files did not survive, so each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Execute { get { return new Bitmap(32, 32); } }
        internal static Bitmap Close { get { return new Bitmap(32, 32); } }
    }
}
