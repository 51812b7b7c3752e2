/*
 * Two standalone helpers: one checks whether a font family is installed, the other launches an
 * external program with arguments.
 */
using System.Drawing;
using System.Diagnostics;

namespace ZENBERA.Utils.Misc
{
    public static class Misc
    {
        public static bool IsFontInstalled(string familyName)
        {
            System.Drawing.Text.InstalledFontCollection installedFontCollection = new System.Drawing.Text.InstalledFontCollection();
 
            // Get the array of FontFamily objects.
            foreach (FontFamily oneFontFamily in installedFontCollection.Families)
            {
                // String equality is ordinal and case-sensitive, so "arial" does not match
                // "Arial".
                if (oneFontFamily.Name == familyName)
                    return true;
            }
            return false;
        }

        public static void StartProcess(string filename, string arguments)
        {
            Process p = new Process();
            p.StartInfo = new ProcessStartInfo(filename, arguments);
            // Returns once the program is launched, without waiting for it to exit.
            p.Start();
        }
        
    }
}
