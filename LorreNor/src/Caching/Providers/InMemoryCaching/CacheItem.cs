using System.Diagnostics;
using System.Diagnostics.Contracts;

namespace LorreNor.Caching.Providers.InMemoryCaching
{
  /// <summary>
  ///   Представляет значение объекта кэша InMemoryCachingProvider. 
  /// </summary>
  [DebuggerDisplay("Key={KeyDescriptor.Key}, Value={Value}")]
  internal sealed class CacheItem : ICacheItem
  {
    /// <summary>
    ///   Инициализирует новый экземпляр типа <see cref="CacheItem" />.
    /// </summary>
    /// <param name="keyDescriptor">Дескриптор объекта кэша. Не может быть <see langword="null"/>.</param>
    /// <param name="value">Значение объекта кэша. Не может быть <see langword="null"/>.</param>
    public CacheItem(ICacheItemDescriptor keyDescriptor, object value)
    {
      // Both checks run only when contracts are compiled in; callers such as CacheRegion check for
      // null before creating an item.
      Contract.Assert(keyDescriptor != null);
      Contract.Assert(value != null);

      // Holds the descriptor the item was read with, not a copy of the stored state, so its
      // Policies are those the caller passed in.
      keyDescription = keyDescriptor;
      this.value = value;
    }

    #region : Свойства :

    public object Value
    {
      get { return value; }
    }

    public ICacheItemDescriptor KeyDescriptor
    {
      get { return keyDescription; }
    }

    #endregion

    #region : Поля :

    private readonly ICacheItemDescriptor keyDescription;
    private readonly object value;

    #endregion // Поля
  }
}
