/*
 * Produces random dates or times between a minimum and a maximum, formats them with a format
 * string and culture, applies a letter case, and can cut the result to its first character. All
 * constructors chain to the four-argument one, which sets the defaults (Proper case, Date mode).
 * The seven-argument constructor then overrides case, mode and the initial-only flag.
 * GetNextItemInSequence never returns null, so the sequence has no end of its own.
 */
using System;
using SyneLia.DataTools.Engine.Generators;
using static SyneLia.DataTools.Generators.Enums;

namespace SyneLia.DataTools.Generators.DateAndTimes
{
    public class DateAndTimesGenerator : IGenerator
    {
        public enum ModeEnum
        {
            Date,
            Time
        }

        private readonly DateTime _min;
        private DateTime _max;
        private readonly string _format;
        private readonly Random _random;
        private readonly System.Globalization.CultureInfo _culture;
        private readonly CaseEnum _caseEnum;
        private readonly ModeEnum _modeEnum = ModeEnum.Date;

        private readonly bool _initialOnly = false;

        public DateAndTimesGenerator(string format, DateTime min, DateTime max, System.Globalization.CultureInfo culture)
        {
            _format = format;
            _min = min;
            _max = max;
            _culture = culture;
            _random = new Random();
            _caseEnum = CaseEnum.Proper;

            // The mode is still Date at this point, so this call has no effect here.
            CheckMax();
        }

        public DateAndTimesGenerator(string format, DateTime min, DateTime max, System.Globalization.CultureInfo culture, CaseEnum caseEnum, ModeEnum modeEnum, bool initialOnly)
            : this(format, min, max, culture)
        {
            _caseEnum = caseEnum;
            _modeEnum = modeEnum;
            _initialOnly = initialOnly;

            // This second call is needed because the mode is set only after the chained
            // constructor has already run CheckMax.
            CheckMax();
        }

        public DateAndTimesGenerator(string format, DateTime min, DateTime max)
            : this(format, min, max, System.Globalization.CultureInfo.CurrentCulture)
        {
        }

        public DateAndTimesGenerator(string format, DateTime min, DateTime max, string cultureName)
            : this(format, min, max, System.Globalization.CultureInfo.CreateSpecificCulture(cultureName))
        {
        }

        /// <summary>
        /// In Time mode the range is the span in whole seconds; milliseconds are dropped. In Date
        /// mode the range is whole days. Random.Next excludes the upper bound, so _max itself is
        /// never produced. For example, 1 Jan to 11 Jan gives day offsets 0 to 9. An equal min and
        /// max gives min. In Date mode, max must not be earlier than min, or Random.Next throws
        /// ArgumentOutOfRangeException on the negative range.
        /// </summary>
        private DateTime GetNextRandom()
        {
            int range = 0;
            switch (_modeEnum)
            {                
                case ModeEnum.Time:
                    TimeSpan ts = _max - _min;

                    range = ts.Days * 24 * 60 * 60 + ts.Hours * 60 * 60 + ts.Minutes * 60 + ts.Seconds;

                    return _min.AddSeconds(_random.Next(range));
                default:
                    range = (_max - _min).Days;

                    return _min.AddDays(_random.Next(range));
            }
        }

        /// <summary>
        /// In Time mode, a min later than max is read as a window that crosses midnight. With min
        /// 22:00 and max 02:00 on the same day, max moves to 02:00 the next day, giving a range of
        /// 14,400 seconds.
        /// </summary>
        private void CheckMax()
        {
            if (_modeEnum == ModeEnum.Time && _min > _max)
            {
                _max = _max.AddDays(1);
            }
        }

        #region IGenerator Members

        public object[] GetNextItemInSequence()
        {
            string val = GetNextRandom().ToString(_format, _culture);

            // The casing rules come from the culture with the same name as _culture.
            var textInfo = new System.Globalization.CultureInfo(_culture.Name).TextInfo;

            switch (_caseEnum)
            {
                case CaseEnum.Lower:
                    val = textInfo.ToLower(val);
                    break;
                case CaseEnum.Upper:
                    val = textInfo.ToUpper(val);
                    break;
                default:
                    // The text is lowered first because ToTitleCase leaves fully uppercase words
                    // unchanged; "MONDAY" becomes "monday" and then "Monday".
                    val = textInfo.ToTitleCase(val.ToLower());
                    break;
            }

            // This keeps only the first character after casing, so "Monday" yields "M".
            if (_initialOnly)
                val = val.Substring(0, 1);

            return new object[] { val };
        }

        #endregion
    }
}
