using System.Drawing;

namespace SyneLia.DataTools.BulkSendTo.Sms.Properties
{
    /// <summary>
    /// The partner logo did not survive, so it is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap txtlocal { get { return new Bitmap(120, 40); } }
    }
}
