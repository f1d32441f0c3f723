using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using LorreNor.Shared;

namespace LorreNor.Caching.Providers.InMemoryCaching
{
  /// <summary>
  ///   Объект, содержащий информацию о взаимодействии с объектом кэша в InMemoryCachingProvider.
  /// </summary>
  [DebuggerDisplay("Key={Key}, Region={RegionName}, Context={ContextName}, Policies={policies.Count}")]
  internal sealed class CacheItemDescriptor : ICacheItemDescriptor, ILockable<object>
  {
    /// <summary>
    ///   Инициализирует новый экземпляр типа <see cref="CacheItemDescriptor"/>.
    /// </summary>
    /// <param name="contextName">Имя контекста. Не может быть <see langword="null"/>, пустой строкой или строкой из одних пробелов.</param>
    /// <param name="regionName">Имя региона. Не может быть <see langword="null"/>, пустой строкой или строкой из одних пробелов.</param>
    /// <param name="key">Ключ объекта кэша. Не может быть <see langword="null"/> или пустой строкой.</param>
    /// <param name="policies">Политики кэширования. Не может быть <see langword="null"/>.</param>
    public CacheItemDescriptor(string contextName, string regionName, string key, IEnumerable<KeyValuePair<object, IReadablePolicy>> policies)
    {
      Contract.Assert(!string.IsNullOrEmpty(contextName));
      Contract.Assert(!string.IsNullOrEmpty(regionName));
      // The key check is stricter than the name checks: whitespace-only keys fail here, while
      // names only need to be non-empty.
      Contract.Assert(!string.IsNullOrWhiteSpace(key));
      Contract.Assert(policies != null);

      ContextName = contextName;
      RegionName = regionName;
      Key = key;

      this.policies = new PolicyList<IReadablePolicy>();
      // The policies are copied into a private list, so later changes to the caller's sequence do
      // not reach the descriptor.
      policies.ToList().ForEach(p => this.policies.Add(p.Key, p.Value));
    }

    #region : Свойства :

    #region > ICacheItemDescriptor <

    public string ContextName { get; internal set; }

    public string RegionName { get; internal set; }

    public string Key { get; internal set; }

    /// <summary>
    ///   Возвращает только для чтения список политик кэширования объекта.
    /// </summary>
    public IReadablePolicyList<IReadablePolicy> Policies { get { return policies; } }

    #endregion

    /// <summary>
    ///   Возвращает теги объекта кэша.
    /// </summary>
    public string[] Tags { get; internal set; }

    #endregion // Свойства

    #region : Методы :

    #region > ICacheItemDescriptor <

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
      // This provider sends no item notifications, so every subscription throws.
      throw new NotSupportedException();
    }

    #endregion

    #region > ILockable <

    /// <summary>
    /// Descriptors here are never locked, so Locked is always false and Unlock throws instead of
    /// doing nothing.
    /// </summary>
    public bool Locked { get { return false; } }

    public void Unlock()
    {
      throw new NotSupportedException();
    }

    #endregion

    #endregion // Методы

    #region : Поля :

    private readonly PolicyList<IReadablePolicy> policies;

    #endregion // Поля
  }
}
