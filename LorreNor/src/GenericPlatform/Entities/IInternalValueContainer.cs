using System.Collections.Generic;

namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Внутренний контейнер значения.
    /// </summary>
    internal interface IInternalValueContainer
    {
        /// <summary>
        /// Получить информацию для сериализации дочерних элементов.
        /// </summary>
        /// <param name="context">Контекст сериализации.</param>
        /// <returns>Последовательность информации для сериализации.</returns>
        IEnumerable<ContentSerializationInfo> GetChildInfos(ContentSerializationContext context);

        /// <summary>
        /// Получить сохраняемое значение.
        /// </summary>
        /// <returns>Сохраняемое значение.</returns>
        object GetStoreValue();
    }
}
