using System;
using System.Collections.Generic;
using System.Linq;

namespace ZENBERA.Utils.Strings
{
    /// <summary>
    /// Splits a person's name into title, first, middle and last names, and writes it back in
    /// another order. Takes "Title First Middle... Last" and "Last, [Title] First Middle... [Title]".
    /// </summary>
    public static class PersonNames
    {
        /// <summary>
        /// P = title, G = first (given) name, M = middle names, F = last (family) name; Initials or
        /// i = initials only. Examples for "Mr Bob David Smith" beside each.
        /// </summary>
        public enum NameFormatEnum
        {
            G,                  // Bob
            GInitials,          // B
            GMInitialsFS,       // B D S
            GMInitialsFSNoDots, // BDS
            GM,                 // Bob David
            GMInitials,         // Bob D
            GMInitialsF,        // Bob D Smith
            GF,                 // Bob Smith
            F,                  // Smith
            FG,                 // Smith, Bob
            FGM,                // Smith, Bob David
            FGMP,               // Smith, Bob David Mr
            FGM_NoComma,        // Smith Bob David
            FInitials,          // S
            PGInitialsF,        // Mr B Smith
            PGMInitialsF,       // Mr B D Smith
            PGMiF,              // Mr Bob D Smith
            PGMF,               // Mr Bob David Smith
            PF,                 // Mr Smith
            PF_GMInitials,      // Mr Smith, B D
            PF_GM,              // Mr Smith, Bob David
            PF_GMi              // Mr Smith, Bob D
        }

        private static readonly HashSet<string> Titles = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Mr", "Mrs", "Ms", "Miss", "Mx", "Master", "Dr", "Doctor", "Prof", "Professor", "Rev", "Revd", "Reverend",
            "Fr", "Sir", "Dame", "Lord", "Lady", "Capt", "Captain", "Col", "Major", "Lt", "Sgt", "Hon"
        };

        /// <summary>
        /// Every part not found is an empty string. A single name is the last name when a title
        /// goes with it ("Mr Smith"), else the first name.
        /// </summary>
        public static void RecognizeFullName(string fullName, out string title, out string firstName, out string middleName, out string lastName)
        {
            title = firstName = middleName = lastName = string.Empty;
            if (string.IsNullOrWhiteSpace(fullName)) return;

            int comma = fullName.IndexOf(',');
            List<string> parts = (comma < 0 ? fullName : fullName.Substring(comma + 1)).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (comma >= 0) lastName = fullName.Substring(0, comma).Trim();

            if (parts.Count > 0 && IsTitle(parts[0]))
            {
                title = parts[0];
                parts.RemoveAt(0);
            }
            else if (comma >= 0 && parts.Count > 0 && IsTitle(parts[parts.Count - 1]))
            {
                title = parts[parts.Count - 1];
                parts.RemoveAt(parts.Count - 1);
            }

            if (comma < 0 && (parts.Count > 1 || (parts.Count == 1 && title.Length > 0)))
            {
                lastName = parts[parts.Count - 1];
                parts.RemoveAt(parts.Count - 1);
            }
            if (parts.Count > 0) firstName = parts[0];
            middleName = string.Join(" ", parts.Skip(1));
        }

        /// <summary>
        /// A null or blank name is returned as it is.
        /// </summary>
        public static string ReformatName(string fullName, NameFormatEnum nameFormat)
        {
            if (string.IsNullOrWhiteSpace(fullName)) return fullName;
            string p, g, m, f;
            RecognizeFullName(fullName, out p, out g, out m, out f);
            string gi = Initials(g), mi = Initials(m), fi = Initials(f);

            switch (nameFormat)
            {
                case NameFormatEnum.G: return g;
                case NameFormatEnum.GInitials: return gi;
                case NameFormatEnum.GMInitialsFS: return Words(gi, mi, fi);
                case NameFormatEnum.GMInitialsFSNoDots: return Words(gi, mi, fi).Replace(" ", string.Empty);
                case NameFormatEnum.GM: return Words(g, m);
                case NameFormatEnum.GMInitials: return Words(g, mi);
                case NameFormatEnum.GMInitialsF: return Words(g, mi, f);
                case NameFormatEnum.GF: return Words(g, f);
                case NameFormatEnum.F: return f;
                case NameFormatEnum.FG: return Comma(f, g);
                case NameFormatEnum.FGM: return Comma(f, Words(g, m));
                case NameFormatEnum.FGMP: return Comma(f, Words(g, m, p));
                case NameFormatEnum.FGM_NoComma: return Words(f, g, m);
                case NameFormatEnum.FInitials: return fi;
                case NameFormatEnum.PGInitialsF: return Words(p, gi, f);
                case NameFormatEnum.PGMInitialsF: return Words(p, gi, mi, f);
                case NameFormatEnum.PGMiF: return Words(p, g, mi, f);
                case NameFormatEnum.PGMF: return Words(p, g, m, f);
                case NameFormatEnum.PF: return Words(p, f);
                case NameFormatEnum.PF_GMInitials: return Comma(Words(p, f), Words(gi, mi));
                case NameFormatEnum.PF_GM: return Comma(Words(p, f), Words(g, m));
                case NameFormatEnum.PF_GMi: return Comma(Words(p, f), Words(g, mi));
                default: return fullName;
            }
        }

        private static bool IsTitle(string word)
        {
            return Titles.Contains(word.TrimEnd('.'));
        }

        /// <summary>
        /// "David John" gives "D J".
        /// </summary>
        private static string Initials(string names)
        {
            return string.Join(" ", names.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(n => char.ToUpper(n[0]).ToString()));
        }

        private static string Words(params string[] words)
        {
            return string.Join(" ", words.Where(w => w.Length > 0));
        }

        private static string Comma(string before, string after)
        {
            return before.Length > 0 && after.Length > 0 ? before + ", " + after : before + after;
        }
    }
}
