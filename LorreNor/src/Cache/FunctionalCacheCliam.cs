// ReSharper disable once CheckNamespace
namespace LorreNor.Cache
{
    /// <summary>Функциональный клейм кеширования.</summary>
    [CacheCliam(nameof(FunctionalCacheCliam), 0)]
    public sealed class FunctionalCacheCliam: CacheClaim
    {
        #region constructors

        /// <inheritdoc />
        public FunctionalCacheCliam(string id) : base(id)
        {
        }

        #endregion
    }
}
