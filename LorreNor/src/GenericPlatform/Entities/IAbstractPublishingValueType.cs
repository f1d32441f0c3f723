using System;

namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Публикуемый тип значения.
    /// </summary>
    internal interface IAbstractPublishingValueType
    {
        /// <summary>Тип значения.</summary>
        Type ValueType { get; }

        /// <summary>Значение.</summary>
        object ObjectValue { get; }

        /// <summary>Метаданные типа.</summary>
        TypeMetadata Metadata { get; }

        /// <summary>Отображаемое имя.</summary>
        string DisplayName { get; }

        /// <summary>Описание.</summary>
        string Description { get; }
    }
}
