/*
 * Sorts list entries into rare and standard lists and applies a case style to each entry. An entry
 * that starts with an asterisk is rare, and the asterisk is removed before casing. Min and Max are
 * stored by the constructor and only exposed here.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;

using SyneLia.DataTools.Generators.Names;


namespace SyneLia.DataTools.Generators.Generic
{
    internal class InternalList
    {
        private List<string> _rare = null;
        private List<string> _standard = null;
        private int _min = 1;
        private int _max = 1;

        public InternalList()
        {
            _rare = new List<string>();
            _standard = new List<string>();
        }

        /// <summary>
        /// The chained parameterless constructor creates both lists before Add fills them. With
        /// that constructor alone, Min and Max stay at 1.
        /// </summary>
        public InternalList(StringCollection list, SyneLia.DataTools.Generators.Enums.CaseEnum caseEnum, int min, int max) : this()
        {
            _min = min;
            _max = max;
            Add(list, caseEnum);
        }

        public List<string> Rare
        {
            get { return _rare; }
        }

        public List<string> Standard
        {
            get { return _standard; }
        }

        public int Min
        {
            get { return _min; }
        }

        public int Max
        {
            get { return _max; }
        }

        public void Add(StringCollection list, SyneLia.DataTools.Generators.Enums.CaseEnum caseEnum)
        {
            // Passing false for useUserOverride keeps casing independent of the user's own
            // regional customizations.
            TextInfo ti = new CultureInfo("en-US", false).TextInfo;

            for (int i = 0; i < list.Count; i++)
            {
                string itm = string.Empty;

                if (list[i].Length > 0)
                {
                    itm = (list[i][0] != '*' ? list[i] : list[i].Substring(1));

                    switch (caseEnum)
                    {
                        case Enums.CaseEnum.Lower:
                            itm = ti.ToLower(itm);
                            break;

                        case Enums.CaseEnum.Upper:
                            itm = ti.ToUpper(itm);
                            break;

                        case Enums.CaseEnum.Proper:
                        default:
                            // Lowercasing first is needed because ToTitleCase leaves words in all
                            // capitals unchanged, so "*NEW york" becomes the rare item "New York".
                            // Any case value other than Lower or Upper also takes this path.
                            itm = ti.ToTitleCase(itm.ToLower());
                            break;
                    }

                    if (list[i][0] == '*')
                    {
                        _rare.Add(itm);
                    }
                    else
                    {
                        _standard.Add(itm);
                    }
                }
                else
                {
                    // Empty entries go to the standard list with no casing, and the length check
                    // also protects the index reads of the first character.
                    _standard.Add(list[i]);
                }
            }
        }
    }
}
