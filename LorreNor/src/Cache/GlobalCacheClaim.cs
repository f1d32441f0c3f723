using System;

namespace LorreNor.Cache
{
    /// <summary>Клейм кеширования в пределах целого процесса.</summary>
    [CacheCliam(nameof(GlobalCacheClaim), 1)]
    public sealed class GlobalCacheClaim : CacheClaim
    {
        #region fields

        /// <summary>Объект клейма по умолчанию.
        /// Предопределенный клейм для <see cref="GlobalCacheClaim"/>.</summary>
        // ReSharper disable once StaticMemberInGenericType
        // ReSharper disable once CheckNamespace
        // ReSharper disable once MemberCanBePrivate.Global
        public static GlobalCacheClaim Claim = new GlobalCacheClaim("F98215E1-2F05-47D2-9B71-0DDA74EF0104");

        #endregion

        #region constructors [Internal]

        /// <summary>Конструктор.</summary>
        /// <param name="id">Идентификатор клейма.</param>
        /// <exception cref="ArgumentNullException"></exception>
        internal GlobalCacheClaim(string id) : base(id)
        {
        }

        #endregion
    }
}
