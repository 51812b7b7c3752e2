using System.Drawing;

namespace SyneLia.DataTools.PostcodeAnywhere.Properties
{
    /// <summary>
    /// The image file did not survive, so it is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Warning { get { return new Bitmap(32, 32); } }
    }
}
