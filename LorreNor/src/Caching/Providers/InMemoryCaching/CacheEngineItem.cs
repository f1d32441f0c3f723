using System.Collections.Generic;
using System.Linq;

namespace LorreNor.Caching.Providers.InMemoryCaching
{
  /// <summary>
  ///   Представляет значение, хранимое во внутреннем кэше InMemoryCachingProvider, вместе с его тегами.
  /// </summary>
  internal class CacheEngineItem
  {
    /// <summary>
    ///   Инициализирует новый экземпляр типа <see cref="CacheEngineItem" />.
    /// </summary>
    /// <param name="value">Значение объекта кэша.</param>
    /// <param name="tags">Теги объекта кэша. Может быть <see langword="null"/>.</param>
    public CacheEngineItem(object value, string[] tags)
    {
      Value = value;
      // A null tags array becomes an empty list, so Tags never yields null and tag searches need
      // no null check.
      this.tags = new List<string>(tags ?? new string[0]);
    }

    #region : Свойства :

    public object Value { get; private set; }

    /// <summary>
    ///   Возвращает копию списка тегов объекта кэша.
    /// </summary>
    public IEnumerable<string> Tags
    {
      // Returns a new list on each call, so callers cannot change the stored tags; each access
      // allocates.
      get { return tags.ToList(); }
    }

    #endregion

    #region : Поля :

    private readonly List<string> tags;

    #endregion // Поля
  }
}
