using System.Diagnostics;
using System.Diagnostics.Contracts;
using LorreNor.Caching.Configuration;
using LorreNor.Caching.Utility;
using LorreNor.Shared;

namespace LorreNor.Caching.Providers.DefaultCaching
{
  /// <summary>
  ///   Объект, содержащий информацию о взаимодействии с объектом кэша <see cref="DefaultCachingProvider"/>.
  /// </summary>
  [DebuggerDisplay("Key={Key}, Region={RegionName}, Context={ContextName}, Policies={policies.Count}")]
  internal sealed class CacheItemDescriptor : ICacheItemDescriptor, ILockable<object>
  {
    #region : Constructors :

    /// <summary>
    ///   Инициализирует новый экземпляр типа <see cref="CacheItemDescriptor"/>.
    /// </summary>
    /// <param name="contextName">Имя контекста. Не может быть <see langword="null"/>, пустой строкой или строкой из одних пробелов.</param>
    /// <param name="regionName">Имя региона. Не может быть <see langword="null"/>, пустой строкой или строкой из одних пробелов.</param>
    /// <param name="key">Ключ объекта кэша. Не может быть <see langword="null"/> или пустой строкой.</param>
    public CacheItemDescriptor(string contextName, string regionName, string key)
    {
      Contract.Assert(!string.IsNullOrEmpty(contextName));
      Contract.Assert(!string.IsNullOrEmpty(regionName));
      // Nothing is stored by this provider, so the key is kept only for the caller.
      Contract.Assert(!string.IsNullOrWhiteSpace(key));

      ContextName = contextName;
      RegionName = regionName;
      Key = key;
    }
    #endregion

    #region : Свойства :

    #region => ICacheItemDescriptor <=

    public string ContextName { get; internal set; }

    public string RegionName { get; internal set; }

    public string Key { get; internal set; }

    /// <summary>
    ///   Возвращает только для чтения список политик кэширования объекта.
    /// </summary>
    public IReadablePolicyList<IReadablePolicy> Policies { get { return policies; } }

    #endregion

    #endregion // Свойства

    #region : Методы :

    #region => ILockable <=

    /// <summary>
    /// Never locked; Unlock does nothing, unlike the in-memory descriptor, which throws.
    /// </summary>
    public bool Locked { get { return false; } }

    public void Unlock() { }

    #endregion

    #endregion // Методы

    #region : Поля :

    /// <summary>
    /// Always empty: this descriptor takes no policies.
    /// </summary>
    private readonly PolicyList<IReadablePolicy> policies = new PolicyList<IReadablePolicy>();

    #endregion // Поля
  }
}
