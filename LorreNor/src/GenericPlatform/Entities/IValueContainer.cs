namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Контейнер значения.
    /// </summary>
    public interface IValueContainer
    {
        /// <summary>Признак возможности установки значения.</summary>
        bool CanSet { get; }
    }

    /// <summary>
    /// Контейнер значения только для чтения.
    /// </summary>
    public interface IReadOnlyValueContainer : IValueContainer
    {
        /// <summary>Значение.</summary>
        object ObjectValue { get; }
    }

    /// <summary>
    /// Типизированный контейнер значения только для чтения.
    /// </summary>
    /// <typeparam name="TValue">Тип значения.</typeparam>
    public interface IReadOnlyValueContainer<out TValue> : IReadOnlyValueContainer, IValueContainer
    {
        /// <summary>Значение свойства.</summary>
        TValue PropertyValue { get; }
    }

    /// <summary>
    /// Контейнер значения для чтения и записи.
    /// </summary>
    public interface IReadWriteValueContainer : IReadOnlyValueContainer, IValueContainer
    {
        /// <summary>Значение.</summary>
        new object ObjectValue { get; set; }
    }

    /// <summary>
    /// Типизированный контейнер значения для чтения и записи.
    /// </summary>
    /// <typeparam name="TValue">Тип значения.</typeparam>
    public interface IReadWriteValueContainer<TValue> : IReadWriteValueContainer, IReadOnlyValueContainer, IValueContainer, IReadOnlyValueContainer<TValue>
    {
        /// <summary>Значение свойства.</summary>
        new TValue PropertyValue { get; set; }
    }
}
