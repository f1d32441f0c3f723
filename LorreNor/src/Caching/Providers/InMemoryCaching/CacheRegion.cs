using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Threading;
using System.Runtime.Caching;
using LorreNor.Instrumentation;
using LorreNor.Caching.Utility;
using LorreNor.Shared;

namespace LorreNor.Caching.Providers.InMemoryCaching
{
  /// <summary>
  ///   Представляет InMemoryCachingProvider-регион кэширования.
  /// </summary>
  internal class CacheRegion : ICacheRegion, IObservable<CacheItemOperations, CacheItemNotification>, IObservable<CacheItemFilter, CacheItemNotification>
  {
    /// <summary>
    ///   Инициализирует новый экземпляр типа <see cref="CacheRegion"/>.
    /// </summary>
    /// <param name="contextName">Имя контекста.</param>
    /// <param name="regionName">Имя региона.</param>
    /// <param name="policies">Политики кэширования региона кэширования.</param>
    /// <param name="cacheEngine"><see cref="CacheEngine" />.</param>
    /// <param name="instrService">Экземпляр <see cref="IInstrumentationService" />.</param>
    public CacheRegion(string contextName, string regionName, IEnumerable<KeyValuePair<object, IReadablePolicy>> policies,
                       CacheEngine cacheEngine, IInstrumentationService instrService)
    {
      Contract.Assert(!string.IsNullOrEmpty(contextName));
      Contract.Assert(!string.IsNullOrEmpty(regionName));
      Contract.Assert(policies != null);
      Contract.Assert(cacheEngine != null);

      this.contextName = contextName;
      this.regionName = regionName;

      this.policies = new PolicyList<IReadablePolicy>();
      // Region policies are copied once here; GetCacheItemDescriptor merges them into each new
      // item descriptor.
      policies.ToList().ForEach(p => this.policies.Add(p.Key, p.Value));

      this.cacheEngine = cacheEngine;

      // Regions with the same name share one MemoryCache from the engine, so their items overlap
      // even across CacheRegion instances.
      cache = cacheEngine.AquireCache(this.regionName);

      this.instrService = instrService;
    }

    #region : Свойства :

    #region > ICacheRegion <

    /// <summary>
    ///   Возвращает имя контекста кэширования.
    /// </summary>
    public string ContextName { get { return contextName; } }

    /// <summary>
    ///   Возвращает имя региона кэширования.
    /// </summary>
    public string RegionName { get { return regionName; } }

    /// <summary>
    ///   Возвращает читаемый список политик кэширования.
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
    /// <param name="polices">Политики кэширования.</param>
    /// <exception cref="ArgumentNullException">Параметр <paramref name="key"/> принимает значение <see langword="null"/> или параметр <paramref name="polices"/> принимает значение <see langword="null"/>.</exception>
    /// <returns>Дескриптор нового объекта кэша в регионе <see cref="InMemoryCachingProvider"/>.</returns>
    public ICacheItemDescriptor GetCacheItemDescriptor(string key, KeyValuePair<object, IReadablePolicy>[] policies)
    {
      // An empty key is reported as ArgumentNullException too, matching the documented contract.
      if(string.IsNullOrEmpty(key))
        throw new ArgumentNullException("key");

      if(policies == null)
        throw new ArgumentNullException("policies");

      // Unsupported policies only produce a warning; they are still merged into the descriptor
      // below.
      VerifyPolicies(InMemoryCachingProvider.SupportablePolicies, policies.ToList());

      // Merge gets the item's policies first and the region's second; which one wins on a
      // duplicate key depends on PolicyUtility.
      var mergedPolicies = PolicyUtility.Merge(policies, this.policies).ToList();
      var keyDescriptor = new CacheItemDescriptor(contextName, regionName, key, mergedPolicies);

      string[] tags;

      // Tags come from the item's own policies only, not the merged list, so region-level tags are
      // never attached to items.
      if(PolicyUtility.TryToExtractStrings("Tags", policies, out tags))
        keyDescriptor.Tags = tags;

      return keyDescriptor;
    }

    #region - Добавление нового объекта кэша -

