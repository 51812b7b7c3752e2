using System.Drawing;

namespace SyneLia.DataTools.CommonXml.Properties
{
    /// <summary>
    /// The browser buttons' images. The image files did not survive, so each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Back { get { return new Bitmap(16, 16); } }
        internal static Bitmap Forward { get { return new Bitmap(16, 16); } }
        internal static Bitmap mm_Stop_2 { get { return new Bitmap(16, 16); } }
    }
}
