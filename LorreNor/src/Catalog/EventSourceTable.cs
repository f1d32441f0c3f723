using System;
using System.Collections.Generic;
using LorreNor.PygmyDatabase;
using System.Collections.ObjectModel;

namespace LorreNor.Catalog
{
  /// <summary>
  /// Таблица источников событий инструментирования
  /// </summary>
  [Serializable]
  public sealed class EventSourceTable : TableBase
  {
    private IDataColumn<Int32> EventSourceIdDataColumn;
    private IDataColumn<Int32> CatalogIdDataColumn;
    private IDataColumn<Int32> DomainIdDataColumn;
    private IDataColumn<Int32> TypeIdDataColumn;
    private IDataColumn<String> TypeNamespaceDataColumn;
    private IDataColumn<String> DeclaringTypeNamesDataColumn;
    private IDataColumn<String> TypeNameDataColumn;
    private IDataColumn<String> FieldNameDataColumn;
    private IDataColumn<String> ValueDataColumn;

    /// <summary>
    /// Описание таблицы
    /// </summary>
    public String Description { get { return GetProperty<String>(0).Value; } }

    /// <summary>
    /// Конструктор
    /// </summary>
    public EventSourceTable()
      : base(TableNameConstant, Columns.Definitions)
    {
      // Options and the Description property are set right after the base constructor and before
      // the keys are added.
      SetOptions("");
      // Property slot 0 is the one the Description getter reads.
      AddProperty<String>(0, "Description", "Таблица источников событий инструментирования.", "");

      // PKey spans CatalogId, DomainId, TypeNamespace, DeclaringTypeNames, TypeName and FieldName;
      // the key column positions 0 to 5 give their order within the key.
      AddKey("PKey", "",
          new KeyColumnInfo(0, "CatalogId", ""),
           new KeyColumnInfo(1, "DomainId", ""),
            new KeyColumnInfo(2, "TypeNamespace", ""),
             new KeyColumnInfo(3, "DeclaringTypeNames", ""),
              new KeyColumnInfo(4, "TypeName", ""),
               new KeyColumnInfo(5, "FieldName", ""));
      
      // UqKey uses the same columns without CatalogId, so two rows that differ only in catalog
      // share one UqKey value.
      AddKey("UqKey", "", 
          new KeyColumnInfo(0, "DomainId", ""),
           new KeyColumnInfo(1, "TypeNamespace", ""),
            new KeyColumnInfo(2, "DeclaringTypeNames", ""),
             new KeyColumnInfo(3, "TypeName", ""),
              new KeyColumnInfo(4, "FieldName", ""));
    }

    /// <summary>
    /// Инициализировать поля класса столбцами из Columns
    /// </summary>
    protected override void Initialize()
    {
      // Each cast takes the slot matching the index in Columns.Definitions, so reordering that
      // list or the ColumnInfo indices without changing these lines breaks the casts or binds
      // fields to the wrong column.
      EventSourceIdDataColumn = (IDataColumn<Int32>)DataColumns[0];
      CatalogIdDataColumn = (IDataColumn<Int32>)DataColumns[1];
      DomainIdDataColumn = (IDataColumn<Int32>)DataColumns[2];
      TypeIdDataColumn = (IDataColumn<Int32>)DataColumns[3];
      TypeNamespaceDataColumn = (IDataColumn<String>)DataColumns[4];
      DeclaringTypeNamesDataColumn = (IDataColumn<String>)DataColumns[5];
      TypeNameDataColumn = (IDataColumn<String>)DataColumns[6];
      FieldNameDataColumn = (IDataColumn<String>)DataColumns[7];
      ValueDataColumn = (IDataColumn<String>)DataColumns[8];
    }

