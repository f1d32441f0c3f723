/*
 * Converts between a base type and a derived type by casting. Because TTwo derives from TOne,
 * Two2One and TryTwo2One always succeed. One2Two throws InvalidCastException when the value is not
 * a TTwo, and TryOne2Two checks first and returns false instead.
 */
using System;

namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Реализует преобразование типов с помощью простого приведения.
    /// </summary>
    /// <typeparam name="TOne">Входящий тип преобразователя</typeparam>
    /// <typeparam name="TTwo">Исходящий тип преобразователя</typeparam>
    [Serializable]
    public sealed class SimpleCastConverter<TOne, TTwo> : ITypeConverter<TOne, TTwo>
        where TTwo : TOne
    {
        #region ITypeConverter<TOne,TTwo> Members

        public Type ConverterType
        {
            get { return typeof(ITypeConverter<TOne, TTwo>); }
        }

        public TTwo One2Two(TOne value)
        {
            return (TTwo) (object) value;
        }

        public bool TryOne2Two(TOne value, out TTwo result)
        {
            // A null value fails this check, so TryOne2Two returns false for null even though
            // One2Two would pass null through.
            if (value is TTwo)
            {
                result = (TTwo)(object)value;
                return true;
            }
            result = default(TTwo);
            return false;
        }

        public TOne Two2One(TTwo value)
        {
            return (TOne) (object) value;
        }

        public bool TryTwo2One(TTwo value, out TOne result)
        {
            result = (TOne)(object)value;
            return true;
        }

        #endregion
    }
}
