using System;

namespace LorreNor.Cache
{
    /// <summary>Клейм кеширования в пределах одного потока.</summary>
    [CacheCliam(nameof(LocalCacheClaim), 2)]
    public sealed class LocalCacheClaim : CacheClaim
    {
        #region fields

        /// <summary>Объект клейма по умолчанию.
        /// Предопределенный клейм для <see cref="LocalCacheClaim"/>.</summary>
        // ReSharper disable once StaticMemberInGenericType
        // ReSharper disable once CheckNamespace
        // ReSharper disable once MemberCanBePrivate.Global
        public static LocalCacheClaim Claim = new LocalCacheClaim("E97C8315-5F15-4A67-B564-B4FFAF462094");
        
        #endregion

        #region constructors [Internal]

        /// <summary>Конструктор.</summary>
        /// <param name="id">Идентификатор клейма.</param>
        /// <exception cref="ArgumentNullException"></exception>
        internal LocalCacheClaim(string id) : base(id)
        {
        }

        #endregion
    }
}
