using System;

namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Аспект.
    /// </summary>
    public interface IAspect
    {
        /// <summary>Вид аспекта.</summary>
        string AspectKind { get; }

        /// <summary>Ключ аспекта.</summary>
        string AspectKey { get; }

        /// <summary>Значение аспекта.</summary>
        object AspectValue { get; }

        /// <summary>Преобразованное значение.</summary>
        object ConvertedValue { get; }

        /// <summary>Приоритет.</summary>
        int Priority { get; }

        /// <summary>
        /// Получить строковое значение.
        /// </summary>
        /// <returns>Строковое значение.</returns>
        string GetStringValue();

        /// <summary>
        /// Получить строковое значение по формату.
        /// </summary>
        /// <param name="format">Формат.</param>
        /// <param name="formatProvider">Поставщик формата.</param>
        /// <returns>Строковое значение.</returns>
        string GetStringValue(string format, IFormatProvider formatProvider);
    }

    /// <summary>
    /// Типизированный аспект.
    /// </summary>
    /// <typeparam name="TValue">Тип значения.</typeparam>
    public interface IAspect<out TValue> : IAspect
    {
        /// <summary>Типизированное значение.</summary>
        TValue TypedValue { get; }
    }
}
