namespace LorreNor.Catalog.Caching
{
  /// <summary>
  /// Представляет провайдер атрибутов каталога, который не кеширует значения.
  /// </summary>
  /// <typeparam name="TKey">Тип ключа.</typeparam>
  /// <typeparam name="TValue">Тип значения.</typeparam>
  public sealed class NullCatalogCachingProvider<TKey, TValue> : ICatalogCachingProvider<TKey, TValue>
  {
    /// <summary>
    /// Значение по умолчанию.
    /// </summary>
    public static readonly NullCatalogCachingProvider<TKey, TValue> Instance = new NullCatalogCachingProvider<TKey, TValue>();

    private NullCatalogCachingProvider()
    {
    }

    /// <summary>
    /// Метод получения хранимого значения атрибута по идентификатору записи каталога.
    /// </summary>
    /// <param name="recordId">Идентификатор записи каталога, значение атрибута которой необходимо извлечь.</param>
    /// <param name="value">Текущее значение атрибута записи каталога.</param>
    /// <param name="defaultValue">Значение по умолчанию для типа <see cref="Tvalue"/>.</param>
    /// <returns><para>
    /// <see langword="true"/>, если произошло обращение к закешированному значению;</para>
    /// <para>
    /// <see langword="false"/>, если произошло обращение к слою хранения каталога.</para>
    /// </returns>    
    public bool TryGet(TKey recordId, out TValue value, TValue defaultValue)
    {
      // Always a miss, returning the caller's default, so callers always go to the catalog
      // storage.
      value = defaultValue;
      return false;
    }

    /// <summary>
    /// Метод хранения значения атрибута аннотированного поля.
    /// </summary>
    public void Put(TKey recordId, TValue value)
    {
    }
  }
}
