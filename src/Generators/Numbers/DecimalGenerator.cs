/*
 * Yields decimal values as strings, either counting up from min to max, counting down from max to
 * min, or picking random values. The constructor sets the starting value for the chosen mode. In
 * the stepping modes, GetNextItemInSequence returns null once the bound is passed, which ends the
 * sequence. Random mode never returns null. Values are formatted with the current culture's
 * decimal separator.
 */
using System;
using SyneLia.DataTools.Engine.Generators;

namespace SyneLia.DataTools.Generators.Numbers
{
    public class DecimalGenerator : IGenerator
    {
        private readonly decimal _min;
        private readonly decimal _max;
        private readonly decimal _step;
        private decimal _current;

        private readonly NumberGenerators.ModeEnum _mode;
        private readonly Random _random;

        public DecimalGenerator(NumberGenerators.ModeEnum mode, decimal min, decimal max, decimal step)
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

        private decimal GetNextRandom()
        {
            // NextDouble lies in [0, 1), so the result lies in [min, max). For example, min 10,
            // max 20 and a draw of 0.25 give 12.5.
            return Convert.ToDecimal(_random.NextDouble())*(_max - _min) + _min;
        }

        #region IGenerator Members

        public object[] GetNextItemInSequence()
        {
            object[] result = null;
            switch (_mode)
            {
                case NumberGenerators.ModeEnum.Ascending:
                    // The bound is inclusive and decimal arithmetic is exact. Min 0, max 1 and
                    // step 0.25 yield 0, 0.25, 0.5, 0.75 and 1, then null. A zero step never
                    // passes the bound, so the sequence does not end.
                    if (_current <= _max)
                    {
                        result = new object[] { _current.ToString() };
                        _current = _current + _step;
                    }
                    else
                        result = null;
                    break;
                case NumberGenerators.ModeEnum.Descending:
                    // This mirrors the ascending case: it counts down from max and stops once the
                    // value falls below min.
                    if (_current >= _min)
                    {
                        result = new object[] { _current.ToString() };
                        _current = _current - _step;
                    }
                    else
                        result = null;
                    break;
                case NumberGenerators.ModeEnum.Random:
                    result = new object[] { GetNextRandom().ToString() };
                    break;
                default:
                    // An unrecognised mode ends the sequence on the first call.
                    result = null;
                    break;
            }
            return result;
        }

        #endregion
    }
}
