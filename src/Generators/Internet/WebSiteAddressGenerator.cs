/*
 * Generates web site addresses by drawing from lists with no separator in lower case, then
 * removing spaces.
 */
using System;
using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Generators.Generic;

namespace SyneLia.DataTools.Generators.Internet
{
    class WebSiteAddressGenerator : GenericListGenerator, IGenerator
    {
        #region Public Constructor

        public WebSiteAddressGenerator(object[] arrayOfLists) : base(arrayOfLists, "", Enums.CaseEnum.Lower)
        {
        }

        #endregion

        #region Public Methods

        public override object[] GetNextItemInSequence()
        {
            object[] result = base.GetNextItemInSequence();
            // Every space is removed from the first value, so "my site" becomes "mysite".
            result[0] = ((string)result[0]).Replace(" ", ""); 
            return result;
        }

        #endregion
    }
}
