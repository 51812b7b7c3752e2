using System;

namespace SyneLia.DataTools.Engine.Generators.Guids
{
    /// <summary>
    /// A new Guid for every item, written with a Guid.ToString format (N, D, B or P).
    /// </summary>
    public class GuidGenerator : IGenerator
    {
        private readonly string _format;

        public GuidGenerator(string format)
        {
            _format = format;
        }

        public object[] GetNextItemInSequence()
        {
            return new object[] { Guid.NewGuid().ToString(_format) };
        }
    }
}
