using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Runtime.Caching;

namespace LorreNor.Caching.Providers.InMemoryCaching
{
  /// <summary>
  ///   Представляет внутренние регионы InMemoryCachingProvider. 
  /// </summary>
  internal sealed class CacheEngine
  {
    /// <summary>
    ///   Инициализирует новый экземпляр типа <see cref="CacheEngine" />.
    /// </summary>
    /// <param name="cacheName">Имя экземпляра кэша.</param>
    internal CacheEngine(string cacheName)
    {
      // Contract.Assert is checked only when contracts are compiled in; it does not reject an
      // empty name at run time otherwise.
      Contract.Assert(!string.IsNullOrEmpty(cacheName));

      this.cacheName = cacheName;

      // DefaultCache is created once here and is never stored in the per-region dictionary, so
      // RemoveCache cannot dispose it.
      DefaultCache = new MemoryCache(cacheName, null);
    }

    #region : Свойства : StructureLocks :

    internal MemoryCache DefaultCache { get; private set; }

    #endregion

    #region : Методы : StructureLocks :

    #region - Взятие кэша -

    /// <summary>
    /// Double-checked creation: both lookups run under the lock, so two
    /// callers racing on the same name get one shared MemoryCache.
    /// </summary>
    internal MemoryCache AquireCache(string name)
    {
      Contract.Assert(!string.IsNullOrEmpty(name));

      MemoryCache cache;

      // This read takes the lock, since Add or Remove may be changing the Dictionary on
      // another thread.
      lock(lockObject)
        if(caches.TryGetValue(name, out cache))
          return cache;

      lock(lockObject)
      {
        if(caches.TryGetValue(name, out cache))
          return cache;

        // Every region cache is created with the engine's cacheName, not the region name, so all
        // regions share one MemoryCache name; the dictionary key is what tells them apart.
        cache = new MemoryCache(cacheName, null);

        caches.Add(name, cache);
      }

      return cache;
    }

    #endregion // - Взятие кэша -

    #region - Удаление кэша -

    /// <summary>
    /// Returns false when no cache exists for the name; on true the cache is also disposed, so any
    /// holder of the old instance must acquire a new one.
    /// </summary>
    internal bool RemoveCache(string name)
    {
      Contract.Assert(!string.IsNullOrEmpty(name));

      MemoryCache cache;

      lock(lockObject)
        if(!caches.TryGetValue(name, out cache))
          return false;

      lock(lockObject)
      {
        // Checked again under the lock, since another thread may have removed the entry after the
        // first lookup.
        if(!caches.TryGetValue(name, out cache))
          return false;

        caches.Remove(name);
        cache.Dispose();

        return true;
      }
    }

    #endregion // - Удаление кэша -

    /// <summary>
    /// Reads the dictionary under the lock, but the answer may already be stale when the caller
    /// acts on it.
    /// </summary>
    internal bool Contains(string name)
    {
      Contract.Assert(!string.IsNullOrEmpty(name));

      lock(lockObject)
        return caches.ContainsKey(name);
    }

    #endregion // Методы : StructureLocks

    #region : Поля :

    private readonly string cacheName;
    private readonly Dictionary<string, MemoryCache> caches = new Dictionary<string, MemoryCache>();
    private readonly object lockObject = new object();

    #endregion // Поля
  }
}
