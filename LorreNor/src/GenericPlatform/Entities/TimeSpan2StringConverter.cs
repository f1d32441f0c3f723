/*
 * Converts TimeSpan to and from the invariant constant format "c" in both directions. For example,
 * 1 day 2 h 3 min 4.5 s becomes "1.02:03:04.5000000". Parsing requires exactly this layout, so
 * other layouts are rejected.
 */
using System;
using System.Globalization;

namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Реализует преобразование из строки в <see cref="TimeSpan"/> и наоборот.
    /// </summary>
    [Serializable]
    public sealed class TimeSpan2StringConverter : ITypeConverter<TimeSpan, string>
    {
        /// <summary>
        /// The constant format is culture-independent. 90 minutes is written as "01:30:00", with no
        /// day part when the value is under a day.
        /// </summary>
        private const string TimeSpanFormat = "c";

        #region ITypeConverter<TimeSpan,string> Members

        public Type ConverterType
        {
            get { return typeof (ITypeConverter<TimeSpan, string>); }
        }

        public string One2Two(TimeSpan value)
        {
            return value.ToString(TimeSpanFormat, DateTimeFormatInfo.InvariantInfo);
        }

        public bool TryOne2Two(TimeSpan value, out string result)
        {
            result = value.ToString(TimeSpanFormat, DateTimeFormatInfo.InvariantInfo);
            return true;
        }

        public TimeSpan Two2One(string value)
        {
            return TimeSpan.ParseExact(value, TimeSpanFormat, DateTimeFormatInfo.InvariantInfo);
        }

        public bool TryTwo2One(string value, out TimeSpan result)
        {
            // Text that does not match the format yields false and TimeSpan.Zero instead of an
            // exception.
            return TimeSpan.TryParseExact(value, TimeSpanFormat, DateTimeFormatInfo.InvariantInfo, out result);
        }

        #endregion
    }
}