    /// <summary>
    ///   Добавляет в кэш объект, если этого объекта не существует.
    /// </summary>
    /// <param name="itemDescriptor">Дескриптор объекта кэша. Не может быть <see langword="null"/>.</param>
    /// <param name="value">Значение объекта кэша. Не может быть <see langword="null"/>.</param>
    /// <exception cref="ArgumentNullException">Параметр <paramref name="itemDescriptor"/> принимает значение <see langword="null"/> или параметр <paramref name="value"/> принимает значение <see langword="null"/>.</exception>
    /// <returns>Актуальный дескриптор объекта кэша в регионе <see cref="InMemoryCachingProvider"/>.</returns>
    public ICacheItemDescriptor Add(ICacheItemDescriptor itemDescriptor, object value)
    {
      if(itemDescriptor == null)
        throw new ArgumentNullException("itemDescriptor");

      if(value == null)
        throw new ArgumentNullException("value");

      var innerDescriptor = GetInnerDescriptor(itemDescriptor);
      // Expiry is taken from the passed descriptor's Policies, which for a descriptor from
      // GetCacheItemDescriptor already include region policies.
      var cacheItemPolicy = BuildCacheItemPolicy(itemDescriptor.Policies);
      var cacheEngineItem = new CacheEngineItem(value, innerDescriptor.Tags);

      // MemoryCache.Add keeps the existing entry and returns false when the key exists; the new
      // value is dropped and only a warning is written.
      if(!cache.Add(itemDescriptor.Key, cacheEngineItem, cacheItemPolicy))
      {
        if(instrService != null)
          instrService.Write(TraceEventType.Warning, "Caching.CachingConfigurationService", String.Format("Данные с ключом \"{0}\" уже находятся в регионе \"{1}\" кэша.", itemDescriptor.Key, regionName));
      }

      // The caller's descriptor is returned unchanged, even when the existing entry was kept.
      return itemDescriptor;
    }

    #endregion // - Добавление нового объекта кэша -

    #region - Запись объекта кэша -

    /// <summary>
    ///   Добавляет в кэш новый объект в регионе <see cref="InMemoryCachingProvider"/> или обновляет значение существующего объекта.
    /// </summary>
    /// <param name="itemDescriptor">Дескриптор объекта кэша. Если объект кэша с данным ключом уже существует, то данный параметр игнорируется.</param>
    /// <param name="value">Значение объекта кэша.</param>
    /// <exception cref="ArgumentNullException">Параметр <paramref name="itemDescriptor"/> принимает значение <see langword="null"/> или параметр <paramref name="value"/> принимает значение <see langword="null"/>.</exception>
    /// <returns>Актуальный дескриптор объекта кэша в регионе <see cref="InMemoryCachingProvider"/>.</returns>
    public ICacheItemDescriptor Put(ICacheItemDescriptor itemDescriptor, object value)
    {
      if(itemDescriptor == null)
        throw new ArgumentNullException("itemDescriptor");

      if(value == null)
        throw new ArgumentNullException("value");

      var innerDescriptor = GetInnerDescriptor(itemDescriptor);
      var cacheItemPolicy = BuildCacheItemPolicy(itemDescriptor.Policies);
      var cacheEngineItem = new CacheEngineItem(value, innerDescriptor.Tags);

      // Set overwrites any existing entry, its tags and its expiry with the ones from this
      // descriptor.
      cache.Set(itemDescriptor.Key, cacheEngineItem, cacheItemPolicy);

      return itemDescriptor;
    }

    #endregion // - Запись объекта кэша -

    #region - Читение объекта кэша -

    /// <summary>
    ///   Пытается найти объект кэша и вернуть его.
    /// </summary>
    /// <param name="itemDescriptor">Дескриптор объекта кэша. Не может быть <see langword="null"/>.</param>
    /// <param name="cacheItem">Сохраняет объект кэша, если операция успешна; иначе, <see langword="null"/>.</param>
    /// <exception cref="ArgumentNullException">Параметр <paramref name="itemDescriptor"/> принимает значение <see langword="null"/>.</exception>
    /// <returns>Возвращает <see langword="true" />, если объект с заданным ключом найден; иначе, <see langword="false"/>.</returns>
    public bool TryGet(ICacheItemDescriptor itemDescriptor, out ICacheItem cacheItem)
    {
      if(itemDescriptor == null)
        throw new ArgumentNullException("itemDescriptor");

      // Checked first so that a descriptor from another context or region throws ArgumentException
      // instead of reading an unrelated key.
      var innerDescriptor = GetInnerDescriptor(itemDescriptor);

      cacheItem = null;

      // The "as" cast yields null both for a missing key and for a foreign object stored under the
      // key, so both count as not found.
      var cacheEngineItem = cache.Get(innerDescriptor.Key) as CacheEngineItem;
      var isFound = cacheEngineItem != null;

      // The returned item pairs the caller's descriptor with the stored value, so its tags and
      // policies reflect the request, not what was stored.
      if(isFound)
        cacheItem = new CacheItem(innerDescriptor, cacheEngineItem.Value);

      return isFound;
    }
    #endregion  // - Читение объекта кэша -

