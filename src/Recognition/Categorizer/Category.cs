using System;
using System.Collections.Generic;

namespace SyneLia.DataTools.Recognition.Categorizer
{
    /// <summary>
    /// A named category: the values that translate into it.
    /// </summary>
    [Serializable]
    public class Category : List<string>
    {
        public enum ErrorModeEnum { ShowErrorSymbol, ReplaceWithError, Blank, Ignore, ReplaceWithCategory }

        public enum BlankHandlingModeEnum { ShowErrorSymbol, ReplaceWithError, LeaveBlank, ReplaceWithCategory }

        public Category(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        /// <summary>
        /// The lists and combos of the dialog show the name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
