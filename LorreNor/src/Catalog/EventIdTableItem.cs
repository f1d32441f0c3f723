/*
 * A plain mutable record that carries one entry's values behind IEventIdTableItem; it has no
 * logic, so callers set and read each property directly.
 */
using System;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
  /// <summary>
  /// Запись таблицы идентификаторов событий инструментирования
  /// </summary>
  public class EventIdTableItem : IEventIdTableItem
  {
    /// <summary>
    /// Идентификатор записи
    /// </summary>
    public Int32 EventIdId { get; set; }
    public Int32 CatalogId { get; set; }
    public Int32 DomainId { get; set; }
    public Int32 TypeId { get; set; }
    /// <summary>
    /// The namespace, declaring type names, type name and field name are kept as separate strings,
    /// not one combined name.
    /// </summary>
    public String TypeNamespace { get; set; }
    public String DeclaringTypeNames { get; set; }
    public String TypeName { get; set; }
    public String FieldName { get; set; }
    public String Description { get; set; }
    public Int32 Value { get; set; }
  }
}