    #region - Удаление объекта кэша -

    /// <summary>
    ///   Удаляет объект кэша и возвращает значение, указывающее успешно ли была выполнена данная операция (т. е. был ли найден и удален объект кэша).
    /// </summary>
    /// <param name="itemDescriptor">Дескриптор объекта кэша. Не может быть <see langword="null"/>.</param>
    /// <exception cref="ArgumentNullException">Параметр <paramref name="itemDescriptor"/> принимает значение <see langword="null"/>.</exception>
    /// <returns>Значение <see langword="true" />, если объект кэша был удален, в противном случае — <see langword="false" />.</returns>
    public bool Remove(ICacheItemDescriptor itemDescriptor)
    {
      if(itemDescriptor == null)
        throw new ArgumentNullException("itemDescriptor");

      var innerDescriptor = GetInnerDescriptor(itemDescriptor);

      // MemoryCache.Remove returns the removed value, or null when the key was absent.
      var result = cache.Remove(innerDescriptor.Key) != null;

      return result;
    }
    #endregion  // - Удаление объекта кэша -

    #region - Поиск объектов кэша -

    /// <summary>
    ///   Возвращает список объектов, которые находятся в кэше, но с данными политиками они сохраняются внутри него.
    /// </summary>
    /// <param name="policies">Политики (фильтр) поиска. Не может быть <see langword="null"/>.</param>
    /// <exception cref="ArgumentNullException">Параметр <paramref name="policies"/> принимает значение <see langword="null"/>.</exception>
    /// <returns>Список объектов, которые соответстсувуют политикам поиска.</returns>
    public IEnumerable<ICacheItem> Search(KeyValuePair<object, IReadablePolicy>[] policies)
    {
      if(policies == null)
        throw new ArgumentNullException("policies");

      // An empty filter returns every item in the region; ToList takes a snapshot so later changes
      // do not affect the result.
      if(!policies.Any())
        return cache.ToList().ConvertAll(ConvertToCacheItem);

      // Only one search policy is supported; more than one throws. The exception message is the
      // literal word "policies".
      if(policies.Count() > 1)
        throw new ArgumentException("policies");

      IEnumerable<KeyValuePair<string, object>> query;
      var policy = policies.First();

      // A key that is not a string, or an unknown name, falls to the default branch and yields an
      // empty result instead of throwing.
      switch(policy.Key as string)
      {
        case "ByAllTags":
          var allTags = policy.Value.GetValue<string[]>();

          // "ByAllTags" keeps items that carry every tag in the filter, so an item with no tags
          // never matches. Example: filter {a,b} matches tags {a,b} and {a,b,c} but not {a}.
          query = cache.Where(i => allTags.All(tp => ((CacheEngineItem)i.Value).Tags.Any(t => t == tp)));
          break;

        case "ByAnyTags":
          var anyTags = policy.Value.GetValue<string[]>();

          // "ByAnyTags" needs at least one shared tag, so items with no tags never match.
          query = cache.Where(i => ((CacheEngineItem)i.Value).Tags.Any(t => anyTags.Any(tp => tp == t)));
          break;

        case "ByTag":
          var tag = policy.Value.GetValue<string>();

          query = cache.Where(i => ((CacheEngineItem)i.Value).Tags.Any(t => t == tag));
          break;

        case "ByKeys":
          var keys = policy.Value.GetValue<string[]>();

          // GetValues returns only keys that exist, so missing keys are skipped.
          query = cache.GetValues(keys);
          break;

        default:
          query = Enumerable.Empty<KeyValuePair<string, object>>();
          break;
      }

      // Every entry is cast to CacheEngineItem on conversion; anything else in the shared
      // MemoryCache would throw InvalidCastException.
      return query.ToList().ConvertAll(ConvertToCacheItem);
    }

    #endregion // - Поиск объектов кэша -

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
      // Notifications are not supported by this provider; both Subscribe overloads throw.
      throw new NotSupportedException();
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
      throw new NotSupportedException();
    }

    #endregion // > IObservable <

    #endregion // Методы

    #region ### Личные вспомогательные функции ###

