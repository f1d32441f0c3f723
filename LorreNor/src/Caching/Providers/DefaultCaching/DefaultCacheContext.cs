using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using LorreNor.Shared;

namespace LorreNor.Caching.Providers.DefaultCaching
{
  /// <summary>
  ///   Представляет контекст кэширования DefaultCachingProvider
  /// </summary>
  internal sealed class DefaultCacheContext : DefaultCacheRegion, ICacheContext,
                                              IObservable<CacheRegionOperations, CacheRegionNotification>,
                                              IObservable<CacheRegionFilter, CacheRegionNotification>
  {
    /// <summary>
    ///   Инициализирует новый экземпляр типа <see cref="DefaultCacheContext"/>.
    /// </summary>
    /// <param name="contextName">Имя экземпляра контекста кэширования <see cref="DefaultCachingProvider"/>.</param>
    public DefaultCacheContext(string contextName) : base(contextName, "DefaultRegion")
    {
      Contract.Assert(!string.IsNullOrEmpty(contextName));
      // Stored separately so ICacheContext.ContextName can be implemented explicitly beside the
      // base ContextName.
      this.contextName = contextName;
    }

    #region : Свойства :

    #region > ICacheContext <

    /// <summary>
    ///   Возвращает имя экземпляра контекста кэширования <see cref="DefaultCachingProvider"/>.
    /// </summary>
    string ICacheContext.ContextName { get { return contextName; } }

    #endregion

    #endregion // Свойства

    #region : Методы :
  
    #region > ICacheContext <

    /// <summary>
    ///   Возвращает регион кэширования в контексте. Если регион кэширования не существует, то он будет создан.
    /// </summary>
    /// <param name="regionName">Имя региона кэширования в контексте. Не может быть <see langword="null"/> или пустой строкой.</param>
    /// <param name="create">Если значение этого параметра <see langword="false"/>, то регион будет создан, если он не существует. Если этот параметр имеет значение <see langword="true"/>, то регион не будет создан.</param>
    /// <param name="policies">Политики кэширования.</param>
    /// <exception cref="ArgumentNullException">Параметр <paramref name="regionName"/> принимает значение <see langword="null"/> или пустая строка.</exception>
    /// <returns>Регион кэширования.</returns>
    ICacheRegion ICacheContext.AcquireRegion(string regionName, bool create, params KeyValuePair<object, IReadablePolicy>[] policies)
    {
      if(string.IsNullOrEmpty(regionName))
        throw new ArgumentNullException("regionName");

      // A new region object is returned on each call; create and policies are ignored, and because
      // nothing is stored the regions hold no state.
      return new DefaultCacheRegion(contextName, regionName);
    }

    /// <summary>
    ///   Удаляет регион кэширования в контексте.
    /// </summary>
    /// <param name="regionName">Имя региона кэширования в контексте.</param>
    /// <returns>Всегда возвращает <see langword="true"/>.</returns>
    bool ICacheContext.RemoveRegion(string regionName)
    {
      // Nothing is stored to remove, so this always reports success.
      return true;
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
    public IDisposable Subscribe(CacheRegionOperations filter, ObserverCallback<CacheRegionNotification> observer)
    {
      // The returned handle does nothing when disposed; no notification is ever sent.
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
    public IDisposable Subscribe(CacheRegionFilter filter, ObserverCallback<CacheRegionNotification> observer)
    {
      // Same no-op handle as the other overload; the filter is ignored.
      return new DefaultDisposable();
    }

    #endregion

    #endregion // Методы

    #region : Поля :
    private readonly string contextName;
    #endregion // Поля
  }
}
