/*
 * Keeps named custom patterns in the CustomPatterns string collection of PatternCustomSettings.
 * Each pattern is one entry of the form "name","pattern". Add replaces any entry with the same
 * name and saves. Item and Delete act on the first entry that starts with the quoted name, and
 * Names reads back the name part of every entry. Every method reads the settings directly, so a
 * change made through one is seen by the others at once.
 */
using System;
using System.Collections.Specialized;
using System.Text;

namespace SyneLia.DataTools.Generators.Custom
{
    class CustomPatternSettings
    {
        #region Public Static Methods

        public static void Add(string nameOfPattern, string pattern)
        {
            // An existing entry with this name is removed without saving, so the single Save below
            // writes the removal and the new entry together; a null collection is created instead.
            if (PatternCustomSettings.Default.CustomPatterns != null) Delete(nameOfPattern, false);
            else PatternCustomSettings.Default.CustomPatterns = new StringCollection();
            StringBuilder sb = new StringBuilder('"' + nameOfPattern + '"');
            sb.Append(",\"" + pattern + "\"");
            PatternCustomSettings.Default.CustomPatterns.Add(sb.ToString());
            PatternCustomSettings.Default.Save();
        }

        public static string Item(string nameOfPattern)
        {
            string result = string.Empty;
            if (PatternCustomSettings.Default.CustomPatterns != null)
            {
                for (int i = 0; i < PatternCustomSettings.Default.CustomPatterns.Count; i++)
                {
                    if (PatternCustomSettings.Default.CustomPatterns[i].StartsWith('"' + nameOfPattern + '"'))
                    {
                        // For the stored entry "Zip","999", splitting at the first quote-comma
                        // gives "Zip and "999". The second part with its quotes trimmed is 999;
                        // with no match the method returns an empty string.
                        string[] items = PatternCustomSettings.Default.CustomPatterns[i].Split(new[] { "\"," }, 2, StringSplitOptions.None);
                        // Takes all the text after the quoted name with its quotes stripped, so a
                        // pattern may itself contain commas.
                        if (items.Length > 1) result = items[1].TrimStart('"').TrimEnd('"');
                        break;
                    }
                }
            }
            return result;
        }

        public static void Delete(string nameOfPattern)
        {
            Delete(nameOfPattern, true);
        }

        public static void Delete(string nameOfPattern, bool saveChanges)
        {
            if (PatternCustomSettings.Default.CustomPatterns != null)
            {
                for (int i = 0; i < PatternCustomSettings.Default.CustomPatterns.Count; i++)
                {
                    if (PatternCustomSettings.Default.CustomPatterns[i].StartsWith('"' + nameOfPattern + '"'))
                    {
                        PatternCustomSettings.Default.CustomPatterns.RemoveAt(i);
                        break;
                    }
                }
                // Save runs whenever the collection exists, even if no entry matched.
                if (saveChanges) PatternCustomSettings.Default.Save();
            }
        }

        #endregion

        #region Public Properties

        public static StringCollection Names
        {
            get 
            {
                StringCollection result = new StringCollection();
                if (PatternCustomSettings.Default.CustomPatterns != null)
                {
                    foreach (string name in PatternCustomSettings.Default.CustomPatterns)
                    {
                        int index = name.Substring(1).IndexOf('"');
                        // The closing quote's position in the text after the opening quote equals
                        // the name's length: for "Zip","999" it is 3, so Substring(1, 3) yields
                        // Zip.
                        result.Add(name.Substring(1, index));
                    }
                }
                return result;
            }
        }

        #endregion
    }
}
