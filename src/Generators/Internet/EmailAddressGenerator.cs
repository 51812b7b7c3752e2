/*
 * Wraps the generic list generator, with lower-case output, to yield e-mail addresses. Each
 * request draws base items until one has its first '@' after at least four characters, then strips
 * spaces and apostrophes from that value.
 */
namespace SyneLia.DataTools.Generators.Internet
{
    using System;
    using SyneLia.DataTools.Engine.Generators;
    using SyneLia.DataTools.Interfaces.HostApplication;
    using Generic;


    internal class EmailAddressGenerator : GenericListGenerator, IGenerator
    {
        public EmailAddressGenerator(Object[] arrayOfLists)
            : base(arrayOfLists, "", Enums.CaseEnum.Lower)
        {

        }
        public override object[] GetNextItemInSequence()
        {
            object[] returnObjects = null;
            bool atFound = false;
            
            while (!atFound)
            {
                returnObjects = base.GetNextItemInSequence();
                // For example, ann@x has '@' at index 3 and is drawn again, while anna@x has it at
                // index 4 and is kept.
                atFound = ((string)returnObjects[0]).IndexOf('@')>3;
            }
            returnObjects[0] = ((string)returnObjects[0]).Replace(" ", "");
            returnObjects[0] = ((string)returnObjects[0]).Replace("'", "");
            
            return returnObjects;
        }
        
    }

}
