using System.Drawing;

namespace SyneLia.DataTools.OutputTemplates.Properties
{
    /// <summary>
    /// The designer's and the progress dialog's button images. The image files did not survive, so each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Delete { get { return new Bitmap(16, 16); } }
        internal static Bitmap arrow_down_blue { get { return new Bitmap(16, 16); } }
        internal static Bitmap arrow_up_blue { get { return new Bitmap(16, 16); } }
        internal static Bitmap dbTable_Field_Chooser { get { return new Bitmap(16, 16); } }
        internal static Bitmap Tree_View_Add { get { return new Bitmap(16, 16); } }
        internal static Bitmap dbTable_Edit { get { return new Bitmap(16, 16); } }
        internal static Bitmap mm_Play_2 { get { return new Bitmap(16, 16); } }
        internal static Bitmap mm_Pause_2 { get { return new Bitmap(16, 16); } }
        internal static Bitmap mm_Stop_2 { get { return new Bitmap(16, 16); } }
    }
}
