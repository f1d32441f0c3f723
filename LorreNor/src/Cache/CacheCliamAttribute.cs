using System;
using LorreNor.Cache;
using static System.AttributeTargets;
using static System.String;

// ReSharper disable once CheckNamespace
namespace LorreNor.Cache
{
    /// <summary>Аттрибут клейма.</summary>
    [AttributeUsage(Class, AllowMultiple = false, Inherited = false)]
    sealed class CacheCliamAttribute : Attribute
    {
        #region constructor

        /// <summary>Конструктор.</summary>
        /// <param name="alias">Алиас клейма.</param>
        /// <param name="priority">Значение приоритета.</param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public CacheCliamAttribute(
            string alias,
            byte priority)
        {
            // A blank alias is rejected, so every marked claim type has a non-empty alias for its
            // key text and for equality checks.
            if (IsNullOrWhiteSpace(alias))
                throw new ArgumentNullException(nameof(alias));

            this.Alias = alias;
            // Any byte value is accepted as a priority. The shown claim types use 0, 1 and 2.
            this.Priority = priority;
        }

        #endregion

        #region public properties

        /// <summary>
        /// Алиас.
        /// Иницилизирован только в конструкторе.
        /// </summary>
        public string Alias { get; }
        /// <summary>
        /// Значение приоритета.
        /// Иницилизирован только в конструкторе.
        /// </summary>
        public byte Priority { get; }

        #endregion
    }
}
