namespace LorreNor.Caching.Configuration
{
    using System;
    using System.Configuration;

    /// <summary>
    /// Коллекция параметров.
    /// </summary>
    [ConfigurationCollection(typeof(ParameterItemSettings))]
    public sealed class ParameterSettingsCollection : ConfigurationElementCollection
    {
        #region static private members

        // свойства конфигурационного элемента
        private static ConfigurationPropertyCollection _properties = new ConfigurationPropertyCollection();

        #endregion

        #region ctor

        /// <summary>
        /// Конструктор для создания нового объекта.
        /// </summary>
        public ParameterSettingsCollection()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        #endregion

        /// <summary>
        /// Добавление элемента в коллекцию.
        /// </summary>
        /// <param name="settings"></param>
        public void Add(ParameterItemSettings settings)
        {
            // Appends the parameter. Names are compared case-insensitively, as set in the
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
            // An index of -1 means append at the end. Passing false means a name that is already
            // present does not raise an exception.
            if (index == -1)
            {
                base.BaseAdd(element, false);
            }
            else
            {
                // A real index inserts the parameter at that position.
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
            return new ParameterItemSettings();
        }

        /// <summary>
        /// Получения ключа - т.е. идентификаторв элемента коллекции.
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        protected override object GetElementKey(ConfigurationElement element)
        {
            // The parameter's name identifies it. Since comparison ignores case, "Size" and "size"
            // count as the same entry.
            return ((ParameterItemSettings)element).Key;
        }

        /// <summary>
        /// Возвращает индекс данного элемента в коллекции.
        /// </summary>
        /// <param name="settings">Элемент коллекции.</param>
        /// <returns></returns>
        public int IndexOf(ParameterItemSettings settings)
        {
            return BaseIndexOf(settings);
        }

        /// <summary>
        /// Удаление элемента коллекции.
        /// </summary>
        /// <param name="settings"></param>
        public void Remove(ParameterItemSettings settings)
        {
            // The parameter is removed by name only if this parameter is itself in the collection.
            // Otherwise nothing happens.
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
            // The name lookup ignores case.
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
        new public ParameterItemSettings this[string name]
        {
            get
            {
                return ((ParameterItemSettings)BaseGet(name));
            }
        }

        /// <summary>
        /// Получение элемента по индексу.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public ParameterItemSettings this[int index]
        {
            get
            {
                return ((ParameterItemSettings)BaseGet(index));
            }
            set
            {
                // The setter replaces a parameter: any parameter at the index is removed first,
                // then the new one is inserted at the same position.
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
            // only child parameters.
            get { return _properties; }
        }

        #endregion
    }
}
