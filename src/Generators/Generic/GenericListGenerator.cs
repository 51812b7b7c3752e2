/*
 * Produces rows of random text values, one string per column, from word lists taken from settings
 * or passed in. Each constructor normalises its input through ProcessList into a three-level
 * structure of columns, parts and lookup lists. GetNextItemInSequence then draws one lookup-list
 * index per row, picks words from each part through GetNextRandom and joins them with the
 * separator. GetList resolves a list name against custom lists first and generic settings second,
 * and subclasses reuse the structure through the protected members.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;


using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Generators.Custom;

namespace SyneLia.DataTools.Generators.Generic
{
    class GenericListGenerator : IGenerator
    {
        Random _random = new Random();
        /// <summary>
        /// Indexed as column, then part of that column, then candidate lookup lists for that part.
        /// </summary>
        private List<List<List<InternalList>>> _internalList;
        protected List<List<List<InternalList>>> InternalList
        {
            get
            {
                return _internalList;
            }
        }

        private int _columnCount = 0;
        private string _seperator = string.Empty;
        protected string Seperator
        {
            get
            {
                return _seperator;
            }
        }
        /// <summary>
        /// Percentage chance (0 to 100) of drawing from a list's rare words when it has both rare
        /// and standard words; it is read once, when the generator is created.
        /// </summary>
        private int _rarePercentage = GenericListSettings.Default.RarePercentage;

        /// <summary>
        /// An unknown name gives an empty collection from GetList, so every value generated is then
        /// an empty string.
        /// </summary>
        public GenericListGenerator(string nameOfList)
        {
            ProcessList(GetList(nameOfList), Enums.CaseEnum.Proper);
        }
        public GenericListGenerator(string nameOfList, Enums.CaseEnum caseEnum)
        {
            ProcessList(GetList(nameOfList), caseEnum);
        }
        public GenericListGenerator(StringCollection list)
        {
            ProcessList(list, Enums.CaseEnum.Proper);
        }
        public GenericListGenerator(StringCollection list, Enums.CaseEnum caseEnum)
        {
            ProcessList(list, caseEnum);
        }
        public GenericListGenerator(object[] arrayOfLists, string seperator, Enums.CaseEnum caseEnum)
        {
            ProcessList(arrayOfLists, seperator, caseEnum);
        }
        /// <summary>
        /// Wraps a single collection as one column with one part holding one InternalList built
        /// with 1, 1, and joins with a space.
        /// </summary>
        protected void ProcessList(StringCollection list, Enums.CaseEnum caseEnum)
        {
            ProcessList(new object[] { new object[] { new StringCollection[] { list } } }, " ", caseEnum);
        }
        /// <summary>
        /// Each element of arrayOfLists must be an object[] of parts. A part is either a List of
        /// InternalList, copied as is, or a StringCollection[], each wrapped with the given case
        /// and 1, 1. Any other type throws InvalidCastException.
        /// </summary>
        protected virtual void ProcessList(object[] arrayOfLists, string seperator, Enums.CaseEnum caseEnum)
        {
            _seperator = seperator;
            _columnCount = arrayOfLists.Length;
            _internalList = new List<List<List<InternalList>>>();
            for (int arrayOfListsCounter = 0; arrayOfListsCounter < arrayOfLists.Length; arrayOfListsCounter++)
            {
                List<List<InternalList>> columnList = new List<List<InternalList>>();
                object[] columnArrayOfLists = (object[])arrayOfLists[arrayOfListsCounter];
                for (int columnArrayOfListsCounter = 0; columnArrayOfListsCounter < columnArrayOfLists.Length; columnArrayOfListsCounter++)
                {
                    List<InternalList> partialList = new List<InternalList>();
                    if (columnArrayOfLists[columnArrayOfListsCounter] is List<InternalList>)
                    {
                        List<InternalList> list = (List<InternalList>)columnArrayOfLists[columnArrayOfListsCounter];
                        foreach (InternalList lookupList in list)
                        {
                            partialList.Add(lookupList);
                        }
                    }
                    else
                    {
                        StringCollection[] list = (StringCollection[])columnArrayOfLists[columnArrayOfListsCounter];
                        foreach (StringCollection stringCollection in list)
                        {
                            partialList.Add(new InternalList(stringCollection, caseEnum, 1, 1));
                        }
                    }
                    columnList.Add(partialList);
                }
                _internalList.Add(columnList);
            }
        }
        /// <summary>
        /// Both lists empty gives -1 and so an empty string. If only one list has words, that list
        /// is used. With both, Next(0, 100) yields 0..99 and values below _rarePercentage pick
        /// rare: at 10, draws 0..9 choose rare, a 10% chance. Any exception also returns an empty
        /// string.
        /// </summary>
        protected virtual string GetNextRandom(InternalList lookupList)
        {
            int selector = 0;
            try
            {
                int rareCount = lookupList.Rare.Count;
                int standardCount = lookupList.Standard.Count;
                switch (rareCount == 0 ? standardCount == 0 ? -1 : 0 : standardCount == 0 ? 1 : _random.Next(0, 100) > _rarePercentage - 1 ? 0 : 1)
                {
                    case 0:
                        selector = _random.Next(0, standardCount);
                        if (selector == standardCount) selector = standardCount - 1;
                        return lookupList.Standard[selector];
                    case 1:
                        selector = _random.Next(0, rareCount);
                        if (selector == rareCount) selector = rareCount - 1;
                        return lookupList.Rare[selector];
                    default:
                        return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// A selector past the end falls back to the last list: with 3 lists, selector 5 gives
        /// index 2. An empty list throws, because Count - 1 is -1.
        /// </summary>
        protected InternalList GetLookupList(List<InternalList> arrayOfLists, int selector)
        {
            return arrayOfLists.Count > selector ? arrayOfLists[selector] : arrayOfLists[arrayOfLists.Count - 1];
        }
        public virtual object[] GetNextItemInSequence()
        {
            object[] result = new object[_internalList.Count];            
            // One selector is drawn per row from the lookup list count of the first column's first
            // part and shared by every column and part, keeping related lists aligned within a row;
            // the first column must not be empty.
            int lookupListSelector = _random.Next(0, _internalList[0][0].Count);
            for (int columnCounter = 0; columnCounter < _internalList.Count; columnCounter++)
            {
                string item = string.Empty;
                for (int listCounter = 0; listCounter < _internalList[columnCounter].Count; listCounter++)
                {
                    InternalList lookupList = GetLookupList(_internalList[columnCounter][listCounter], lookupListSelector);
                    // Next's upper bound is exclusive, so adding one makes Max reachable: Min 1
                    // and Max 3 give 1 to 3 words.
                    int numberOfWords = lookupList.Min == lookupList.Max ? lookupList.Min : _random.Next(lookupList.Min, lookupList.Max + 1);
                    for (int wordCounter = 0; wordCounter < numberOfWords; wordCounter++)
                    {
                        // The separator is added only once item has text, so it falls between
                        // words and between parts. An empty first word leaves the next one without
                        // a leading separator.
                        item += (string.IsNullOrEmpty(item) ? string.Empty : _seperator) +
                            GetNextRandom(lookupList);
                    }
                }
                result[columnCounter] = item;
            }
            return result;
        }
        /// <summary>
        /// Custom lists win over generic settings that have the same name. When neither source
        /// matches, the result is an empty collection rather than null.
        /// </summary>
        public static StringCollection GetList(string nameOfList)
        {
            StringCollection result = new StringCollection();
            bool foundList = false;
            if(ListCustomSettings.Default.Lists != null)
                for (int counter = 0; counter < ListCustomSettings.Default.Lists.Count; counter++)
                {
                    // The quotes around the name make this a whole-name prefix match: "Col" does
                    // not match an entry that begins with the quoted name Colours.
                    if (ListCustomSettings.Default.Lists[counter].StartsWith(@"""" + nameOfList + @""""))
                    {
                        result = Custom.CustomListSettings.Item(nameOfList);
                        foundList = true;
                        break;
                    }
                }
            if (!foundList)
            {
                // Looks for a public property of GenericListSettings whose name equals nameOfList
                // exactly and whose type is named StringCollection.
                Type type = GenericListSettings.Default.GetType();
                PropertyInfo[] Properties = type.GetProperties();
                foreach (PropertyInfo Property in Properties)
                {
                    Type propertyType = Property.PropertyType;
                    if (Property.Name == nameOfList && propertyType.Name == @"StringCollection")
                    {
                        result = (StringCollection)Property.GetValue(GenericListSettings.Default, null);
                        foundList = true;
                        break;
                    }
                }
            }
            return result;
        }
    }
}
