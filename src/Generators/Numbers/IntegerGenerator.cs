/*
 * Produces integers one at a time as single-element string arrays, in ascending, descending or
 * random mode. The constructor fixes the mode, limits and step and sets the starting value. Each
 * GetNextItemInSequence call then either returns the current value and moves it by the step, or
 * draws a fresh random value. The ascending and descending modes return null once the value leaves
 * the min-max range, which marks the end of the sequence. Random mode never ends on its own.
 */
using System;

using System.Windows.Forms;

using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Engine.Generators;

namespace SyneLia.DataTools.Generators.Numbers
{
    public class IntegerGenerator : IGenerator
    {
        int _min;
        int _max;
        int _step;
        int _current;
        NumberGenerators.ModeEnum _mode;
        Random _random;

        /// <summary>
        /// Ascending starts at min and descending at max. An unrecognised mode starts at 0, and
        /// GetNextItemInSequence returns null for it.
        /// </summary>
        public IntegerGenerator(NumberGenerators.ModeEnum mode, int min, int max, int step)
        {
            _mode = mode;
            _min = min;
            _max = max;
            _step = step;
            switch (mode)
            {
                case NumberGenerators.ModeEnum.Ascending:
                    _current = _min;
                    break;
                case NumberGenerators.ModeEnum.Descending:
                    _current = _max;
                    break;
                case NumberGenerators.ModeEnum.Random:
                    _random = new Random();
                    _current = GetNextRandom();
                    break;
                default:
                    _current = 0;
                    break;
            }
        }

        /// <summary>
        /// With min 1 and max 6 this calls Next(1, 7), which returns 1 to 6.
        /// </summary>
        private int GetNextRandom()
        {
            // Adding one makes max inclusive. When max is int.MaxValue the range is scaled in
            // long arithmetic instead.
            if (_max == int.MaxValue)
                return (int)(_min + (long)(_random.NextDouble() * ((long)_max - _min + 1)));
            return _random.Next(_min, _max + 1);
        }
        #region IGenerator Members

        /// <summary>
        /// Gets the next value
        /// </summary>
        public object[] GetNextItemInSequence()
        {
            object[] result = null;
            switch (_mode)
            {
                // Min 1, max 10, step 4 returns 1, 5 and 9; then 13 exceeds max and null is
                // returned. A step of 0 returns the same value on every call.
                case NumberGenerators.ModeEnum.Ascending:
                    if (_current <= _max)
                    {
                        result = new object[] { _current.ToString() };
                        _current += _step;
                    }
                    else
                        result = null;
                    break;
                // Max 10, min 1, step 4 returns 10, 6 and 2; then -2 is below min and null is
                // returned.
                case NumberGenerators.ModeEnum.Descending:
                    if (_current >= _min)
                    {
                        result = new object[] { _current.ToString() };
                        _current -= _step;
                    }
                    else
                        result = null;
                    break;
                case NumberGenerators.ModeEnum.Random:
                    result = new object[] { GetNextRandom().ToString() };
                    break;
                default:
                    result = null;
                    break;
            }
            return result;
        }

        #endregion
    }
}
