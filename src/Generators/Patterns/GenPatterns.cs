/*
 * Two plain data holders for pattern pieces: PatternElement carries an element type, candidate
 * values and a min/max pair, while ComparatorElement pairs a string value with a start position
 * and an element type. Neither holds logic; callers build and read them.
 */
using System.Collections.Generic;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Engine;

namespace SyneLia.DataTools.Generators.Patterns
{
    public class PatternElement
    {
        PatternGenerator.ElementTypeEnum _elementType;
        List<string> _values;
        int _min = 0;
        int _max = 0;
        int _valuesCount = 0;

        /// <summary>
        /// Leaves Values null and ValuesCount zero, and neither can be set later, so only the full
        /// constructor yields a values list.
        /// </summary>
        public PatternElement()
        {
        }

        public PatternElement(PatternGenerator.ElementTypeEnum elementType, List<string> values, int valuesCount, int min, int max)
        {
            _elementType = elementType;
            // The list is stored by reference, so later caller changes show through Values.
            _values = values;
            _valuesCount = valuesCount;
            _min = min;
            _max = max;
        }

        public PatternGenerator.ElementTypeEnum ElementType
        {
            get { return _elementType; }
            set { _elementType = value; }
        }

        public List<string> Values
        {
            get { return _values; }
        }

        /// <summary>
        /// Returned as passed in, not computed from Values.Count, so the two can disagree.
        /// </summary>
        public int ValuesCount
        {
            get { return _valuesCount; }
        }

        public int Min
        {
            get { return _min; }
            set { _min = value; }
        }

        public int Max
        {
            get { return _max; }
            set { _max = value; }
        }
    }

    public class ComparatorElement
    {
        PatternGenerator.ElementTypeEnum _elementType;
        /// <summary>
        /// Starts empty rather than null, so Value is non-null unless a caller assigns null.
        /// </summary>
        string _value = string.Empty;
        int _start = 0;

        public ComparatorElement()
        {
        }

        public ComparatorElement(string value, int start, PatternGenerator.ElementTypeEnum elementType)
        {
            _value = value;
            _start = start;
            _elementType = elementType;
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public int Start
        {
            get { return _start; }
            set { _start = value; }
        }

        public PatternGenerator.ElementTypeEnum ElementType
        {
            get { return _elementType; }
            set { _elementType = value; }
        }

    }

}
