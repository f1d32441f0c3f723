using System;
using System.Globalization;
using LorreNor.Caching;

namespace LorreNor.Catalog.Caching
{
  /// <summary>
  /// Предоставляет доступ к кешированным значениям на основании <see cref="LorreNor.Caching.CachingService"/>.
  /// </summary>
  public sealed class CachingServiceCatalogCachingProvider<TValue> : ICatalogCachingProvider<int, TValue>
  {
    /// <summary>
    /// Record ids are stored under their invariant-culture string form, e.g. 42 becomes "42".
    /// </summary>
    private readonly ICacheRegion region;

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="CachingServiceCatalogCachingProvider{TValue}"/>.
    /// </summary>
    /// <param name="region">Кеш-регион.</param>
    public CachingServiceCatalogCachingProvider(ICacheRegion region)
    {
      if (region == null)
        throw new ArgumentNullException("region");

      this.region = region;
    }

    /// <summary>
    /// Метод получения закешированного <paramref name="value">значения</paramref> <paramref name="recordId">записи</paramref> каталога.
    /// </summary>
    /// <param name="recordId">Идентификатор записи каталога, значение атрибута которой необходимо извлечь.</param>
    /// <param name="value">Текущее значение атрибута записи каталога.</param>
    /// <param name="defaultValue">Значение по умолчанию для типа <see cref="Tvalue"/>.</param>
    /// <returns><para>
    /// <see langword="true"/>, если произошло обращение к закешированному значению;</para>
    /// <para>
    /// <see langword="false"/>, если произошло обращение к слою хранения каталога.</para>
    /// </returns>    
    public bool TryGet(int recordId, out TValue value, TValue defaultValue)
    {
      // A cached value equal to defaultValue counts as a miss, so caching the default is
      // indistinguishable from not caching. A null cached value makes Equals throw.
      return
        region.TryGet(recordId.ToString(CultureInfo.InvariantCulture), out value) &&
        !value.Equals(defaultValue);
    }

    /// <summary>
    /// Кеширование <paramref name="value">значения</paramref> атрибута <paramref name="recordId">записи</paramref> каталога.
    /// </summary>
    /// <param name="recordId">Идентификатор записи каталога, значение атрибута которой необходимо закешировать.</param>
    /// <param name="value">Значение атрибута записи каталога.</param>
    public void Put(int recordId, TValue value)
    {
      region.Put(recordId.ToString(CultureInfo.InvariantCulture), value);
    }
  }

  /// <summary>
  /// Предоставляет доступ к кешированным значениям на основании <see cref="LorreNor.Caching.CachingService"/>.
  /// </summary>
  public sealed class CachingServiceCatalogCachingProvider<TKey, TValue> : ICatalogCachingProvider<TKey, TValue>
  {
    private readonly ICacheRegion region;
    private readonly Func<TKey, string> keyMapper;

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="CachingServiceCatalogCachingProvider{TKey, TValue}"/>.
    /// </summary>
    /// <param name="region">Кеш-регион.</param>
    /// <param name="keyMapper">Метод, преобразующий ключ каталога в идентификатор значения, которое требуется закешировать.</param>
    public CachingServiceCatalogCachingProvider(ICacheRegion region, Func<TKey, string> keyMapper)
    {
      if (region == null)
        throw new ArgumentNullException("region");
      if (keyMapper == null)
        throw new ArgumentNullException("keyMapper");

      this.region = region;
      this.keyMapper = keyMapper;
    }

    /// <summary>
    /// Метод получения закешированного <paramref name="value">значения</paramref> <paramref name="key">ключа</paramref> каталога.
    /// </summary>
    /// <param name="key">Ключ каталога, значение атрибута которой необходимо извлечь.</param>
    /// <param name="value">Текущее значение атрибута записи каталога.</param>
    /// <param name="defaultValue">Значение по умолчанию для типа <see cref="Tvalue"/>.</param>
    /// <returns><para>
    /// <see langword="true"/>, если произошло обращение к закешированному значению;</para>
    /// <para>
    /// <see langword="false"/>, если произошло обращение к слою хранения каталога.</para>
    /// </returns>    
    public bool TryGet(TKey key, out TValue value, TValue defaultValue)
    {
      // Like the int variant, a stored value equal to defaultValue is reported as a miss;
      // keyMapper must give the same string for keys meant to share an entry.
      return
        region.TryGet(keyMapper(key), out value) && !value.Equals(defaultValue);
    }

    /// <summary>
    /// Кеширование <paramref name="value">значения</paramref> атрибута записи каталога по <paramref name="key"/>у каталога.
    /// </summary>
    /// <param name="key">Ключ каталога, значение атрибута которой необходимо закешировать.</param>
    /// <param name="value">Значение атрибута записи каталога.</param>
    public void Put(TKey key, TValue value)
    {
      // Put and TryGet must use the same keyMapper result, or a stored value is never found again.
      this.region.Put(this.keyMapper(key), value);
    }
  }
}
