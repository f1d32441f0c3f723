/*
 * Converts between int and its invariant-culture decimal text in both directions, with throwing
 * and non-throwing variants. Output never depends on the current culture, so -1500 becomes "-1500"
 * with no group separator.
 */
using System;
using System.Globalization;

namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Реализует преобразование из строки в целочисленное и наоборот.
    /// </summary>
    [Serializable]
    public sealed class Int2StringConverter : ITypeConverter<int, string>
    {
        #region ITypeConverter<int,string> Members

        public Type ConverterType
        {
            get { return typeof(ITypeConverter<int, string>); }
        }

        public string One2Two(int value)
        {
            return value.ToString(NumberFormatInfo.InvariantInfo);
        }

        public bool TryOne2Two(int value, out string result)
        {
            result = value.ToString(NumberFormatInfo.InvariantInfo);
            // Formatting an int cannot fail, so this always reports success.
            return true;
        }

        public int Two2One(string value)
        {
            // AllowDecimalPoint lets "12.00" parse as 12. "12.5" is rejected: Parse throws here,
            // and TryTwo2One returns false.
            return int.Parse(value, NumberStyles.Integer | NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo);
        }

        public bool TryTwo2One(string value, out int result)
        {
            return int.TryParse(value, NumberStyles.Integer | NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo, out result);
        }

        #endregion
    }
}