    /// <summary>
    /// Столбец EventSourceId
    /// </summary>
    public IColumn<Int32> EventSourceIdColumn { get { return EventSourceIdDataColumn; } }
    /// <summary>
    /// Столбец CatalogId
    /// </summary>
    public IColumn<Int32> CatalogIdColumn { get { return CatalogIdDataColumn; } }
    /// <summary>
    /// Столбец DomainId
    /// </summary>
    public IColumn<Int32> DomainIdColumn { get { return DomainIdDataColumn; } }
    /// <summary>
    /// Столбец TypeId
    /// </summary>
    public IColumn<Int32> TypeIdColumn { get { return TypeIdDataColumn; } }
    /// <summary>
    /// Столбец TypeNamespace
    /// </summary>
    public IColumn<String> TypeNamespaceColumn { get { return TypeNamespaceDataColumn; } }
    /// <summary>
    /// Столбец DeclaringTypeNames
    /// </summary>
    public IColumn<String> DeclaringTypeNamesColumn { get { return DeclaringTypeNamesDataColumn; } }
    /// <summary>
    /// Столбец TypeName
    /// </summary>
    public IColumn<String> TypeNameColumn { get { return TypeNameDataColumn; } }
    /// <summary>
    /// Столбец FieldName
    /// </summary>
    public IColumn<String> FieldNameColumn { get { return FieldNameDataColumn; } }
    /// <summary>
    /// Столбец Value
    /// </summary>
    public IColumn<String> ValueColumn { get { return ValueDataColumn; } }

    /// <summary>
    /// Добавляет строку в базу данных
    /// </summary>
    /// <param name="item">Отдельная запись</param>
    public void AddRow(EventSourceTableItem item)
    {
      // A null item is rejected before BeginAddRow, so no partial row is ever started for it.
      if (item == null)
        throw new ArgumentNullException("item");
      // The add scope is disposed even if one column's Add throws, leaving the row handling to
      // BeginAddRow's disposal.
      using (var addRowInfo = BeginAddRow())
      {
        // Every column's Add result is written back into the item, so after the call the item
        // holds the values the table actually stored, including the EventSourceId the RowId column
        // assigns.
        item.EventSourceId = EventSourceIdDataColumn.Add(addRowInfo, item.EventSourceId);
        item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
        item.DomainId = DomainIdDataColumn.Add(addRowInfo, item.DomainId);
        item.TypeId = TypeIdDataColumn.Add(addRowInfo, item.TypeId);
        item.TypeNamespace = TypeNamespaceDataColumn.Add(addRowInfo, item.TypeNamespace);
        item.DeclaringTypeNames = DeclaringTypeNamesDataColumn.Add(addRowInfo, item.DeclaringTypeNames);
        item.TypeName = TypeNameDataColumn.Add(addRowInfo, item.TypeName);
        item.FieldName = FieldNameDataColumn.Add(addRowInfo, item.FieldName);
        item.Value = ValueDataColumn.Add(addRowInfo, item.Value);
      }
    }

    /// <summary>
    /// Пытается вернуть запись таблицы
    /// </summary>
    /// <param name="rowId">Идентификатор записи таблицы</param>
    /// <param name="row">Запись таблицы</param>
    /// <remarks> Метод TryGetRow возвращает значение <see cref="Boolean"/>, указывающее, найдена запись или нет.</remarks>
    public Boolean TryGetRow(int rowId, out IEventSourceTableItem row)
    {
      Byte partId;
      Int32 inPartIndex;

      // The row id is split into a part id and an index within that part; only when that succeeds
      // is a row view returned.
      if (TryGetTableRow(rowId, out partId, out inPartIndex))
      {
        // The returned row reads columns live through the table, so it shows later updates rather
        // than a snapshot.
        row = new EventSourceTableItemRow(this, partId, inPartIndex);
        return true;
      }

      row = null;
      return false;
    }

    /// <summary>
    /// Получить запись строки таблицы
    /// </summary>
    /// <param name="rowId">Идентификатор записи таблицы</param>
    /// <returns>Реализация интерфейса <see cref="IEventSourceTableItem"/></returns>
    public IEventSourceTableItem GetRow(int rowId) 
    {
      Byte partId;
      Int32 inPartIndex;

      // Unlike TryGetRow, an unknown id throws, and the message carries the diagnostic form of the
      // id.
      if (!TryGetTableRow(rowId, out partId, out inPartIndex))
        throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

      return new EventSourceTableItemRow(this, partId, inPartIndex);
    }

    /// <summary>
    /// Получить запись строки таблицы
    /// </summary>
    /// <param name="partId">Идентификатор части</param>
    /// <param name="inPartIndex">Индекс записи в части</param>
    private IEventSourceTableItem GetRow(byte partId, int inPartIndex)
    {
      // Used as the row factory for the query methods, which already hold a part id and index, so
      // no id lookup is repeated.
      return new EventSourceTableItemRow(this, partId, inPartIndex);
    }

