/*
 * Keeps an in-memory table of published types in eight typed columns and exposes it through two
 * row shapes: PublishedTypeTableItem, a mutable object the caller fills and passes to AddRow or
 * UpdateRow, and a private row view that reads each value from the columns on demand. The
 * constructor hands the column definitions from the nested Columns class to TableBase and
 * registers a description and two keys. Initialize then binds the typed column fields by index,
 * and every add, read and update goes through those fields. Rows are addressed by an Int32 id that
 * splits into a part id and an in-part index.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Интерфейс, описывающий строки таблицы <see cref="PublishedTypeTable"/>.
    /// </summary>
    public interface IPublishedTypeTableItem : IDatabaseDataRow
    {
        /// <summary>
        /// Read-only view of one row; both the mutable PublishedTypeTableItem and the private live
        /// row class implement it, so lookups and queries return this interface.
        /// </summary>
        int PublishedTypeId { get; }
        int CatalogId { get; }
        int DomainId { get; }
        string Name { get; }
        string Version { get; }
        string DisplayName { get; }
        int BaseType { get; }
        int TypeId { get; }
    }
    /// <summary>
    /// Класс для добавления строк в <see cref="PublishedTypeTable"/>.
    /// </summary>
    public class PublishedTypeTableItem : IPublishedTypeTableItem
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public PublishedTypeTableItem() { }
        /// <summary>
        /// Every property is settable because AddRow and UpdateRow assign back the value each
        /// column actually stored, so after a call the object reflects the table rather than what
        /// was passed in.
        /// </summary>
        public int PublishedTypeId { get; set; }
        public int CatalogId { get; set; }
        public int DomainId { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
        public string DisplayName { get; set; }
        public int BaseType { get; set; }
        public int TypeId { get; set; }
    }

    /// <summary>
    /// Представляет таблицу <see cref="PublishedTypeTable"/> в памяти.
    /// </summary>
    [Serializable]
    public sealed class PublishedTypeTable : TableBase
    {
        /// <summary>
        /// Typed handles to the table's columns, left unset until Initialize assigns them; every
        /// add, get and set in this class and in the row view goes through these fields.
        /// </summary>
        private IDataColumn<Int32> PublishedTypeIdDataColumn;
        private IDataColumn<Int32> CatalogIdDataColumn;
        private IDataColumn<Int32> DomainIdDataColumn;
        private IDataColumn<String> NameDataColumn;
        private IDataColumn<String> VersionDataColumn;
        private IDataColumn<String> DisplayNameDataColumn;
        private IDataColumn<Int32> BaseTypeDataColumn;
        private IDataColumn<Int32> TypeIdDataColumn;

        /// <summary>
        /// Имя таблицы <see cref="PublishedTypeTable"/>.
        /// </summary>
        public static readonly String TableNameConstant = "PublishedTypeTable";

        /// <summary>
        /// Конструктор.
        /// </summary>
        public PublishedTypeTable() : base(TableNameConstant, PublishedTypeTable.Columns.Definitions)
        {
            // The constructor only declares metadata; column storage comes to TableBase from
            // Columns.Definitions, and the typed fields are bound later in Initialize.
            SetOptions(@"");
            // Stored at PropertyIndexes.Description (0), which is the same slot the Description
            // property reads back.
            AddProperty<String>(PropertyIndexes.@Description, @"Description", @"Таблица опубликованных типов.", @"");
            // Key columns are listed with their position in the key: PKey spans CatalogId,
            // DomainId, Name and Version, and UqKey is the same set without CatalogId. Columns are
            // named by string here, so renaming a column in Columns requires updating these names
            // too.
            AddKey(@"PKey", @"", new KeyColumnInfo(0, "CatalogId", @""), new KeyColumnInfo(1, "DomainId", @""), new KeyColumnInfo(2, "Name", @""), new KeyColumnInfo(3, "Version", @""));
            AddKey(@"UqKey", @"", new KeyColumnInfo(0, "DomainId", @""), new KeyColumnInfo(1, "Name", @""), new KeyColumnInfo(2, "Version", @""));
        }

        /// <summary>
        /// Справочная информация.
        /// </summary>
        public string Description
        {
            get
            {
                return GetProperty<String>(PropertyIndexes.@Description).Value;
            }
        }

        /// <summary>
        /// Завершает инициализацию после конструирования и выполнения загрузки.
        /// </summary>
        protected override void Initialize()
        {
            // Indexes 0 to 7 must match the first argument of each ColumnInfo in Columns; if the
            // order changes in one place only, a cast to the wrong element type throws
            // InvalidCastException, and swapping two columns of the same type silently mixes their
            // data.
            PublishedTypeIdDataColumn = (IDataColumn<Int32>)DataColumns[0];
            CatalogIdDataColumn = (IDataColumn<Int32>)DataColumns[1];
            DomainIdDataColumn = (IDataColumn<Int32>)DataColumns[2];
            NameDataColumn = (IDataColumn<String>)DataColumns[3];
            VersionDataColumn = (IDataColumn<String>)DataColumns[4];
            DisplayNameDataColumn = (IDataColumn<String>)DataColumns[5];
            BaseTypeDataColumn = (IDataColumn<Int32>)DataColumns[6];
            TypeIdDataColumn = (IDataColumn<Int32>)DataColumns[7];
        }

        /// <summary>
        /// PublishedTypeId.
        /// </summary>
        public IColumn<Int32> PublishedTypeIdColumn { get { return PublishedTypeIdDataColumn; } }

        /// <summary>
        /// CatalogId.
        /// </summary>
        public IColumn<Int32> CatalogIdColumn { get { return CatalogIdDataColumn; } }

        /// <summary>
        /// DomainId.
        /// </summary>
        public IColumn<Int32> DomainIdColumn { get { return DomainIdDataColumn; } }

        /// <summary>
        /// Name.
        /// </summary>
        public IColumn<String> NameColumn { get { return NameDataColumn; } }

        /// <summary>
        /// Version.
        /// </summary>
        public IColumn<String> VersionColumn { get { return VersionDataColumn; } }

        /// <summary>
        /// DisplayName.
        /// </summary>
        public IColumn<String> DisplayNameColumn { get { return DisplayNameDataColumn; } }

        /// <summary>
        /// BaseType.
        /// </summary>
        public IColumn<Int32> BaseTypeColumn { get { return BaseTypeDataColumn; } }

        /// <summary>
        /// TypeId.
        /// </summary>
        public IColumn<Int32> TypeIdColumn { get { return TypeIdDataColumn; } }

        /// <summary>
        /// Добавляет строку в таблицу. В процессе выполнения метода переменные, содержащие переданные значения, могут быть изменены (например, в случае попытки добавить NULL в ColumnNoNull).
        /// </summary>
        public void AddRow(PublishedTypeTableItem item)
        {
            // A null item is rejected before BeginAddRow is called, so no row is started for it.
            if (item == null) throw new ArgumentNullException(@"item");
            // All eight columns receive their value through the same addRowInfo, in column index
            // order; the using block disposes it even if one Add throws.
            using (IAddRowInfo addRowInfo = BeginAddRow())
            {
                // Each Add returns the value the column actually holds, and assigning it back to
                // item lets the caller see any substitution the column made.
                item.PublishedTypeId = PublishedTypeIdDataColumn.Add(addRowInfo, item.PublishedTypeId);
                item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
                item.DomainId = DomainIdDataColumn.Add(addRowInfo, item.DomainId);
                item.Name = NameDataColumn.Add(addRowInfo, item.Name);
                item.Version = VersionDataColumn.Add(addRowInfo, item.Version);
                item.DisplayName = DisplayNameDataColumn.Add(addRowInfo, item.DisplayName);
                item.BaseType = BaseTypeDataColumn.Add(addRowInfo, item.BaseType);
                item.TypeId = TypeIdDataColumn.Add(addRowInfo, item.TypeId);
            }
        }

        /// <summary>
        /// Находит строку по идентификатору. Если строка не существует, метод возвращает false.
        /// </summary>
        /// <param name="rowId">Идентификатор записи. Его можно найти в качестве свойства TableRowId.</param>
        /// <param name="row">Запись с найденным идентификатором.</param>
        public bool TryGetRow(Int32 rowId, out IPublishedTypeTableItem row)
        {
            Byte partId;
            Int32 inPartIndex;
            if (TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                // The returned row stores only the table and the part/index position, so its
                // properties read current column values on every access and reflect later updates
                // to that position.
                row = new PublishedTypeTableItemRow(this, partId, inPartIndex);
                return true;
            }
            else
            {
                // On a miss the out parameter is set to null, so callers must check the returned
                // bool before using row.
                row = null;
                return false;
            }
        }

        /// <summary>
        /// Находит строку по идентификатору. Если строка не существует, метод выбрасывает ArgumentException.
        /// </summary>
        /// <param name="rowId">Идентификатор записи. Его можно найти в качестве свойства TableRowId.</param>
        public IPublishedTypeTableItem GetRow(Int32 rowId)
        {
            Byte partId;
            Int32 inPartIndex;
            // Same lookup as TryGetRow, but an unknown id raises ArgumentException whose message
            // formats the id with RowId.ToDiagnosticString.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            return new PublishedTypeTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Row factory passed as a delegate to the base-class GetRows and GetRowsWhere; it builds
        /// the row view from a part id and index without checking that they exist.
        /// </summary>
        private IPublishedTypeTableItem GetRow(Byte partId, Int32 inPartIndex)
        {
            return new PublishedTypeTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Возвращает все строки, отвечающие заданному условию.
        /// </summary>
        /// <param name="column">Колонка для сравнения.</param>
        /// <param name="value">Значение для сравнения.</param>
        public IEnumerable<IPublishedTypeTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            // Delegates to the base class, which receives the private GetRow overload to turn each
            // matching position into a row view.
            return GetRowsWhere(GetRow, column, value);
        }

        /// <summary>
        /// Возвращает все строки, отвечающие заданным условиям.
        /// </summary>
        /// <param name="conditions">Параметры, для которых заданы значения (фильтр).</param>
        public IEnumerable<IPublishedTypeTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            // The conditions are passed through to the base class unchanged, together with the
            // same row factory.
            return GetRowsWhere(GetRow, conditions);
        }

        /// <summary>
        /// Возвращает все строки, отвечающие заданным условиям.
        /// </summary>
        /// <param name="conditions">Параметры, для которых заданы значения (фильтр).</param>
        public IEnumerable<IPublishedTypeTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }

        /// <summary>
        /// Возвращает все строки, составляющие таблицу.
        /// </summary>
        public IEnumerable<IPublishedTypeTableItem> GetRows()
        {
            // Enumerates the table's rows as live row views built by the private GetRow overload.
            return GetRows(GetRow);
        }

        /// <summary>
        /// Обновляет строку. Если строки не существует, метод выбрасывает ArgumentException.
        /// </summary>
        /// <param name="rowId">Идентификатор записи. Его можно найти в свойстве TableRowId.</param>
        /// <param name="rowItem">Объект с новыми параметрами записи.</param>
        public void UpdateRow(Int32 rowId, PublishedTypeTableItem rowItem)
        {
            Byte partId;
            Int32 inPartIndex;
            // The id is resolved before rowItem is checked for null, so an unknown id raises
            // ArgumentException even when rowItem is null.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            UpdateRow(partId, inPartIndex, rowItem);
        }

        private void UpdateRow(Byte partId, Int32 inPartIndex, PublishedTypeTableItem rowItem)
        {
            // Only Name, Version and DisplayName are written; PublishedTypeId, CatalogId,
            // DomainId, BaseType and TypeId keep their stored values whatever rowItem holds, and
            // those properties of rowItem are left as they were.
            if (rowItem == null) throw new ArgumentNullException(@"rowItem");
            // As in AddRow, each SetValue returns the stored value, which is assigned back into
            // rowItem.
            rowItem.Name = NameDataColumn.SetValue(partId, inPartIndex, rowItem.Name);
            rowItem.Version = VersionDataColumn.SetValue(partId, inPartIndex, rowItem.Version);
            rowItem.DisplayName = DisplayNameDataColumn.SetValue(partId, inPartIndex, rowItem.DisplayName);
        }

        /// <summary>
        /// Возвращает значения поля PublishedTypeId.
        /// </summary>
        internal Int32 GetPublishedTypeIdValue(Byte partId, Int32 inPartIndex)
        {
            // The internal getters read one cell by part id and in-part index and do no lookup of
            // their own, so callers must supply a position obtained from a valid row id.
            return PublishedTypeIdDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Возвращает значения поля CatalogId.
        /// </summary>
        internal Int32 GetCatalogIdValue(Byte partId, Int32 inPartIndex)
        {
            return CatalogIdDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Возвращает значения поля DomainId.
        /// </summary>
        internal Int32 GetDomainIdValue(Byte partId, Int32 inPartIndex)
        {
            return DomainIdDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Возвращает значения поля Name.
        /// </summary>
        internal String GetNameValue(Byte partId, Int32 inPartIndex)
        {
            return NameDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Возвращает значения поля Version.
        /// </summary>
        internal String GetVersionValue(Byte partId, Int32 inPartIndex)
        {
            return VersionDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Возвращает значения поля DisplayName.
        /// </summary>
        internal String GetDisplayNameValue(Byte partId, Int32 inPartIndex)
        {
            return DisplayNameDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Возвращает значения поля BaseType.
        /// </summary>
        internal Int32 GetBaseTypeValue(Byte partId, Int32 inPartIndex)
        {
            return BaseTypeDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Возвращает значения поля TypeId.
        /// </summary>
        internal Int32 GetTypeIdValue(Byte partId, Int32 inPartIndex)
        {
            return TypeIdDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Устанавливает значения поля Name.
        /// </summary>
        public void SetNameValue(Byte partId, Int32 inPartIndex, String value)
        {
            // Unlike UpdateRow, these public setters discard the value returned by SetValue, so
            // the caller does not see what the column stored.
            NameDataColumn.SetValue(partId, inPartIndex, value);
        }

        /// <summary>
        /// Устанавливает значения поля Version.
        /// </summary>
        public void SetVersionValue(Byte partId, Int32 inPartIndex, String value)
        {
            VersionDataColumn.SetValue(partId, inPartIndex, value);
        }

        /// <summary>
        /// Устанавливает значения поля DisplayName.
        /// </summary>
        public void SetDisplayNameValue(Byte partId, Int32 inPartIndex, String value)
        {
            DisplayNameDataColumn.SetValue(partId, inPartIndex, value);
        }

        /// <summary>
        /// Описывает колонки таблицы.
        /// </summary>
        /// <summary>Indexes of the table's properties.</summary>
        private static class PropertyIndexes
        {
            /// <summary>
            /// Slot used both when the description is added in the constructor and when the
            /// Description property reads it.
            /// </summary>
            public const int Description = 0;
        }

        /// <summary>
        /// Static column schema handed to the TableBase constructor; each ColumnInfo gives the
        /// index, name and CLR type followed by three option strings.
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Конструктор.
            /// </summary>
            public Columns() { }
            /// <summary>
            /// PublishedTypeId is flagged RowId; CatalogId, DomainId and TypeId are flagged RowRef
            /// and name a table column, such as CatalogTable.CatalogId.
            /// </summary>
            public static readonly ColumnInfo PublishedTypeIdColumn = new ColumnInfo(0, "PublishedTypeId", typeof(Int32), @"RowId", @"", @"");
            public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(Int32), @"RowRef, Clustered", @"", @"CatalogTable.CatalogId");
            public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(Int32), @"RowRef, Clustered", @"", @"DomainTable.DomainId");
            /// <summary>
            /// The three string columns are flagged InternString, and each names its own map before
            /// the CombinedMap suffix.
            /// </summary>
            public static readonly ColumnInfo NameColumn = new ColumnInfo(3, "Name", typeof(String), @"InternString", @"PublishedTypeNameMap:CombinedMap", @"");
            public static readonly ColumnInfo VersionColumn = new ColumnInfo(4, "Version", typeof(String), @"InternString", @"VersionMap:CombinedMap", @"");
            public static readonly ColumnInfo DisplayNameColumn = new ColumnInfo(5, "DisplayName", typeof(String), @"InternString", @"PublishedTypeDisplayNameMap:CombinedMap", @"");
            public static readonly ColumnInfo BaseTypeColumn = new ColumnInfo(6, "BaseType", typeof(Int32), @"Clustered", @"", @"");
            public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(7, "TypeId", typeof(Int32), @"RowRef, Clustered", @"", @"TypeTable.TypeId");
            /// <summary>
            /// The order in this array must match the indexes used in Initialize, and the column
            /// names must match those used by the keys in the constructor.
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new[] { PublishedTypeIdColumn, CatalogIdColumn, DomainIdColumn, NameColumn, VersionColumn, DisplayNameColumn, BaseTypeColumn, TypeIdColumn });
        }

        /// <summary>
        /// Lightweight row view: it copies no data, only the owning table and a position, and reads
        /// each property straight from the table's private column fields.
        /// </summary>
        private class PublishedTypeTableItemRow : DatabaseDataRow, IPublishedTypeTableItem
        {
            private Byte partId;
            private Int32 inPartIndex;
            private PublishedTypeTable table;

            public PublishedTypeTableItemRow(PublishedTypeTable table, Byte partId, Int32 inPartIndex)
            {
                this.table = table;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            protected override TableBase Table
            {
                get
                {
                    return table;
                }
            }

            public override Int32 TableRowId
            {
                get
                {
                    // Recombines the stored part id and in-part index into the Int32 id accepted
                    // by GetRow, TryGetRow and UpdateRow.
                    return RowId.CreateTableRowId(partId, inPartIndex);
                }
            }

            public Int32 PublishedTypeId
            {
                get
                {
                    // Each getter reads the column at call time, so two reads of the same property
                    // can differ if the table was updated between them.
                    return table.PublishedTypeIdDataColumn.GetValue(partId, inPartIndex);
                }
            }

            public Int32 CatalogId
            {
                get
                {
                    return table.CatalogIdDataColumn.GetValue(partId, inPartIndex);
                }
            }

            public Int32 DomainId
            {
                get
                {
                    return table.DomainIdDataColumn.GetValue(partId, inPartIndex);
                }
            }

            public String Name
            {
                get
                {
                    return table.NameDataColumn.GetValue(partId, inPartIndex);
                }
            }

            public String Version
            {
                get
                {
                    return table.VersionDataColumn.GetValue(partId, inPartIndex);
                }
            }

            public String DisplayName
            {
                get
                {
                    return table.DisplayNameDataColumn.GetValue(partId, inPartIndex);
                }
            }

            public Int32 BaseType
            {
                get
                {
                    return table.BaseTypeDataColumn.GetValue(partId, inPartIndex);
                }
            }

            public Int32 TypeId
            {
                get
                {
                    return table.TypeIdDataColumn.GetValue(partId, inPartIndex);
                }
            }

        }
    }
}
