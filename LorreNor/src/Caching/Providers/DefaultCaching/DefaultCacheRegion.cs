using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.Contracts;

using LorreNor.Caching.Utility;
using LorreNor.Shared;

namespace LorreNor.Caching.Providers.DefaultCaching
{
  /// <summary>
  ///   Реализация DefaultCachingProvider-реализации шаблона кэширования Local Adapter.
  /// </summary>
  internal class DefaultCacheRegion : ICacheRegion, IObservable<CacheItemOperations, CacheItemNotification>, IObservable<CacheItemFilter, CacheItemNotification>
  {
    /// <summary>
    ///   Инициалищирует новый экземпляр типа <see cref="DefaultCacheRegion"/>.
    /// </summary>
    /// <param name="contextName">Имя контекста.</param>
    /// <param name="regionName">Имя региона.</param>
    public DefaultCacheRegion(string contextName, string regionName)
    {
      Contract.Assert(!string.IsNullOrEmpty(contextName));
      Contract.Assert(!string.IsNullOrEmpty(regionName));
      // The policies field is set by its initializer before the constructor body runs, so this
      // check always passes.
      Contract.Assert(policies != null);

      this.contextName = contextName;
      this.regionName = regionName;
    }

    #region : Свойства :

    #region > ICacheRegion <

    /// <summary>
    ///   Возвращает имя контекста.
    /// </summary>
    /// <value>Возвращает значение, определяющее имя контекста.</value>
    public string ContextName { get { return contextName; } }

    /// <summary>
    ///   Возвращает имя региона.  
    /// </summary>
    /// <value>Возвращает значение, определяющее имя региона.</value>
    public string RegionName { get { return regionName; } }

    /// <summary>
    ///   Возвращает политики кэширования.
    /// </summary>
    public IReadablePolicyList<IReadablePolicy> Policies { get { return policies; } }

    #endregion

    #endregion // Свойства

    #region : Методы :

    #region > ICacheProvider <

    /// <summary>
    ///   Создает дескриптор нового объекта кэша.
    /// </summary>
    /// <param name="key">Ключ объекта, не может быть <see langword="null"/> или пустой строкой.</param>
    /// <param name="policies">Политики кэширования.</param>
    /// <returns>Дескриптор нового объекта кэша в регионе <see cref="DefaultCachingProvider"/>.</returns>
    public ICacheItemDescriptor GetCacheItemDescriptor(string key, KeyValuePair<object, IReadablePolicy>[] policies)
    {
      // The passed policies are ignored and the descriptor is built without them.
      return new CacheItemDescriptor(contextName, regionName, key);
    }

    #region - Добавление нового объекта кэша -

    /// <summary>
    ///   Добавляет в кэш объект, если этого объекта не существует.
    /// </summary>
    /// <param name="itemDescriptor">Дескриптор объекта кэша. Не может быть <see langword="null"/>.</param>
    /// <param name="value">Значение объекта кэша. Не может быть <see langword="null"/>.</param>
    /// <returns>Актуальный дескриптор объекта кэша в регионе <see cref="DefaultCachingProvider"/>.</returns>
    public ICacheItemDescriptor Add(ICacheItemDescriptor itemDescriptor, object value)
    {
      // Nothing is stored; the descriptor is returned so callers can go on as with a real cache.
      return itemDescriptor;
    }

    #endregion // - Добавление нового объекта кэша -

    #region - Запись объекта кэша -

    /// <summary>
    ///   Добавляет в кэш новый объект или обновляет значение существующего объекта.
    /// </summary>
    /// <param name="itemDescriptor">Дескриптор объекта кэша. Если объект кэша с данным ключом уже существует, то данный параметр игнорируется.</param>
    /// <param name="value">Значение объекта кэша.</param>
    /// <returns>Актуальный дескриптор объекта кэша в регионе <see cref="DefaultCachingProvider"/>.</returns>
    public ICacheItemDescriptor Put(ICacheItemDescriptor itemDescriptor, object value)
    {
      // Nothing is stored, so a later TryGet still misses.
      return itemDescriptor;
    }