    /// <summary>
    /// Получить записи из тиблицы по запрошенному столбцу
    /// </summary>
    /// <typeparam name="TColumnType">Тип получаемого столбца</typeparam>
    /// <param name="column">Получаемый столбец</param>
    /// <param name="value">Определяет условие отбора записей</param>
    /// <returns>Возвращает результат запроса <see cref="IEnumerable<IEventSourceTableItem>"/>, содержащий записи, удовлетворяющие критерию</returns>
    /// <remarks>
    /// Методы GetRowsWhere возвращают коллекцию, содержащую записи, удовлетворяющие критерию.
    /// Чтобы получить все записи таблицы используйте метод <see cref="GetRows()"/>.
    /// </remarks>
    public IEnumerable<IEventSourceTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
    {
      // The column passed in is compared with value; the result is built lazily by the base query
      // through the private GetRow.
      return GetRowsWhere<TColumnType, IEventSourceTableItem>(GetRow, column, value);
    }

    /// <summary>
    /// Получить записи из тиблицы по запрошенному условию
    /// </summary>
    /// <param name="conditions"> Условия для выборки данных</param>
    /// <returns>Возвращает результат запроса <see cref="IEnumerable<IEventSourceTableItem>"/>, содержащий записи, удовлетворяющие критерию</returns>
    /// <remarks>
    /// Методы GetRowsWhere возвращают коллекцию, содержащую записи, удовлетворяющие критерию.
    /// Чтобы получить все записи таблицы используйте метод <see cref="GetRows()"/>.
    /// </remarks>
    public IEnumerable<IEventSourceTableItem> GetRowsWhere(params ColumnCondition[] conditions)
    {
      // The params array is passed as an IList so the call reaches the list-based base overload
      // instead of this one.
      return GetRowsWhere<IEventSourceTableItem>(GetRow, conditions);
    }

    /// <summary>
    /// Получить записи из тиблицы по запрошенному условию
    /// </summary>
    /// <param name="conditions"> Условия для выборки данных</param>
    /// <returns>Возвращает результат запроса <see cref="IEnumerable<IEventSourceTableItem>"/>, содержащий записи, удовлетворяющие критерию</returns>
    /// <remarks>
    /// Методы GetRowsWhere возвращают коллекцию, содержащую записи, удовлетворяющие критерию.
    /// Чтобы получить все записи таблицы используйте метод <see cref="GetRows()"/>.
    /// </remarks>
    public IEnumerable<IEventSourceTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
    {
      return GetRowsWhere<IEventSourceTableItem>(GetRow, conditions);
    }

    /// <summary>
    /// Получить записи
    /// </summary>
    /// <returns>Возвращает результат запроса <see cref="IEnumerable<IEventSourceTableItem>"/>, содержащий записи, удовлетворяющие критерию</returns>
    public IEnumerable<IEventSourceTableItem> GetRows()
    {
      return GetRows<IEventSourceTableItem>(GetRow);
    }

    /// <summary>
    /// Обновляет запись таблицы
    /// </summary>
    /// <param name="rowId">Идентификатор записи</param>
    /// <param name="rowItem">Обновляемая запись</param>
    /// <remarks> Методы Update обновляют записи базы данных.</remarks>
    public void UpdateRow(Int32 rowId, EventSourceTableItem rowItem)
    {
      Byte partId;
      Int32 inPartIndex;

      // An unresolvable id throws before anything is written, so a bad id never changes a row.
      if (!TryGetTableRow(rowId, out partId, out inPartIndex))
        throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

      UpdateRow(partId, inPartIndex, rowItem);
    }

    /// <summary>
    /// Обновляет запись таблицы
    /// </summary>
    /// <param name="partId">Идентификатор части</param>
    /// <param name="inPartIndex">Индекс записи в части</param>
    /// <param name="rowItem">Обновляемая запись</param>
    private void UpdateRow(Byte partId, Int32 inPartIndex, EventSourceTableItem rowItem)
    {
      // Checked here and not in the public overload, so an invalid rowId is reported before a null
      // rowItem.
      if (rowItem == null)
        throw new ArgumentNullException("rowItem");

      // Only TypeName, FieldName and Value are changed here; the id, reference and clustered
      // columns keep their stored values, and the matching item fields are left untouched.
      rowItem.TypeName = TypeNameDataColumn.SetValue(partId, inPartIndex, rowItem.TypeName);
      rowItem.FieldName = FieldNameDataColumn.SetValue(partId, inPartIndex, rowItem.FieldName);
      rowItem.Value = ValueDataColumn.SetValue(partId, inPartIndex, rowItem.Value);
    }

