/*
 * Stores each user-defined list as a single string in ListCustomSettings.Default.Lists: the quoted
 * list name, then each quoted item, joined by commas. Add writes an entry and first drops any
 * entry with the same name. Item parses an entry back into its items, and Names pulls out only the
 * name part of each entry. Entries are found by matching the quoted name as a prefix, and every
 * member treats a null Lists collection as holding no lists.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Text;

namespace SyneLia.DataTools.Generators.Custom
{
    class CustomListSettings
    {
        /// <summary>
        /// Example: the name Colors with items red and blue is stored as "Colors","red","blue". An
        /// empty item collection stores just "Colors".
        /// </summary>
        public static void Add(string nameOfList, StringCollection list)
        {
            if (ListCustomSettings.Default.Lists != null)
            {
                // Passing false delays saving, so the removal and the new entry are both written
                // by the single Save at the end.
                Delete(nameOfList, false);
            }
            else
            {
                ListCustomSettings.Default.Lists = new StringCollection();
            }

            StringBuilder temp = new StringBuilder("\"" + nameOfList + "\"");

            foreach (string s in list)
            {
                temp.Append(",\"" + s + "\"");
            }

            ListCustomSettings.Default.Lists.Add(temp.ToString());
            ListCustomSettings.Default.Save();
        }

        public static StringCollection Item(string nameOfList)
        {
            StringCollection list = new StringCollection();

            if (ListCustomSettings.Default.Lists != null)
            {
                for (int i = 0; i < ListCustomSettings.Default.Lists.Count; i++)
                {
                    // Only the first entry whose text begins with the quoted name is used.
                    if (ListCustomSettings.Default.Lists[i].StartsWith("\"" + nameOfList + "\""))
                    {
                        // Splits on each quote-comma-quote separator, then removes the surrounding
                        // quotes from each piece.
                        string[] toSplit = ListCustomSettings.Default.Lists[i].Split(new string[] { "\",\"" }, StringSplitOptions.None);

                        foreach (string s in toSplit)
                        {
                            list.Add(s.TrimStart('\"').TrimEnd('\"'));
                        }

                        // For "Colors","red","blue" the split gives "Colors, then red, then blue",
                        // and trimming turns these into Colors, red and blue. The first piece is
                        // the list name, so it is dropped. An entry with no items leaves an empty
                        // collection.
                        list.RemoveAt(0);

                        break;
                    }
                }
            }

            return list;
        }

        public static void Delete(string nameOfList)
        {
            Delete(nameOfList, true);
        }

        public static void Delete(string nameOfList, bool saveChanges)
        { 
            if (ListCustomSettings.Default.Lists != null)
            {
                for (int i = 0; i < ListCustomSettings.Default.Lists.Count; i++)
                {
                    if (ListCustomSettings.Default.Lists[i].StartsWith("\"" + nameOfList + "\""))
                    {
                        ListCustomSettings.Default.Lists.RemoveAt(i);
                        // Only the first matching entry is removed.
                        break;
                    }

                }

                // Nothing is saved when Lists is null, whatever saveChanges is.
                if (saveChanges)
                {
                    ListCustomSettings.Default.Save();
                }
            }
        }

        public static StringCollection Names
        {
            get
            {
                StringCollection list = new StringCollection();
                if (ListCustomSettings.Default.Lists != null)
                {
                    foreach (string item in SyneLia.DataTools.Generators.Custom.ListCustomSettings.Default.Lists)
                    {
                        // beg is the position of the closing quote, counted after the opening
                        // quote, so it equals the name length. For "Colors",… it is 6, and
                        // Substring(1, 6) returns Colors.
                        int beg = item.Substring(1).IndexOf('\"');
                        list.Add(item.Substring(1, beg));
                    }
                }
                return list;
            }
        }

    }
}
