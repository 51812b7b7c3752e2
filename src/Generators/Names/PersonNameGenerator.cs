/*
 * Name generator built on GenericListGenerator's column and part structure, with its own row
 * assembly.
 */
using System;


namespace SyneLia.DataTools.Generators.Names
{
    class PersonNameGenerator : Generic.GenericListGenerator, Engine.Generators.IGenerator
    {
        Random _random = new Random();
        public PersonNameGenerator(object[] arrayOfLists, string seperator, Enums.CaseEnum caseEnum)
            : base(arrayOfLists, seperator, caseEnum)
        {
        }
        /// <summary>
        /// Unlike the base version, it takes exactly one word per part and ignores Min and Max. It
        /// always inserts the separator between parts, even when a word is empty.
        /// </summary>
        public override object[] GetNextItemInSequence()
        {
            object[] result = new object[InternalList.Count];
            // The shared selector ranges over the number of parts in the first column, not over
            // the lookup lists in one part. GetLookupList clamps it to the last list wherever a
            // part has fewer.
            int lookupListSelector = _random.Next(0, InternalList[0].Count);
            for (int columnCounter = 0; columnCounter < InternalList.Count; columnCounter++)
            {
                string item = GetNextRandom(GetLookupList(InternalList[columnCounter][0], lookupListSelector));
                for (int listCounter = 1; listCounter < InternalList[columnCounter].Count; listCounter++)
                {
                    item = (item + Seperator + GetNextRandom(GetLookupList(InternalList[columnCounter][listCounter], lookupListSelector)));
                }
                result[columnCounter] = item;
            }
            return result;
        }
    }
}
