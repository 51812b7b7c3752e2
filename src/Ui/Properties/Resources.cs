/*
 * Supplies the main window's named images as static properties, each drawn by Blank as a square
 * transparent bitmap. Every read of a property allocates a fresh Bitmap, so two reads return
 * different objects and each caller owns the one it receives. The sizes are fixed: 32 pixels for
 * the about logo, 400 for the splash screen, 16 for all the rest.
 */
using System.Drawing;

namespace SyneLia.DataTools.Ui.Properties
{
    /// <summary>
    /// The main window's images. The image files did not survive, so each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// new Bitmap(size, size) creates a 32-bit ARGB image whose pixels all start transparent,
        /// with size as both width and height.
        /// </summary>
        private static Bitmap Blank(int size) { return new Bitmap(size, size); }

        /// <summary>
        /// The only 32 by 32 image, twice the side of the toolbar images.
        /// </summary>
        internal static Bitmap AboutScreenLogo { get { return Blank(32); } }
        /// <summary>
        /// Each 16-pixel property costs 16 × 16 × 4 = 1,024 bytes of pixel data per read, allocated
        /// again on every access.
        /// </summary>
        internal static Bitmap Cash_Purchase { get { return Blank(16); } }
        internal static Bitmap Close { get { return Blank(16); } }
        /// <summary>
        /// Close, Close1 and Close2 are separate properties that return identical blank images, so
        /// their content cannot tell them apart.
        /// </summary>
        internal static Bitmap Close1 { get { return Blank(16); } }
        internal static Bitmap Close2 { get { return Blank(16); } }
        internal static Bitmap Close_Button { get { return Blank(16); } }
        internal static Bitmap Combine_Documents { get { return Blank(16); } }
        internal static Bitmap Comment { get { return Blank(16); } }
        internal static Bitmap Comment1 { get { return Blank(16); } }
        internal static Bitmap Database_Wizard { get { return Blank(16); } }
        internal static Bitmap Desktop { get { return Blank(16); } }
        internal static Bitmap Desktop1 { get { return Blank(16); } }
        internal static Bitmap Download { get { return Blank(16); } }
        internal static Bitmap Favorites { get { return Blank(16); } }
        internal static Bitmap Flag_Red { get { return Blank(16); } }
        internal static Bitmap Flag_Yellow { get { return Blank(16); } }
        internal static Bitmap Help { get { return Blank(16); } }
        internal static Bitmap Help_2 { get { return Blank(16); } }
        internal static Bitmap Information { get { return Blank(16); } }
        internal static Bitmap Internet_Link { get { return Blank(16); } }
        internal static Bitmap Label_New { get { return Blank(16); } }
        internal static Bitmap Mail_Send { get { return Blank(16); } }
        internal static Bitmap Mail_Send1 { get { return Blank(16); } }
        internal static Bitmap Man_Blue_Details { get { return Blank(16); } }
        internal static Bitmap Navigate { get { return Blank(16); } }
        internal static Bitmap Navigate1 { get { return Blank(16); } }
        internal static Bitmap New { get { return Blank(16); } }
        internal static Bitmap New1 { get { return Blank(16); } }
        internal static Bitmap New2 { get { return Blank(16); } }
        internal static Bitmap Note_Book_New { get { return Blank(16); } }
        internal static Bitmap Note_Book_New1 { get { return Blank(16); } }
        /// <summary>
        /// Open, Open1 and Open2 likewise return identical 16 by 16 images on every read.
        /// </summary>
        internal static Bitmap Open { get { return Blank(16); } }
        internal static Bitmap Open1 { get { return Blank(16); } }
        internal static Bitmap Open2 { get { return Blank(16); } }
        internal static Bitmap Portrait_Toggle { get { return Blank(16); } }
        internal static Bitmap Preview { get { return Blank(16); } }
        internal static Bitmap Preview1 { get { return Blank(16); } }
        internal static Bitmap Print { get { return Blank(16); } }
        internal static Bitmap Print2 { get { return Blank(16); } }
        internal static Bitmap Print_Quick { get { return Blank(16); } }
        /// <summary>
        /// The Program_Icon properties all return 16 by 16 images, whatever their names say.
        /// </summary>
        internal static Bitmap Program_Icon1 { get { return Blank(16); } }
        internal static Bitmap Program_Icon_16 { get { return Blank(16); } }
        internal static Bitmap Program_Icon_161 { get { return Blank(16); } }
        internal static Bitmap Program_Icon_24 { get { return Blank(16); } }
        internal static Bitmap Properties { get { return Blank(16); } }
        internal static Bitmap Properties1 { get { return Blank(16); } }
        internal static Bitmap Query_Add { get { return Blank(16); } }
        internal static Bitmap Query_Delete { get { return Blank(16); } }
        internal static Bitmap Report_Bound { get { return Blank(16); } }
        internal static Bitmap Reports { get { return Blank(16); } }
        /// <summary>
        /// Save, Save1, Save2, Save_All, Save_As and Save_As1 all come from the same Blank(16)
        /// call.
        /// </summary>
        internal static Bitmap Save { get { return Blank(16); } }
        internal static Bitmap Save1 { get { return Blank(16); } }
        internal static Bitmap Save2 { get { return Blank(16); } }
        internal static Bitmap Save_All { get { return Blank(16); } }
        internal static Bitmap Save_As { get { return Blank(16); } }
        internal static Bitmap Save_As1 { get { return Blank(16); } }
        internal static Bitmap Search { get { return Blank(16); } }
        internal static Bitmap Search1 { get { return Blank(16); } }
        internal static Bitmap Search2 { get { return Blank(16); } }
        internal static Bitmap Server_Internet { get { return Blank(16); } }
        /// <summary>
        /// The largest image at 400 by 400 pixels, about 640,000 bytes of pixel data at 4 bytes a
        /// pixel, created anew on each read.
        /// </summary>
        internal static Bitmap Splash_Screen { get { return Blank(400); } }
        internal static Bitmap Sum { get { return Blank(16); } }
        internal static Bitmap Sum1 { get { return Blank(16); } }
        internal static Bitmap Table_Select_Cell2 { get { return Blank(16); } }
        internal static Bitmap Template_New { get { return Blank(16); } }
        internal static Bitmap Template_New1 { get { return Blank(16); } }
        internal static Bitmap Template_Wizard { get { return Blank(16); } }
        internal static Bitmap Template_Wizard1 { get { return Blank(16); } }
        internal static Bitmap TinyFeet { get { return Blank(16); } }
        internal static Bitmap Tools { get { return Blank(16); } }
        internal static Bitmap Users_2 { get { return Blank(16); } }
        internal static Bitmap Window_Close_All { get { return Blank(16); } }
        internal static Bitmap Window_Close_All1 { get { return Blank(16); } }
        internal static Bitmap Window_New { get { return Blank(16); } }
        internal static Bitmap Window_New1 { get { return Blank(16); } }
        internal static Bitmap Window_Remove { get { return Blank(16); } }
        internal static Bitmap Window_Remove1 { get { return Blank(16); } }
        internal static Bitmap Workbook1 { get { return Blank(16); } }
        internal static Bitmap Workbook2 { get { return Blank(16); } }
        /// <summary>
        /// These members keep their lower-case and numbered names exactly as written, since callers
        /// reach them by these names.
        /// </summary>
        internal static Bitmap dbTable_Delete1 { get { return Blank(16); } }
        internal static Bitmap dbTable_Export2 { get { return Blank(16); } }
        internal static Bitmap db_first1 { get { return Blank(16); } }
        internal static Bitmap db_last { get { return Blank(16); } }
        internal static Bitmap db_next { get { return Blank(16); } }
        internal static Bitmap db_previous { get { return Blank(16); } }
        /// <summary>
        /// Like every member here, these are internal and can only be read from within this
        /// assembly.
        /// </summary>
        internal static Bitmap facebook { get { return Blank(16); } }
        internal static Bitmap feed { get { return Blank(16); } }
        internal static Bitmap flickr { get { return Blank(16); } }
        internal static Bitmap linkedin { get { return Blank(16); } }
        internal static Bitmap scribd { get { return Blank(16); } }
        internal static Bitmap skype { get { return Blank(16); } }
        internal static Bitmap twitter { get { return Blank(16); } }
        internal static Bitmap youtube { get { return Blank(16); } }
    }
}
