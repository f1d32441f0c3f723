using System;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog.Caching
{
  /// <summary>
  /// Предоставляет доступ к кешированным значениям напрямую из колонок каталога.
  /// </summary>
  public sealed class PigmyColumnCatalogCachingProvider<TValue> : ICatalogCachingProvider<int, TValue>
  {
    private readonly TableBase table;
    private readonly ColumnInfo cachingColumn;

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="PigmyColumnCatalogCachingProvider{TValue}"/>.
    /// </summary>
    /// <param name="table">Таблица каталога, с колонки которая используется при обращении к атрибутам.</param>
    /// <param name="cachingColumn">Колонка, атрибуты из которой кешируются.</param>
    public PigmyColumnCatalogCachingProvider(TableBase table, ColumnInfo cachingColumn)
    {
      if (table == null)
        throw new ArgumentNullException("table");

      if (cachingColumn == null)
        throw new ArgumentNullException("cachingColumn");

      this.table = table;
      this.cachingColumn = cachingColumn;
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
      // The value is read from the column each time; nothing is held in memory by this provider.
      value = this.table.GetValue<TValue>(this.cachingColumn, recordId);

      // Значения атрибута записи и значения по умолчанию могут равны null
      if ((value == null) != (defaultValue == null))
        return false;

      // Если оба значения равны null, то признак кеширования не определен. 
      if (value == null)
        return true;

      // A non-null value equal to the default counts as a miss, matching the cache-region
      // providers.
      return !value.Equals(defaultValue);
    }

    /// <summary>
    /// Запись данных в типовой кеш платформы не требуется, так как он хранится прямо в колонке.
    /// </summary>
    public void Put(int recordId, TValue value)
    {
      // The column is the storage, so callers must not put values through this provider; any call
      // throws.
      throw new NotImplementedException();
    }
  }

  /// <summary>
  /// Предоставляет доступ к кешированным значениям напрямую из колонок каталога.
  /// </summary>
  public sealed class PigmyColumnCatalogCachingProvider<TKey, TValue> : ICatalogCachingProvider<TKey, TValue>
  {
    private readonly TableBase table;
    private readonly ColumnInfo cachingColumn;
    private readonly Func<TKey, int> keyMapper;

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="PigmyColumnCatalogCachingProvider{TKey, TValue}"/>.
    /// </summary>
    /// <param name="table">Таблица каталога, с колонки которая используется при обращении к атрибутам.</param>
    /// <param name="cachingColumn">Колонка, атрибуты из которой кешируются.</param>
    /// <param name="keyMapper">Метод, преобразующий ключ каталога в идентификатор кэшируемого значения.</param>
    public PigmyColumnCatalogCachingProvider(TableBase table, ColumnInfo cachingColumn, Func<TKey, int> keyMapper)
    {
      if (table == null)
        throw new ArgumentNullException("table");

      if (cachingColumn == null)
        throw new ArgumentNullException("cachingColumn");

      if (keyMapper == null)
        throw new ArgumentNullException("keyMapper");

      this.table = table;
      this.cachingColumn = cachingColumn;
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
      // keyMapper turns the key into the record id of the row to read.
      value = this.table.GetValue<TValue>(this.cachingColumn, this.keyMapper(key));

      // Значения атрибута записи и значения по умолчанию могут равны null
      if ((value == null) != (defaultValue == null))
        return false;

      if (value == null)
        return true;

      return !value.Equals(defaultValue);
    }

    /// <summary>
    /// Запись данных в типовой кеш платформы не требуется, так как он хранится прямо в колонке.
    /// </summary>
    public void Put(TKey key, TValue value)
    {
      // As in the int variant, writing is unsupported and throws.
      throw new NotImplementedException();
    }
  }
}
