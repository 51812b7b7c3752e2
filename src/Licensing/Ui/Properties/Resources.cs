using System.Drawing;

namespace SyneLia.DataTools.Licensing.Ui.Properties
{
    /// <summary>
    /// The licence forms' images. The image files did not survive, so each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Copy { get { return new Bitmap(16, 16); } }
    }
}

namespace SyneLia.DataTools.Licensing.Ui
{
    using System.Drawing;

    /// <summary>
    /// The activation form's images (blank placeholders).
    /// </summary>
    internal static class READ_THIS_FIRST
    {
        internal static Bitmap Mail_Send { get { return new Bitmap(32, 32); } }
        internal static Bitmap Mail_Preferences { get { return new Bitmap(32, 32); } }
        internal static Bitmap Lock { get { return new Bitmap(32, 32); } }
    }
}

namespace SyneLia.DataTools.Licensing
{
    using System.Drawing;

    /// <summary>
    /// The activation details form's image (a blank placeholder).
    /// </summary>
    internal static class READ_THIS_FIRST
    {
        internal static Bitmap Paste { get { return new Bitmap(16, 16); } }
    }
}
