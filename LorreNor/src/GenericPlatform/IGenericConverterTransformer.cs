using System.Collections.Generic;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Интерфейс трансформатора.
    /// </summary>
    public interface IGenericConverterTransformer
    {
        /// <summary>
        /// Возвращает поддерживаемые пары преобразуемых типов данных.
        /// </summary>
        IReadOnlyList<GenericConverterTypePair> SupportedTypeTransformations { get; }

        /// <summary>
        /// Выполняет преобразование.
        /// </summary>
        /// <param name="value">Входное значение</param>
        /// <param name="convertedValue">Выходное значение</param>
        /// <param name="errorMessage">Сообщения об ошибке</param>
        /// <returns>Признак успешного завершения операции</returns>
        bool TryConvert(object value, out object convertedValue, out string errorMessage);
    }
}