    #endregion // - Запись объекта кэша -

    #region - Читение объекта кэша -

    /// <summary>
    ///   Пытается найти объект кэша и вернуть его.
    /// </summary>
    /// <param name="itemDescriptor">Дескриптор объекта кэша. Не может быть <see langword="null"/>.</param>
    /// <param name="cacheItem">Сохраняет объект кэша, если операция успешна; иначе, <see langword="null"/>.</param>
    /// <returns>Возвращает <see langword="true" />, если объект с заданным ключом найден; иначе, <see langword="false"/>.</returns>
    public bool TryGet(ICacheItemDescriptor itemDescriptor, out ICacheItem cacheItem)
    {
      cacheItem = null;

      // Always a miss, so callers must load the value from its source every time.
      return false;
    }
    #endregion  // - Читение объекта кэша -

    #region - Удаление объекта кэша -

    /// <summary>
    ///   Удаляет объект кэша и возвращает значение, указывающее успешно ли была выполнена данная операция (т. е. был ли найден и удален объект кэша).
    /// </summary>
    /// <param name="itemDescriptor">Дескриптор объекта кэша. Не может быть <see langword="null"/>.</param>
    /// <returns>Значение <see langword="true" />, если объект кэша был удален, в противном случае — <see langword="false" />.</returns>
    public bool Remove(ICacheItemDescriptor itemDescriptor)
    {
      // Reports success even though nothing was ever stored.
      return true;
    }
    #endregion  // - Удаление объекта кэша -

    #region - Поиск объектов кэша -

    /// <summary>
    ///   Возвращает список объектов, которые находятся в кэше, но с данными политиками они сохраняются внутри него.
    /// </summary>
    /// <param name="policies">Политики (фильтр) поиска. Не может быть <see langword="null"/>.</param>
    /// <returns>Список объектов, которые соответстсувуют политикам поиска.</returns>
    public IEnumerable<ICacheItem> Search(KeyValuePair<object, IReadablePolicy>[] policies)
    {
      // Search always returns an empty result, whatever the filter.
      return Enumerable.Empty<ICacheItem>();
    }

    #endregion // - Поиск объектов кэша -

    #region - Очистка региона кэширования -

    /// <summary>
    ///   Очищает регион от всех объектов кэша.
    /// </summary>
    public void Clear()
    {
    }
    #endregion - Очистка региона кэширования -

    #endregion // > ICacheProvider <

    #region > IObservable <

    /// <summary>
    ///   Создает регистрацию subscriber'а петиции.
    /// </summary>
    /// <param name="filter">Фильтр нотификаций.</param>
    /// <param name="observer">Callback-метод.</param>
    /// <returns>
    ///   <para>
    ///     Возвращает <see cref="IDisposable" />, который можно Dispose для удаления регистрации subscriber'а.
    ///   </para>
    /// </returns>
    public IDisposable Subscribe(CacheItemOperations filter, ObserverCallback<CacheItemNotification> observer)
    {
      return new DefaultDisposable();
    }

    /// <summary>
    ///   Создает регистрацию subscriber'а петиции.
    /// </summary>
    /// <param name="filter">Фильтр нотификаций.</param>
    /// <param name="observer">Callback-метод.</param>
    /// <returns>
    ///   <para>
    ///     Возвращает <see cref="IDisposable" />, который можно Dispose для удаления регистрации subscriber'а.
    ///   </para>
    /// </returns>
    public IDisposable Subscribe(CacheItemFilter filter, ObserverCallback<CacheItemNotification> observer)
    {
      return new DefaultDisposable();
    }

    #endregion // > IObservable <

    #endregion // Методы

    #region : Поля :
    private readonly string contextName;
    private readonly string regionName;
    private readonly PolicyList<IReadablePolicy> policies = new PolicyList<IReadablePolicy>();
    #endregion // Поля
  }
}
