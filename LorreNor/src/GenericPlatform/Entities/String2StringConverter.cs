/*
 * Identity converter: both directions return the same string unchanged, including null, and each
 * Try call returns true.
 */
using System;

namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Реализует преобразование строки в строку.
    /// </summary>
    [Serializable]
    public sealed class String2StringConverter : ITypeConverter<String, String>
    {
        #region ITypeConverter<String,String> Members

        public Type ConverterType
        {
            get { return typeof(ITypeConverter<String, String>); }
        }

        public String One2Two(String value)
        {
            return value;
        }

        public bool TryOne2Two(String value, out String result)
        {
            result = value;
            return true;
        }

        public String Two2One(String value)
        {
            return value;
        }

        public bool TryTwo2One(String value, out String result)
        {
            result = value;
            return true;
        }

        #endregion
    }
}
