/*
 * Base class for cache claims. Each claim carries an Id, which must not be blank, and a TTL, which
 * must be positive. Its alias and priority are read by reflection from the CacheCliamAttribute on
 * the concrete runtime type. ToString, GetHashCode and Equals all do that attribute lookup, so
 * each throws InvalidOperationException for a subclass without its own attribute. Two claims are
 * equal only when alias, Id, priority and TTL all match. The hash uses only alias and Id, which
 * equal claims always share.
 */
using System;
using System.Diagnostics;
using static System.String;

namespace LorreNor.Cache
{
    /// <summary>Клейм кеширования.</summary>
    [DebuggerDisplay("{ToString()}")]
    public abstract class CacheClaim : IEquatable<CacheClaim>
    {
        #region Fields

        /// <summary>TTL по умолчанию.</summary>
        public static readonly TimeSpan DefaultTTl = TimeSpan.FromMinutes(10.0);

        #endregion

        #region Constructors

        /// <summary>Конструктор.</summary>
        /// <param name="id">Идентификатор клейма.</param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        // ReSharper disable once UnusedMember.Global
        internal CacheClaim(string id)
            : this(id, DefaultTTl)
        {
        }

        /// <summary>Конструктор.</summary>
        /// <param name="id">Идентификатор клейма.</param>
        /// <param name="ttl">TTL клейма.</param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        internal CacheClaim(
            string id,
            TimeSpan ttl)
        {
            // Null, empty and whitespace-only ids are all rejected with ArgumentNullException.
            if (IsNullOrWhiteSpace(id))
                throw new ArgumentNullException(nameof(id));

            // Zero is rejected as well as negative values, so every claim's TTL is above zero. The
            // one-argument constructor passes DefaultTTl, which is ten minutes.
            if (ttl <= TimeSpan.Zero)
                throw new ArgumentOutOfRangeException(nameof(ttl));

            this.Id = id;
            this.TTL = ttl;
        }

        #endregion

        #region static interface

        /// <summary>Получить значение приоритета.</summary>
        /// <param name="type">Тип наследуемый от <see cref="CacheClaim"/>.</param>
        /// <returns>Приоритет.</returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidOperationException"></exception>
        public static byte GetPriority(Type type)
        {
            if (type == null)
                throw new ArgumentNullException(nameof(type));

            // The attribute is declared with Inherited = false, so a subclass of a marked claim
            // type does not see its parent's attribute and reaches the exception below.
            var attr = Attribute.GetCustomAttribute(type, typeof(CacheCliamAttribute)) as CacheCliamAttribute;

            if (attr == null)
            {
                throw new InvalidOperationException($"Тип '{type.FullName}' не содержит аттрибут '{typeof(CacheCliamAttribute).FullName}'.");
            }

            // Priority comes from the attribute's byte argument. The claim types in this namespace
            // use 0, 1 and 2.
            return attr.Priority;
        }

        /// <summary>Получить значение алиаса типа.</summary>
        /// <param name="type">Тип наследуемый от <see cref="CacheClaim"/>.</param>
        /// <returns>Алиас.</returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidOperationException"></exception>
        public static string GetAlias(Type type)
        {
            if (type == null)
                throw new ArgumentNullException(nameof(type));

            var attr = Attribute.GetCustomAttribute(type, typeof(CacheCliamAttribute)) as CacheCliamAttribute;

            if (attr == null)
            {
                throw new InvalidOperationException($"Тип '{type.FullName}' не содержит аттрибут '{typeof(CacheCliamAttribute).FullName}'.");
            }

            return attr.Alias;
        }

        #endregion

        #region properties

        /// <summary>
        /// Идентификатор.
        /// Иницилизирован только в конструкторе.
        /// </summary>
        public virtual string Id { get; protected set; }

        /// <summary>
        /// TTL.
        /// Время жизни клейма.
        /// </summary>
        public virtual TimeSpan TTL { get; protected set; }

        #endregion

        #region operators

        /// <inheritdoc />
        public override string ToString()
        {
            // Gives text such as [LocalCacheClaim:abc] for a LocalCacheClaim with Id abc.
            // CacheContext.ToString joins these without a separator.
            return $"[{GetAlias()}:{Id}]";
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Priority and TTL are left out of the hash. This stays consistent with Equals,
            // because equal claims always share alias and Id.
            return GetAlias().GetHashCode() ^ Id.GetHashCode();
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Null and any object that is not a CacheClaim give false before the typed overload
            // runs.
            return obj is CacheClaim && Equals((CacheClaim)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(CacheClaim other)
        {
            // CacheClaim defines no == operator, so this is a reference check.
            if (other == null)
                return false;

            // this.GetPriority() resolves to the CacheClaimExtention extension, while GetAlias()
            // binds to the private instance method below. So two claims with the same Id but
            // different TTLs are not equal.
            return
                GetAlias() == other.GetAlias() &&
                Id == other.Id &&
                this.GetPriority() == other.GetPriority() &&
                TTL == other.TTL;
        }

        #endregion

        #region private

        /// <summary>Получить значение алиаса текущего клейма.</summary>
        /// <returns>Алиас</returns>
        /// <exception cref="InvalidOperationException"></exception>
        private string GetAlias()
        {
            var attr = Attribute.GetCustomAttribute(GetType(), typeof(CacheCliamAttribute)) as CacheCliamAttribute;

            if (attr == null)
            {
                throw new InvalidOperationException($"Тип '{GetType().FullName}' не содержит аттрибут '{typeof(CacheCliamAttribute).FullName}'.");
            }

            return attr.Alias;
        }

        #endregion
    }
}