    /// <summary>
    ///   Строит политику хранения объекта во внутреннем кэше по политикам кэширования.
    /// </summary>
    /// <param name="policies">Политики кэширования объекта.</param>
    /// <returns>Политика хранения объекта во внутреннем кэше.</returns>
    private static CacheItemPolicy BuildCacheItemPolicy(IEnumerable<KeyValuePair<object, IReadablePolicy>> policies)
    {
      var cacheItemPolicy = new CacheItemPolicy();
      // With no "Timeout" policy the policy is left empty and the entry has no expiry.
      var timeout = PolicyUtility.ExtractTimeout("Timeout", policies);

      if(timeout.HasValue)
        cacheItemPolicy.AbsoluteExpiration = DateTime.Now + timeout.Value;

      return cacheItemPolicy;
    }

    /// <summary>
    ///   Внутренний метод.
    /// </summary>
    /// <param name="itemDescritor">Внутренний параметр метода.</param>
    /// <exception cref="ArgumentException">Параметр <paramref name="itemDescritor"/> принимает неверное значение или <see cref="ICacheItemDescriptor.ContextName"/> параметра <paramref name="itemDescritor"/> не соответствует текущему контексту или <see cref="ICacheItemDescriptor.RegionName"/> параметра <paramref name="itemDescritor"/> не соответствует текущему региону.</exception>
    /// <returns>Внутренний объект кэширования.</returns>
    private CacheItemDescriptor GetInnerDescriptor(ICacheItemDescriptor itemDescritor)
    {
      var innerDescriptor = itemDescritor as CacheItemDescriptor;

      if(innerDescriptor == null)
        throw new ArgumentException("itemDescritor");

      // Names are compared case-insensitively, so "Orders" and "orders" count as the same region.
      if(!innerDescriptor.ContextName.Equals(contextName, StringComparison.OrdinalIgnoreCase))
        throw new ArgumentException("itemDescritor", innerDescriptor.ContextName);

      if(!innerDescriptor.RegionName.Equals(regionName, StringComparison.OrdinalIgnoreCase))
        throw new ArgumentException("itemDescritor", innerDescriptor.RegionName);

      return innerDescriptor;
    }

    /// <summary>
    ///   Внутренний метод.
    /// </summary>
    /// <param name="item">Внутренний параметр метода.</param>
    /// <returns>Внутренний параметр метода.</returns>
    internal ICacheItem ConvertToCacheItem(KeyValuePair<string, object> item)
    {
      // Found items get a descriptor with no policies or tags, since stored entries keep only the
      // value and tags.
      return new CacheItem(new CacheItemDescriptor(contextName, regionName, item.Key, new KeyValuePair<object, IReadablePolicy>[0]),
                                                   ((CacheEngineItem)item.Value).Value);
    }
    #endregion

    #region : Внутренние элементы :

    #region   Методы    \

    #region > ICacheProvider <

    #region - Очистка региона кэширования -

    /// <summary>
    ///   Очищает регион от всех объектов кэша.
    /// </summary>
    public void Clear()
    {
      // Clearing empties the MemoryCache shared under this region name in place, so every other
      // CacheRegion holding that name sees the region cleared and goes on using it.
      foreach(var item in cache.ToList())
        cache.Remove(item.Key);
    }
    #endregion - Очистка региона кэширования -

    #endregion // > ICacheProvider <

    /// <summary>
    ///   Внутренний метод.
    /// </summary>
    /// <param name="supportablePolicies">Внутренний параметр метода.</param>
    /// <param name="policies">Внутренний параметр метода.</param>
    internal void VerifyPolicies(IEnumerable<string> supportablePolicies, IEnumerable<KeyValuePair<object, IReadablePolicy>> policies)
    {
      // Определить неподдерживаемые политики:
      var unsupportablePolicies = policies
                                  .Where(p => !supportablePolicies.Any(sp => sp.Equals(p.Key))).Select(p => p.Key)
                                  .ToList();

      if(unsupportablePolicies.Any())
      {
        if(instrService != null)
          instrService.Write(TraceEventType.Warning, "Caching.InmemoryCachingContext", String.Format("Политики кэширования \"{0}\" не поддерживаются.", String.Join(";", unsupportablePolicies)));
      }
    }

    #endregion // Методы  \

    #region   Поля    \

    private readonly string contextName;
    private readonly string regionName;
    private readonly PolicyList<IReadablePolicy> policies;
    private readonly CacheEngine cacheEngine;
    private readonly IInstrumentationService instrService;
    private readonly MemoryCache cache;

    #endregion // Поля  \

    #endregion
  }
}
