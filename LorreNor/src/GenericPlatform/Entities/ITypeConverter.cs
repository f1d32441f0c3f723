using System;

namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Конвертер типов.
    /// </summary>
    public interface ITypeConverter
    {
        /// <summary>Тип конвертера.</summary>
        Type ConverterType { get; }
    }

    /// <summary>
    /// Двусторонний конвертер типов.
    /// </summary>
    /// <typeparam name="TOne">Первый тип.</typeparam>
    /// <typeparam name="TTwo">Второй тип.</typeparam>
    public interface ITypeConverter<TOne, TTwo> : ITypeConverter
    {
        /// <summary>Преобразовать значение первого типа во второй.</summary>
        TTwo One2Two(TOne value);

        /// <summary>Попытаться преобразовать значение первого типа во второй.</summary>
        bool TryOne2Two(TOne value, out TTwo result);

        /// <summary>Преобразовать значение второго типа в первый.</summary>
        TOne Two2One(TTwo value);

        /// <summary>Попытаться преобразовать значение второго типа в первый.</summary>
        bool TryTwo2One(TTwo value, out TOne result);
    }
}
