namespace LorreNor.Caching.Configuration
{
    using System;
    using System.Configuration;

    /// <summary>
    /// Коллекция известных контекстов.
    /// </summary>
    [ConfigurationCollection(typeof(CacheContextItemSettings))]
    public sealed class CacheContextSettingsCollection : ConfigurationElementCollection
    {
        #region static private members

        // свойства конфигурационного элемента
        private static ConfigurationPropertyCollection _properties = new ConfigurationPropertyCollection();

        #endregion

        #region ctor

        /// <summary>
        /// Конструктор для создания нового объекта.
        /// </summary>
        public CacheContextSettingsCollection()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        #endregion

        /// <summary>
        /// Добавление элемента в коллекцию.
        /// </summary>
        /// <param name="settings"></param>
        public void Add(CacheContextItemSettings settings)
        {
            // Appends the element. Keys are compared case-insensitively, as set in the
            // constructor.
            BaseAdd(settings);
        }

        /// <summary>
        /// Добавление нового элемента в коллекцию.
        /// </summary>
        /// <param name="index">Индекс элмента.</param>
        /// <param name="element">Элемент.</param>
        protected override void BaseAdd(int index, ConfigurationElement element)
        {
            // An index of -1 means append at the end. Passing false means an element whose key is
            // already present does not raise an exception.
            if (index == -1)
            {
                base.BaseAdd(element, false);
            }
            else
            {
                // A real index inserts the element at that position.
                base.BaseAdd(index, element);
            }
        }

        /// <summary>
        /// Не документировано.
        /// </summary>
        public void Clear()
        {
            BaseClear();
        }

        /// <summary>
        /// Создать новый элемент конфигурации.
        /// </summary>
        /// <returns></returns>
        protected override ConfigurationElement CreateNewElement()
        {
            return new CacheContextItemSettings();
        }

        /// <summary>
        /// Получения ключа - т.е. идентификаторв элемента коллекции.
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        protected override object GetElementKey(ConfigurationElement element)
        {
            // The element's Key identifies it in the collection. Since comparison ignores case,
            // "Main" and "main" count as the same entry.
            return ((CacheContextItemSettings)element).Key;
        }

        /// <summary>
        /// Возвращает индекс данного элемента в коллекции.
        /// </summary>
        /// <param name="settings">Элемент коллекции.</param>
        /// <returns></returns>
        public int IndexOf(CacheContextItemSettings settings)
        {
            return BaseIndexOf(settings);
        }

        /// <summary>
        /// Удаление элемента коллекции.
        /// </summary>
        /// <param name="settings"></param>
        public void Remove(CacheContextItemSettings settings)
        {
            // The element is removed by key only if this element is itself in the collection.
            // Otherwise nothing happens, so a different element that shares the key stays.
            if (BaseIndexOf(settings) >= 0)
            {
                BaseRemove(settings.Key);
            }
        }

        /// <summary>
        /// Удаленеи элемента коллекции.
        /// </summary>
        /// <param name="name"></param>
        public void Remove(string name)
        {
            // The name lookup ignores case. A missing name is left to the base collection.
            BaseRemove(name);
        }

        /// <summary>
        /// Удаление элемента коллекции по индексу.
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            BaseRemoveAt(index);
        }

        /// <summary>
        /// Получение элемента по ключу.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        new public CacheContextItemSettings this[string name]
        {
            get
            {
                return ((CacheContextItemSettings)BaseGet(name));
            }
        }

        /// <summary>
        /// Получение элемента по индексу.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public CacheContextItemSettings this[int index]
        {
            get
            {
                return ((CacheContextItemSettings)BaseGet(index));
            }
            set
            {
                // The setter replaces an element: any element at the index is removed first, then
                // the new one is inserted at the same position through the BaseAdd override.
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                BaseAdd(index, value);
            }
        }

        #region overrides

        /// <summary>
        /// Получение защищенной коллекции описывающей свойства данного элемента.
        /// </summary>
        protected override ConfigurationPropertyCollection Properties
        {
            // This collection is empty and static. The collection has no attributes of its own,
            // only child elements.
            get { return _properties; }
        }

        #endregion
    }
}
