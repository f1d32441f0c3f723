namespace LorreNor.GenericPlatform.Entities
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using LorreNor.Shared;

    /// <summary>
    /// Словарь аспектов, обеспечивающий быстрый доступ по ключу аспекта.
    /// </summary>
    /// <example>
    /// Код ниже:
    /// <code language="C#">
    /// // create a new dictionary 
    /// AspectDictionary dictionary = new AspectDictionary();
    ///
    /// dictionary.AddAspect(new IntAspect(42));
    /// dictionary.AddAspect(new IntAspect(24));
    /// dictionary.AddAspect(new StringAspect("400"));
    ///
    /// // define access to AspectKeys class
    /// using AspectKeys = WellKnown;
    ///
    /// // fetch all aspects with key WellKnown.OneHundred
    /// var oneHundredAspects = dictionary.GetAspect(WellKnown.OneHundred);
    ///
    /// // at this place oneHundredAspects must contains two aspects.
    /// int oneHundredStrings = oneHundredAspects.Count(a => a is StringAspect);
    /// int oneHundred = (int)oneHundredAspects
    ///     .Where(a => a is IntAspect)
    ///     .Sum(a => ((IntAspect)a).Value);
    ///
    /// Console.WriteLine("Strings: {0}, values: {1}", oneHundredStrings,   oneHundred);
    /// </code>
    /// 
    /// Результат выполнения кода: Strings: 1, values: 100     
    /// </example>
    public sealed class AspectDictionary
        : IReadOnlyDictionary<string, IReadOnlyList<IAspect>>
    {
        /// <summary>
        /// One shared empty list, returned by GetAspect for unknown keys so callers never receive
        /// null.
        /// </summary>
        private static readonly IReadOnlyList<IAspect> EmptyAspectList
            = new ReadOnlyCollection<IAspect>(ArrayHelpers<IAspect>.Empty);

        private readonly Dictionary<string, AspectContainer> data;

        /// <summary>
        /// Создает словарь.
        /// </summary>
        public AspectDictionary()
        {
            this.data = new Dictionary<string, AspectContainer>();
        }

        /// <summary>
        /// Получает количество элементов.
        /// </summary>
        public int Count
            => data.Count;

        /// <summary>
        /// Возвращает список аспектов, соответствующий <paramref name="aspectKey"/>.
        /// </summary>
        /// <param name="aspectKey">Ключ аспекта.</param>
        /// <returns>
        /// Список соответствующих аспектов.
        /// </returns>
        public IReadOnlyList<IAspect> this[string aspectKey]
            => this.data[aspectKey];

        /// <summary>
        /// Получает список ключей аспектов.
        /// </summary>
        public IEnumerable<string> Keys
            => this.data.Keys;

        /// <summary>
        /// Получает список всех аспектов.
        /// </summary>
        public IEnumerable<IReadOnlyList<IAspect>> Values
            => this.data.Values;

        /// <summary>
        /// Добавляет аспект.
        /// </summary>
        /// <param name="aspect">Аспект.</param>
        /// <exception cref="ArgumentNullException">
        /// Параметр <paramref name="aspect"/> равен <see langword="null"/>.
        /// </exception>
        public void AddAspect(IAspect aspect)
        {
            if (aspect == null) throw new ArgumentNullException(nameof(aspect));

            AspectContainer aspectContainer;
            // A container is created on the first aspect for a key. Aspects with the same key
            // accumulate in insertion order and are never replaced.
            if (!this.data.TryGetValue(aspect.AspectKey, out aspectContainer))
            {
                this.data.Add(aspect.AspectKey, aspectContainer = new AspectContainer());
            }

            aspectContainer.AddAspect(aspect);
        }

        /// <summary>
        /// Добавляет аспект.
        /// </summary>
        /// <param name="aspectKind">Тип аспекта.</param>
        /// <param name="aspectKey">Ключ аспекта.</param>
        /// <param name="typedValue">Значение.</param>
        /// <param name="priority">Приоритет.</param>
        /// <param name="converter">Конвертер.</param>
        /// <typeparam name="TValue">Тип значения.</typeparam>
        public void AddAspect<TValue>(string aspectKind, string aspectKey, TValue typedValue, int priority, Func<TValue, object> converter)
        {
            // The key parameter, not the created aspect's AspectKey, selects the container.
            // Aspect.Create sets the same key, so both agree.
            IAspect<TValue> aspect = Aspect.Create(aspectKind, aspectKey, typedValue, priority, converter);
            AspectContainer aspectContainer;
            if (!this.data.TryGetValue(aspectKey, out aspectContainer))
            {
                this.data.Add(aspectKey, aspectContainer = new AspectContainer());
            }

            aspectContainer.AddAspect(aspect);
        }

        /// <summary>
        /// Возвращает список аспектов, соответствующий <paramref name="aspectKey"/>.
        /// </summary>
        /// <param name="aspectKey">Ключ аспекта.</param>
        /// <param name="aspectList">Список соответствующих аспектов.</param>
        /// <returns>
        /// Признак наличия аспекта.
        /// </returns>
        public bool TryGetAspect(string aspectKey, out IReadOnlyList<IAspect> aspectList)
        {
            AspectContainer aspectContainer;
            if (!this.data.TryGetValue(aspectKey, out aspectContainer))
            {
                aspectList = null;
                return false;
            }
            else
            {
                aspectList = aspectContainer;
                return true;
            }
        }

        /// <summary>
        /// Возвращает список аспектов, соответствующий <paramref name="aspectKey"/>.
        /// </summary>
        /// <param name="aspectKey">Ключ аспекта.</param>
        /// <returns>Список соответствующих аспектов.</returns>
        public IReadOnlyList<IAspect> GetAspect(string aspectKey)
        {
            AspectContainer result;
            return this.data.TryGetValue(aspectKey, out result)
                ? result : EmptyAspectList;
        }

        /// <summary>
        /// Возвращает признак наличия указанного аспекта.
        /// </summary>
        /// <param name="aspectKey">Ключ аспекта.</param>
        /// <returns>Признак наличия.</returns>
        public bool HasAspect(string aspectKey)
        {
            AspectContainer result;
            // Containers are created only when an aspect is added, so the Count check is a guard
            // that always holds after any AddAspect.
            return this.data.TryGetValue(aspectKey, out result) && result.Count > 0;
        }
        
        /// <summary>
        /// Возвращает перечислитель для объекта класса <see cref="AspectDictionary"/>.
        /// </summary>
        /// <returns>Перечислитель для объекта класса <see cref="AspectDictionary"/>.</returns>
        public IEnumerator<KeyValuePair<string, IReadOnlyList<IAspect>>> GetEnumerator()
        {
            foreach (var kv in this.data)
            {
                yield return new KeyValuePair<string, IReadOnlyList<IAspect>>(kv.Key, kv.Value);
            }
        }

        public bool ContainsKey(string key)
            => this.data.ContainsKey(key);

        public bool TryGetValue(string key, out IReadOnlyList<IAspect> value)
        {
            AspectContainer aspectContainer;
            if(this.data.TryGetValue(key, out aspectContainer))
            {
                value = aspectContainer;
                return true;
            }

            value = null;
            return false;
        }

        IEnumerator IEnumerable.GetEnumerator()
            => this.GetEnumerator();


        /// <summary>
        /// Stores a single aspect without allocating a list. A list is created only on the second
        /// add and then holds every aspect, the first one included.
        /// </summary>
        private class AspectContainer : IReadOnlyList<IAspect>
        {
            private IAspect first;
            private List<IAspect> other;

            public int Count 
            {
                get
                {
                    if (other != null)
                    {
                        return other.Count;
                    }
                    else if (first != null)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }

            public IAspect this[int index]
            {
                get 
                {
                    // An empty container throws for any index, 0 included.
                    if(first == null) throw new IndexOutOfRangeException();

                    if(index == 0)
                    {
                        return this.first;
                    }
                    else
                    {
                        // Once a list exists it holds all items, so other[index] matches index.
                        // With a single aspect, index 1 gives a NullReferenceException because
                        // other is null.
                        return other[index];
                    }
                }
            }

            public void AddAspect(IAspect aspect)
            {
                if (this.first != null)
                {
                    // The list is seeded with the first aspect, so after two adds other = [first,
                    // second] and Count = 2.
                    if (other == null) other = new List<IAspect>{ first };
                    other.Add(aspect);
                }
                else
                {
                    first = aspect;
                }
            }

            public IEnumerator<IAspect> GetEnumerator() 
            {
                if (other != null)
                {
                    return other.GetEnumerator();
                }
                else if (first != null)
                {
                    return Enumerable.Repeat(first, 1).GetEnumerator();
                }
                else
                {
                    return Enumerable.Empty<IAspect>().GetEnumerator();
                }
            }

            IEnumerator IEnumerable.GetEnumerator()
                => this.GetEnumerator();
        }
    }
}
