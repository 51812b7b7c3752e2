using System.Drawing;

namespace SyneLia.DataTools.Queries.Properties
{
    /// <summary>
    /// The part's images did not survive: the arrow the VLookup dialog shows is null.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap arrow_right_green { get { return null; } }
    }
}