    /// <summary>
    /// Возвращает значение столбца EventSourceId
    /// </summary>
    internal Int32 GetEventSourceIdValue(Byte partId, Int32 inPartIndex)
    {
      return EventSourceIdDataColumn.GetValue(partId, inPartIndex);
    }

    /// <summary>
    /// Возвращает значение столбца CatalogId
    /// </summary>
    internal Int32 GetCatalogIdValue(Byte partId, Int32 inPartIndex)
    {
      return CatalogIdDataColumn.GetValue(partId, inPartIndex);
    }

    /// <summary>
    /// Возвращает значение столбца DomainId
    /// </summary>
    internal Int32 GetDomainIdValue(Byte partId, Int32 inPartIndex)
    {
      return DomainIdDataColumn.GetValue(partId, inPartIndex);
    }

    /// <summary>
    /// Возвращает значение столбца TypeId
    /// </summary>
    internal Int32 GetTypeIdValue(Byte partId, Int32 inPartIndex)
    {
      return TypeIdDataColumn.GetValue(partId, inPartIndex);
    }

    /// <summary>
    /// Возвращает значение столбца TypeNamespace
    /// </summary>
    internal String GetTypeNamespaceValue(Byte partId, Int32 inPartIndex)
    {
      return TypeNamespaceDataColumn.GetValue(partId, inPartIndex);
    }

    /// <summary>
    /// Возвращает значение столбца DeclaringTypeNames
    /// </summary>
    internal String GetDeclaringTypeNamesValue(Byte partId, Int32 inPartIndex)
    {
      return DeclaringTypeNamesDataColumn.GetValue(partId, inPartIndex);
    }

    /// <summary>
    /// Возвращает значение столбца TypeName
    /// </summary>
    internal String GetTypeNameValue(Byte partId, Int32 inPartIndex)
    {
      return TypeNameDataColumn.GetValue(partId, inPartIndex);
    }

    /// <summary>
    /// Возвращает значение столбца FieldName
    /// </summary>
    internal String GetFieldNameValue(Byte partId, Int32 inPartIndex)
    {
      return FieldNameDataColumn.GetValue(partId, inPartIndex);
    }

    /// <summary>
    /// Возвращает значение столбца Value
    /// </summary>
    internal String GetValueValue(Byte partId, Int32 inPartIndex)
    {
      return ValueDataColumn.GetValue(partId, inPartIndex);
    }

    /// <summary>
    /// Устанавливает значение столбца TypeName
    /// </summary>
    public void SetTypeNameValue(Byte partId, Int32 inPartIndex, String value)
    {
      // These setters cover only the three columns UpdateRow may change; no setters exist for the
      // key and reference columns.
      TypeNameDataColumn.SetValue(partId, inPartIndex, value);
    }

    /// <summary>
    /// Устанавливает значение столбца FieldName
    /// </summary>
    public void SetFieldNameValue(Byte partId, Int32 inPartIndex, String value)
    {
      FieldNameDataColumn.SetValue(partId, inPartIndex, value);
    }

    /// <summary>
    /// Устанавливает значение столбца Value
    /// </summary>
    public void SetValueValue(Byte partId, Int32 inPartIndex, String value)
    {
      ValueDataColumn.SetValue(partId, inPartIndex, value);
    }

    /// <summary>
    /// Имя таблицы
    /// </summary>
    public static readonly String TableNameConstant = "EventSourceTable";

    /// <summary>
    /// Описывает колонки таблицы
    /// </summary>
    public class Columns
    {
      /// <summary>
      /// The RowId flag marks this column as the row identifier, which is why AddRow reads the
      /// value back into the item.
      /// </summary>
      public static readonly ColumnInfo EventSourceIdColumn = new ColumnInfo(
          0, "EventSourceId", typeof(Int32), "RowId", "", "");

