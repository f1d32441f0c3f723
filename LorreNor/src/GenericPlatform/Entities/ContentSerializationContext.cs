/*
 * Tracks which objects have been given serialization info during one serialization run and hands
 * out sequential ids.
 */
namespace LorreNor.GenericPlatform.Entities
{
    using System.Collections.Generic;

    /// <summary>
    /// Контекст сериализации.
    /// </summary>
    internal sealed class ContentSerializationContext
    {
        private readonly Dictionary<object, ContentSerializationInfo> objects;
        /// <summary>
        /// Id the next new object will receive; starts at 0.
        /// </summary>
        private long id;

        /// <summary>
        /// Инициализирует экземпляр класса.
        /// </summary>
        public ContentSerializationContext()
        {
            this.objects = new Dictionary<object, ContentSerializationInfo>();
        }

        /// <summary>
        /// Получает информацию о содержимом.
        /// </summary>
        /// <param name="serializationObject">Исходный объект.</param>
        /// <param name="factory">Фабрика создания информации.</param>
        /// <returns>Информация о содержимом.</returns>
        public ContentSerializationInfo GetOrAdd(object serializationObject, System.Func<long, ContentSerializationInfo> factory)
        {
            ContentSerializationInfo result;
            if (this.objects.TryGetValue(serializationObject, out result))
            {
                return result;
            }

            // The factory sees the id before it is advanced, which is what the
            // ContentSerializationInfo constructor checks against GetId. Example: the first new
            // object gets 0 and the second gets 1, while a repeated object returns its existing
            // info without calling the factory.
            result = factory(this.id);
            this.objects.Add(serializationObject, result);
            this.id += 1;

            return result;
        }

        internal long GetId()
        {
            return this.id;
        }
    }
}
