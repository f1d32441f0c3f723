/*
 * Converts between long and its invariant-culture decimal text in both directions, with throwing
 * and non-throwing variants. Because the culture is fixed, a value written on one machine reads
 * back the same on any other.
 */
using System;
using System.Globalization;

namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Реализует преобразование из строки в целочисленное (длинное) и наоборот.
    /// </summary>
    [Serializable]
    public sealed class Long2StringConverter : ITypeConverter<long, string>
    {
        #region ITypeConverter<long,string> Members

        public Type ConverterType
        {
            get { return typeof(ITypeConverter<long, string>); }
        }

        public string One2Two(long value)
        {
            return value.ToString(NumberFormatInfo.InvariantInfo);
        }

        public bool TryOne2Two(long value, out string result)
        {
            result = value.ToString(NumberFormatInfo.InvariantInfo);
            // Formatting a long cannot fail, so the result is always true.
            return true;
        }

        public long Two2One(string value)
        {
            // Leading or trailing whitespace and a sign are allowed, and a zero fraction such as
            // "7.0" is accepted. A nonzero fraction such as "7.5" is rejected, and so is a value
            // outside the long range.
            return long.Parse(value, NumberStyles.Integer | NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo);
        }

        public bool TryTwo2One(string value, out long result)
        {
            return long.TryParse(value, NumberStyles.Integer | NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo, out result);
        }

        #endregion
    }
}