      /// <summary>
      /// RowRef columns name their target table column in the last argument; CatalogId, DomainId
      /// and TypeId point at their catalog tables.
      /// </summary>
      public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(
          1, "CatalogId", typeof(Int32), "RowRef, Clustered", "", "CatalogTable.CatalogId");

      public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(
          2, "DomainId", typeof(Int32), "RowRef, Clustered", "", "DomainTable.DomainId");

      public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(
          3, "TypeId", typeof(Int32), "RowRef, Clustered", "", "TypeTable.TypeId");

      /// <summary>
      /// Interned string columns name a shared map; DeclaringTypeNames and TypeName both use
      /// TypeNameMap, so they draw on one name pool.
      /// </summary>
      public static readonly ColumnInfo TypeNamespaceColumn = new ColumnInfo(
          4, "TypeNamespace", typeof(String), "Clustered, InternString", "TypeNamespaceMap:CombinedMap", "");

      public static readonly ColumnInfo DeclaringTypeNamesColumn = new ColumnInfo(
          5, "DeclaringTypeNames", typeof(String), "Clustered, InternString", "TypeNameMap:CombinedMap", "");

      public static readonly ColumnInfo TypeNameColumn = new ColumnInfo(
          6, "TypeName", typeof(String), "InternString", "TypeNameMap:CombinedMap", "");

      public static readonly ColumnInfo FieldNameColumn = new ColumnInfo(
          7, "FieldName", typeof(String), "InternString", "EventSourceFieldNameMap:CombinedMap", "");

      /// <summary>
      /// Value carries no flags and no map, so it is stored as plain text.
      /// </summary>
      public static readonly ColumnInfo ValueColumn = new ColumnInfo(
          8, "Value", typeof(String), "", "", "");

      /// <summary>
      /// Возвращает определения колонок таблицы
      /// </summary>
      public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(
        new[] {
          EventSourceIdColumn,
          CatalogIdColumn,
          DomainIdColumn,
          TypeIdColumn,
          TypeNamespaceColumn,
          DeclaringTypeNamesColumn,
          TypeNameColumn,
          FieldNameColumn,
          ValueColumn
          });
    }

    #region Inner classes
    /// <summary>
    /// A light view over one stored row, holding only the table, part id and index; every property
    /// reads the column at the moment it is called.
    /// </summary>
    private class EventSourceTableItemRow : DatabaseDataRow, IEventSourceTableItem
    {
      private Byte partId;
      private Int32 inPartIndex;
      private EventSourceTable table;

      public EventSourceTableItemRow(EventSourceTable table, Byte partId, Int32 inPartIndex)
      {
        this.table = table;
        this.partId = partId;
        this.inPartIndex = inPartIndex;
      }

      protected override TableBase Table { get { return table; } }

      /// <summary>
      /// Идентификатор записи, содержащий в себе идентификатор приложения и номер записи в приложении.
      /// </summary>
      public override Int32 TableRowId
      {
        get
        {
          // The table row id is rebuilt from the part id and index, matching the id that
          // TryGetTableRow splits apart.
          return RowId.CreateTableRowId(partId, inPartIndex);
        }
      }

      /// <summary>
      /// Идентификатор записи
      /// </summary>
      public Int32 EventSourceId { get { return table.EventSourceIdDataColumn.GetValue(partId, inPartIndex); } }

      public Int32 CatalogId { get { return table.CatalogIdDataColumn.GetValue(partId, inPartIndex); } }

      public Int32 DomainId { get { return table.DomainIdDataColumn.GetValue(partId, inPartIndex); } }

      public Int32 TypeId { get { return table.TypeIdDataColumn.GetValue(partId, inPartIndex); } }

      public String TypeNamespace { get { return table.TypeNamespaceDataColumn.GetValue(partId, inPartIndex); } }

      public String DeclaringTypeNames { get { return table.DeclaringTypeNamesDataColumn.GetValue(partId, inPartIndex); } }

      public String TypeName { get { return table.TypeNameDataColumn.GetValue(partId, inPartIndex); } }

      public String FieldName { get { return table.FieldNameDataColumn.GetValue(partId, inPartIndex); } }

      public String Value { get { return table.ValueDataColumn.GetValue(partId, inPartIndex); } }
    }
    #endregion
  }

}
