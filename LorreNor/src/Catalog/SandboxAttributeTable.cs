using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Интерфейс, описывающий строки таблицы <see cref="SandboxAttributeTable"/>.
    /// </summary>
    public interface ISandboxAttributeTableItem : IDatabaseDataRow
    {
        /// <summary>
        /// Each property here has only a getter, so a row read through this interface cannot be
        /// changed through it; changes go through AddRow or UpdateRow on the table.
        /// </summary>
        int Id { get; }
        int SandboxId { get; }
        string AttributeName { get; }
        string AttributeValue { get; }
    }

    /// <summary>
    /// Представляет таблицу <see cref="SandboxAttributeTable"/> в памяти.
    /// </summary>
    [Serializable]
    public sealed class SandboxAttributeTable : TableBase
    {
        /// <summary>
        /// These four fields start out null. Initialize assigns them, so every accessor that uses
        /// them needs Initialize to have run first.
        /// </summary>
        private IDataColumn<Int32> IdDataColumn;
        private IDataColumn<Int32> SandboxIdDataColumn;
        private IDataColumn<String> AttributeNameDataColumn;
        private IDataColumn<String> AttributeValueDataColumn;

        /// <summary>
        /// Имя таблицы <see cref="SandboxAttributeTable"/>.
        /// </summary>
        public static readonly String TableNameConstant = "SandboxAttributeTable";

        /// <summary>
        /// Конструктор.
        /// </summary>
        public SandboxAttributeTable() : base(TableNameConstant, SandboxAttributeTable.Columns.Definitions)
        {
            // Options, the Description property and both keys are set up in the constructor. The
            // column list itself comes from Columns.Definitions, which is passed to the base
            // constructor.
            SetOptions(@"");
            AddProperty<String>(PropertyIndexes.@Description, @"Description", @"Таблица атрибутов песочниц.", @"");
            // The primary key is the pair (SandboxId, AttributeName). This means each attribute
            // name appears at most once for a given sandbox.
            AddKey(@"PKey", @"", new KeyColumnInfo(0, "SandboxId", @""), new KeyColumnInfo(1, "AttributeName", @""));
            // The unique key lists the same two columns in the same order as PKey. Changing one
            // without the other makes the two keys disagree.
            AddKey(@"UqKey", @"", new KeyColumnInfo(0, "SandboxId", @""), new KeyColumnInfo(1, "AttributeName", @""));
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
            // These DataColumns positions must match the ordinals in Columns.Definitions: Id is 0,
            // SandboxId is 1, AttributeName is 2 and AttributeValue is 3. If the order changes,
            // these casts either throw or bind a field to the wrong column.
            IdDataColumn = (IDataColumn<Int32>)DataColumns[0];
            SandboxIdDataColumn = (IDataColumn<Int32>)DataColumns[1];
            AttributeNameDataColumn = (IDataColumn<String>)DataColumns[2];
            AttributeValueDataColumn = (IDataColumn<String>)DataColumns[3];
        }

        /// <summary>
        /// Id.
        /// </summary>
        public IColumn<Int32> IdColumn { get { return IdDataColumn; } }

        /// <summary>
        /// SandboxId.
        /// </summary>
        public IColumn<Int32> SandboxIdColumn { get { return SandboxIdDataColumn; } }

        /// <summary>
        /// AttributeName.
        /// </summary>
        public IColumn<String> AttributeNameColumn { get { return AttributeNameDataColumn; } }

        /// <summary>
        /// AttributeValue.
        /// </summary>
        public IColumn<String> AttributeValueColumn { get { return AttributeValueDataColumn; } }

        /// <summary>
        /// Добавляет строку в таблицу. В процессе выполнения метода переменные, содержащие переданные значения, могут быть изменены (например, в случае попытки добавить NULL в ColumnNoNull).
        /// </summary>
        public void AddRow(SandboxAttributeTableItem item)
        {
            // A null item is rejected before BeginAddRow, so no add is ever started for it.
            if (item == null) throw new ArgumentNullException(@"item");
            // Every column value is added under one IAddRowInfo. Disposing it ends the add, even
            // when one of the column adds throws.
            using (IAddRowInfo addRowInfo = BeginAddRow())
            {
                // Each Add returns the value the column actually stored, and that value is written
                // back into the item. After the call, the item shows what the table holds, which
                // may differ from what the caller passed in.
                item.Id = IdDataColumn.Add(addRowInfo, item.Id);
                item.SandboxId = SandboxIdDataColumn.Add(addRowInfo, item.SandboxId);
                item.AttributeName = AttributeNameDataColumn.Add(addRowInfo, item.AttributeName);
                item.AttributeValue = AttributeValueDataColumn.Add(addRowInfo, item.AttributeValue);
            }
        }

        /// <summary>
        /// Находит строку по идентификатору. Если строка не существует, метод возвращает false.
        /// </summary>
        /// <param name="rowId">Идентификатор записи. Его можно найти в качестве свойства TableRowId.</param>
        /// <param name="row">Запись с найденным идентификатором.</param>
        public bool TryGetRow(Int32 rowId, out ISandboxAttributeTableItem row)
        {
            // TryGetTableRow splits rowId into a part number and an index inside that part. The
            // row object only stores those two coordinates.
            Byte partId;
            Int32 inPartIndex;
            if (TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                // The returned row keeps no copy of the values. Every property reads the column
                // again, so it always shows the table's current contents.
                row = new SandboxAttributeTableItemRow(this, partId, inPartIndex);
                return true;
            }
            else
            {
                row = null;
                return false;
            }
        }

        /// <summary>
        /// Находит строку по идентификатору. Если строка не существует, метод выбрасывает ArgumentException.
        /// </summary>
        /// <param name="rowId">Идентификатор записи. Его можно найти в качестве свойства TableRowId.</param>
        public ISandboxAttributeTableItem GetRow(Int32 rowId)
        {
            Byte partId;
            Int32 inPartIndex;
            // An unknown rowId raises ArgumentException with the id in its diagnostic form. Use
            // TryGetRow when a missing row is an expected case.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            return new SandboxAttributeTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// This overload is the factory that the base-class GetRowsWhere and GetRows use to wrap
        /// each matching position as a row object.
        /// </summary>
        private ISandboxAttributeTableItem GetRow(Byte partId, Int32 inPartIndex)
        {
            return new SandboxAttributeTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Возвращает все строки, отвечающие заданному условию.
        /// </summary>
        /// <param name="column">Колонка для сравнения.</param>
        /// <param name="value">Значение для сравнения.</param>
        public IEnumerable<ISandboxAttributeTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            return GetRowsWhere(GetRow, column, value);
        }

        /// <summary>
        /// Возвращает все строки, отвечающие заданным условиям.
        /// </summary>
        /// <param name="conditions">Параметры, для которых заданы значения (фильтр).</param>
        public IEnumerable<ISandboxAttributeTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }

        /// <summary>
        /// Возвращает все строки, отвечающие заданным условиям.
        /// </summary>
        /// <param name="conditions">Параметры, для которых заданы значения (фильтр).</param>
        public IEnumerable<ISandboxAttributeTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }

        /// <summary>
        /// Возвращает все строки, составляющие таблицу.
        /// </summary>
        public IEnumerable<ISandboxAttributeTableItem> GetRows()
        {
            return GetRows(GetRow);
        }

        /// <summary>
        /// Обновляет строку. Если строки не существует, метод выбрасывает ArgumentException.
        /// </summary>
        /// <param name="rowId">Идентификатор записи. Его можно найти в свойстве TableRowId.</param>
        /// <param name="rowItem">Объект с новыми параметрами записи.</param>
        public void UpdateRow(Int32 rowId, SandboxAttributeTableItem rowItem)
        {
            Byte partId;
            Int32 inPartIndex;
            if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            UpdateRow(partId, inPartIndex, rowItem);
        }

        /// <summary>
        /// This check only rejects a null rowItem; no column of this table is written here.
        /// UpdateRow therefore throws for a bad rowId or a null item, and otherwise leaves the row
        /// as it was.
        /// </summary>
        private void UpdateRow(Byte partId, Int32 inPartIndex, SandboxAttributeTableItem rowItem)
        {
            if (rowItem == null) throw new ArgumentNullException(@"rowItem");
        }

        /// <summary>
        /// Возвращает значения поля Id.
        /// </summary>
        internal Int32 GetIdValue(Byte partId, Int32 inPartIndex)
        {
            return IdDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Возвращает значения поля SandboxId.
        /// </summary>
        internal Int32 GetSandboxIdValue(Byte partId, Int32 inPartIndex)
        {
            return SandboxIdDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Возвращает значения поля AttributeName.
        /// </summary>
        internal String GetAttributeNameValue(Byte partId, Int32 inPartIndex)
        {
            return AttributeNameDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Возвращает значения поля AttributeValue.
        /// </summary>
        internal String GetAttributeValueValue(Byte partId, Int32 inPartIndex)
        {
            return AttributeValueDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Описывает колонки таблицы.
        /// </summary>
        /// <summary>Indexes of the table's properties.</summary>
        private static class PropertyIndexes
        {
            public const int Description = 0;
        }

        public class Columns
        {
            /// <summary>
            /// Конструктор.
            /// </summary>
            public Columns() { }
            /// <summary>
            /// Id is marked RowId; its ordinal 0 has to match the position used in Initialize.
            /// </summary>
            public static readonly ColumnInfo IdColumn = new ColumnInfo(0, "Id", typeof(Int32), @"RowId", @"", @"");
            /// <summary>
            /// SandboxId is a RowRef to SandboxTable.SandboxId. It is also part of both keys.
            /// </summary>
            public static readonly ColumnInfo SandboxIdColumn = new ColumnInfo(1, "SandboxId", typeof(Int32), @"RowRef, Clustered", @"", @"SandboxTable.SandboxId");
            /// <summary>
            /// Attribute names are interned through the SandboxAttributeNameMap map, so equal names
            /// share one stored string.
            /// </summary>
            public static readonly ColumnInfo AttributeNameColumn = new ColumnInfo(2, "AttributeName", typeof(String), @"Clustered, InternString", @"SandboxAttributeNameMap:CombinedMap", @"");
            public static readonly ColumnInfo AttributeValueColumn = new ColumnInfo(3, "AttributeValue", typeof(String), @"Clustered, InternString", @"SandboxAttributeValueMap:CombinedMap", @"");
            /// <summary>
            /// The order of this list sets the column ordinals that Initialize relies on.
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new[] { IdColumn, SandboxIdColumn, AttributeNameColumn, AttributeValueColumn });
        }

        /// <summary>
        /// This class is a lightweight view of one row: the owning table plus the (partId,
        /// inPartIndex) coordinates. It does not hold a snapshot of the values.
        /// </summary>
        private class SandboxAttributeTableItemRow : DatabaseDataRow, ISandboxAttributeTableItem
        {
            private Byte partId;
            private Int32 inPartIndex;
            private SandboxAttributeTable table;

            public SandboxAttributeTableItemRow(SandboxAttributeTable table, Byte partId, Int32 inPartIndex)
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
                    // The row id is rebuilt from the same two coordinates that TryGetTableRow
                    // produced, so passing it back to GetRow finds this same row.
                    return RowId.CreateTableRowId(partId, inPartIndex);
                }
            }

            public Int32 Id
            {
                get
                {
                    return table.IdDataColumn.GetValue(partId, inPartIndex);
                }
            }

            public Int32 SandboxId
            {
                get
                {
                    return table.SandboxIdDataColumn.GetValue(partId, inPartIndex);
                }
            }

            public String AttributeName
            {
                get
                {
                    return table.AttributeNameDataColumn.GetValue(partId, inPartIndex);
                }
            }

            public String AttributeValue
            {
                get
                {
                    return table.AttributeValueDataColumn.GetValue(partId, inPartIndex);
                }
            }

        }
    }
}
