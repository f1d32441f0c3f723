namespace LorreNor.Catalog.Caching
{
  /// <summary>
  /// Предоставление методов расширений для интерфейса <see cref="ICatalogCachingProvider{TKey, TValue}"/>.
  /// </summary>
  public static class CatalogCachingProviderExtensions
  {
    /// <summary>
    /// Метод получения атрибута записи каталога с неявным типом.
    /// </summary>
    public static TValue Get<TKey, TValue>(this ICatalogCachingProvider<TKey, TValue> provider, TKey key)
    {
      TValue value;
      // The hit/miss result is discarded: on a miss the value is whatever the provider wrote to
      // the out parameter, default(TValue) for the shown providers.
      provider.TryGet(key, out value, default(TValue));
      return value;
    }
  }
}
