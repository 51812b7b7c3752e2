using System;

namespace SyneLia.DataTools.Regex.Library
{
    /// <summary>
    /// One pattern of the library. Only string fields, so that PatternBinder lets it be read back.
    /// </summary>
    [Serializable]
    public class RegexPattern
    {
        public string Name;
        public string Pattern;

        public override string ToString()
        {
            return Name + ":  " + Pattern;
        }
    }
}
