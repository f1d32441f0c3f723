using System;
using System.Collections.ObjectModel;

namespace LorreNor
{
    /// <summary>
    /// Вспомогательные методы для работы с коллекциями.
    /// </summary>
    internal static class CollectionHelpers
    {
        /// <summary>
        /// Метод расширения для проверки и доступа к элементу коллекции на чтение.
        /// </summary>
        /// <typeparam name="TKey">Тип ключа.</typeparam>
        /// <typeparam name="TValue">Тип значений в коллекции.</typeparam>
        /// <param name="dictionary">Коллекция.</param>
        /// <param name="key">Ключ, по которому проверяется наличие элемента.</param>
        /// <param name="value">Результат - элемент коллекции.</param>
        /// <returns>Возвращает значение true, если элемент коллекции найден.</returns>
        public static bool TryGet<TKey, TValue>(this KeyedCollection<TKey, TValue> dictionary, TKey key, out TValue value)
        {
            // Only a null collection throws; a null key is passed on to Contains, so its handling
            // is left to the collection itself.
            if (ReferenceEquals(dictionary, null)) throw new ArgumentNullException("dictionary");
            value = default(TValue);
            // Checking Contains first keeps the indexer from throwing KeyNotFoundException, so a
            // missing key yields false with value left at default(TValue).
            if (!dictionary.Contains(key)) return false;
            value = dictionary[key];
            return true;
        }
    }
}
