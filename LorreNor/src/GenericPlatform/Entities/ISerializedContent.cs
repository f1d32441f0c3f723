using System;

namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Сериализованное содержимое.
    /// </summary>
    internal interface ISerializedContent
    {
        /// <summary>Текущий индекс сериализации.</summary>
        int CurrentSerializationIndex { get; }

        /// <summary>Сериализованные свойства.</summary>
        ISerializedProperties Properties { get; }
    }

    /// <summary>
    /// Сериализованный набор свойств.
    /// </summary>
    internal interface ISerializedProperties
    {
        /// <summary>Версия.</summary>
        int Version { get; }

        /// <summary>Тип коллекции свойств.</summary>
        Type PropertyCollectionType { get; }

        /// <summary>Свойства.</summary>
        ISerializedProperty[] Properties { get; }
    }

    /// <summary>
    /// Сериализованное свойство.
    /// </summary>
    internal interface ISerializedProperty
    {
        /// <summary>Имя свойства.</summary>
        string PropertyName { get; }

        /// <summary>Тип свойства.</summary>
        Type PropertyType { get; }

        /// <summary>Значение свойства.</summary>
        object PropertyValue { get; }
    }
}
