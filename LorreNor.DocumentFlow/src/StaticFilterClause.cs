using System;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Условие статического фильтра.
    /// </summary>
    [Serializable]
    public struct StaticFilterClause
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="key">Ключ условия.</param>
        /// <param name="purpose">Назначение фильтра.</param>
        internal StaticFilterClause(string key, FilterPurpose purpose)
        {
            // A null, empty or whitespace key throws, so a constructed clause always has a usable
            // key. A default(StaticFilterClause), however, has a null Key.
            if (String.IsNullOrWhiteSpace(key))
                throw new ArgumentException(@"Value cannot be null or whitespace.", "key");

            // Purpose is readonly, but Key is a mutable field and can be changed after
            // construction.
            this.purpose = purpose;
            Key = key;
        }

        /// <summary>
        /// Назначение фильтра.
        /// </summary>
        public FilterPurpose Purpose
        {
            get { return purpose; }
        }

        /// <summary>
        /// Ключ условия.
        /// </summary>
        internal string Key;

        private readonly FilterPurpose purpose;
    }
}
