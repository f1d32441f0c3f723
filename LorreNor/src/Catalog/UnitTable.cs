using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LorreNor.Catalog.Units;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Таблица пользовательских элементов (.NET-типов) логического каталога.
	/// </summary>
	[Serializable]
	public sealed class UnitTable : TableBase
	{
		# region Константы
		/// <summary>
		/// Имя таблицы.
		/// </summary>
		public static readonly string TableNameConstant = "UnitTable";
		# endregion

		# region Описание столбцов
		/// <summary>
		/// Определения столбцов таблицы.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// UnitId (RowId)
			/// </summary>
			public static readonly ColumnInfo UnitIdColumn =
				new ColumnInfo(0, "UnitId", typeof(Int32), "RowId", String.Empty, String.Empty);

			/// <summary>
			/// ItemTypeId (RowRef, Clustered)
			/// </summary>
			public static readonly ColumnInfo ItemTypeIdColumn =
				new ColumnInfo(1, "ItemTypeId", typeof(Int32), "RowRef, Clustered", String.Empty, "ItemTypeTable.ItemTypeId");

			/// <summary>
			/// CatalogId (RowRef, Clustered)
			/// </summary>
			public static readonly ColumnInfo CatalogIdColumn =
				new ColumnInfo(2, "CatalogId", typeof(Int32), "RowRef, Clustered", String.Empty, "CatalogTable.CatalogId");

			/// <summary>
			/// DomainId (RowRef, Clustered)
			/// </summary>
			public static readonly ColumnInfo DomainIdColumn =
				new ColumnInfo(3, "DomainId", typeof(Int32), "RowRef, Clustered", String.Empty, "DomainTable.DomainId");

			/// <summary>
			/// GroupId (RowRef, Clustered)
			/// </summary>
			public static readonly ColumnInfo GroupIdColumn =
				new ColumnInfo(4, "GroupId", typeof(Int32), "RowRef, Clustered", String.Empty, "GroupTable.GroupId");

			/// <summary>
			/// TypeId (RowRef, Clustered)
			/// </summary>
			public static readonly ColumnInfo TypeIdColumn =
				new ColumnInfo(5, "TypeId", typeof(Int32), "RowRef, Clustered", String.Empty, "TypeTable.TypeId");

			/// <summary>
			/// Name (InternString)
			/// </summary>
			public static readonly ColumnInfo NameColumn =
				new ColumnInfo(6, "Name", typeof(String), "InternString", "UnitNameMap:CombinedMap", String.Empty);

			/// <summary>
			/// FactoryId (RowRef, Clustered)
			/// </summary>
			public static readonly ColumnInfo FactoryIdColumn =
				new ColumnInfo(7, "FactoryId", typeof(Int32), "RowRef, Clustered", String.Empty, "UnitFactoryTable.FactoryId");

			/// <summary>
			/// PropertiesBinary (Нет)
			/// </summary>
			public static readonly ColumnInfo PropertiesBinaryColumn =
				new ColumnInfo(8, "PropertiesBinary", typeof(BinaryBlob), String.Empty, String.Empty, String.Empty);

			/// <summary>
			/// PropertiesRuntime (Runtime)
			/// </summary>
			public static readonly ColumnInfo PropertiesRuntimeColumn =
				new ColumnInfo(9, "PropertiesRuntime", typeof(IList<UnitProperty>), "Runtime", String.Empty, String.Empty);


			/// <summary>
			/// Описания всех столбцов таблицы.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[]
			{
				UnitIdColumn
				, ItemTypeIdColumn
				, CatalogIdColumn
				, DomainIdColumn
				, GroupIdColumn
				, TypeIdColumn
				, NameColumn
				, FactoryIdColumn
				, PropertiesBinaryColumn
				, PropertiesRuntimeColumn
			});
		}
		# endregion

		# region Поля таблицы
		// UnitId (RowId)
		private IDataColumn<Int32> UnitIdDataColumn;
		// ItemTypeId (RowRef, Clustered)
		private IDataColumn<Int32> ItemTypeIdDataColumn;
		// CatalogId (RowRef, Clustered)
		private IDataColumn<Int32> CatalogIdDataColumn;
		// DomainId (RowRef, Clustered)
		private IDataColumn<Int32> DomainIdDataColumn;
		// GroupId (RowRef, Clustered)
		private IDataColumn<Int32> GroupIdDataColumn;
		// TypeId (RowRef, Clustered)
		private IDataColumn<Int32> TypeIdDataColumn;
		// Name (InternString)
		private IDataColumn<String> NameDataColumn;
		// FactoryId (RowRef, Clustered)
		private IDataColumn<Int32> FactoryIdDataColumn;
		// PropertiesBinary (Нет)
		private IDataColumn<BinaryBlob> PropertiesBinaryDataColumn;
		// PropertiesRuntime (Runtime)
		private IDataColumn<IList<UnitProperty>> PropertiesRuntimeDataColumn;
		# endregion

		# region Конструкторы
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="UnitTable"/>.
		/// </summary>
		public UnitTable()
			: base(UnitTable.TableNameConstant, UnitTable.Columns.Definitions)
		{
			// Опции
			this.SetOptions("");

			// Описание таблицы
			this.AddProperty<String>(0, "Description", "Таблица пользовательских элементов (.NET-типов) логического каталога.", "");

			// Ключи таблицы
			this.AddKey("PKey", "",
				new KeyColumnInfo(0, "ItemTypeId", "")
				, new KeyColumnInfo(1, "CatalogId", "")
				, new KeyColumnInfo(2, "DomainId", "")
				, new KeyColumnInfo(3, "Name", "")
			);
			// UqKey1 makes a name unique within a domain and group, whatever the item type or
			// catalog.
			this.AddKey("UqKey1", "",
				new KeyColumnInfo(0, "DomainId", "")
				, new KeyColumnInfo(1, "GroupId", "")
				, new KeyColumnInfo(2, "Name", "")
			);
			// UqKey2 makes a name unique within a domain and item type, across catalogs. It is
			// stricter than PKey, which also includes CatalogId.
			this.AddKey("UqKey2", "",
				new KeyColumnInfo(0, "DomainId", "")
				, new KeyColumnInfo(1, "ItemTypeId", "")
				, new KeyColumnInfo(2, "Name", "")
			);
		}
		# endregion

		# region Свойства
		/// <summary>
		/// Описание таблицы.
		/// </summary>
		public String Description
		{
			// Index 0 is the slot the constructor registered "Description" under, so the two must
			// change together.
			get { return this.GetProperty<String>(0).Value; }
		}
		# endregion

		# region Инициализация
		/// <summary>
		/// Проинициализировать таблицу. Вызывается конструктором таблицы автоматически.
		/// </summary>
		protected override void Initialize()
		{
			// Инициализация полей для прямого доступа столбцам
			UnitIdDataColumn = (IDataColumn<Int32>)DataColumns[0];
			// Each cast depends on the position and type in Columns.Definitions. Reordering that
			// list or changing a column type without changing these lines throws
			// InvalidCastException here.
			ItemTypeIdDataColumn = (IDataColumn<Int32>)DataColumns[1];
			CatalogIdDataColumn = (IDataColumn<Int32>)DataColumns[2];
			DomainIdDataColumn = (IDataColumn<Int32>)DataColumns[3];
			GroupIdDataColumn = (IDataColumn<Int32>)DataColumns[4];
			TypeIdDataColumn = (IDataColumn<Int32>)DataColumns[5];
			NameDataColumn = (IDataColumn<String>)DataColumns[6];
			FactoryIdDataColumn = (IDataColumn<Int32>)DataColumns[7];
			PropertiesBinaryDataColumn = (IDataColumn<BinaryBlob>)DataColumns[8];
			PropertiesRuntimeDataColumn = (IDataColumn<IList<UnitProperty>>)DataColumns[9];
		}
		# endregion

		# region Столбцы
		/// <summary>
		/// Unit (RowId)
		/// </summary>
		public IColumn<Int32> UnitIdColumn
		{
			get { return UnitIdDataColumn; }
		}

		/// <summary>
		/// ItemType (RowRef, Clustered)
		/// </summary>
		public IColumn<Int32> ItemTypeIdColumn
		{
			get { return ItemTypeIdDataColumn; }
		}

		/// <summary>
		/// Catalog (RowRef, Clustered)
		/// </summary>
		public IColumn<Int32> CatalogIdColumn
		{
			get { return CatalogIdDataColumn; }
		}

		/// <summary>
		/// Domain (RowRef, Clustered)
		/// </summary>
		public IColumn<Int32> DomainIdColumn
		{
			get { return DomainIdDataColumn; }
		}

		/// <summary>
		/// Group (RowRef, Clustered)
		/// </summary>
		public IColumn<Int32> GroupIdColumn
		{
			get { return GroupIdDataColumn; }
		}

		/// <summary>
		/// Type (RowRef, Clustered)
		/// </summary>
		public IColumn<Int32> TypeIdColumn
		{
			get { return TypeIdDataColumn; }
		}

		/// <summary>
		/// Name (InternString)
		/// </summary>
		public IColumn<String> NameColumn
		{
			get { return NameDataColumn; }
		}

		/// <summary>
		/// Factory (RowRef, Clustered)
		/// </summary>
		public IColumn<Int32> FactoryIdColumn
		{
			get { return FactoryIdDataColumn; }
		}

		/// <summary>
		/// PropertiesBinary (Нет)
		/// </summary>
		public IColumn<BinaryBlob> PropertiesBinaryColumn
		{
			get { return PropertiesBinaryDataColumn; }
		}

		/// <summary>
		/// PropertiesRuntime (Runtime)
		/// </summary>
		public IColumn<IList<UnitProperty>> PropertiesRuntimeColumn
		{
			get { return PropertiesRuntimeDataColumn; }
		}
		# endregion

		# region Добавление/Поиск/Редактирование строк
		/// <summary>
		/// Добавить строку.
		/// </summary>
		/// <param name="item">Добавляемая строка.</param>
		public void AddRow(UnitTableItem item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			// All ten column values are added under one add-row scope, so they end up in the same
			// row. The scope is closed by the using block even if one of the Add calls throws.
			using (IAddRowInfo addRowInfo = BeginAddRow())
			{
				// Each Add returns the value the column actually stored, and that value is written
				// back into the item. After the call, the item reflects the stored row, including
				// any identifier the RowId column assigned, rather than only what the caller
				// supplied.
				item.UnitId = UnitIdDataColumn.Add(addRowInfo, item.UnitId);
				item.ItemTypeId = ItemTypeIdDataColumn.Add(addRowInfo, item.ItemTypeId);
				item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
				item.DomainId = DomainIdDataColumn.Add(addRowInfo, item.DomainId);
				item.GroupId = GroupIdDataColumn.Add(addRowInfo, item.GroupId);
				item.TypeId = TypeIdDataColumn.Add(addRowInfo, item.TypeId);
				// The stored name is written back as well. Because the column interns strings, the
				// item then holds the column's instance rather than the caller's.
				item.Name = NameDataColumn.Add(addRowInfo, item.Name);
				item.FactoryId = FactoryIdDataColumn.Add(addRowInfo, item.FactoryId);
				item.PropertiesBinary = PropertiesBinaryDataColumn.Add(addRowInfo, item.PropertiesBinary);
				item.PropertiesRuntime = PropertiesRuntimeDataColumn.Add(addRowInfo, item.PropertiesRuntime);
			}
		}

		/// <summary>
		/// Попытаться получить строку по идентификатору записи.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <param name="row">Найденная строка.</param>
		/// <returns>Найдена ли строка.</returns>
		public Boolean TryGetRow(Int32 rowId, out IUnitTableItem row)
		{
			Byte partId;
			Int32 inPartIndex;
			// The row id is resolved into a part and an index within that part. The returned row
			// keeps only those two numbers and the table.
			if (TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new UnitTableItemRow(this, partId, inPartIndex);
				return true;
			}

			// On a miss the out parameter is null and no exception is thrown. GetRow is the
			// throwing variant.
			row = null;
			return false;
		}

		/// <summary>
		/// Получить строку по идентификатору записи.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <returns>Строка.</returns>
		public IUnitTableItem GetRow(Int32 rowId)
		{
			Byte partId;
			Int32 inPartIndex;
			if (TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				return new UnitTableItemRow(this, partId, inPartIndex);
			}

			// The message carries the diagnostic form of the id rather than the raw integer.
			throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
		}

		/// <summary>
		/// Получить строку таблицы.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <returns>Строка таблицы.</returns>
		private IUnitTableItem GetRow(Byte partId, Int32 inPartIndex)
		{
			// This overload matches the row-factory delegate that GetRows and GetRowsWhere expect,
			// so every enumerated row is built the same way as in GetRow.
			return new UnitTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Получить строки таблицы, имеющие значение <see paramref="value"/> в столбце <see paramref="column"/>.
		/// </summary>
		/// <param name="column">Столбец записей таблицы.</param>
		/// <param name="value">Значение записей таблицы.</param>
		/// <returns>Коллекция строк.</returns>
		public IEnumerable<IUnitTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			return GetRowsWhere<TColumnType, IUnitTableItem>(GetRow, column, value);
		}

		/// <summary>
		/// Получить строки таблицы, имеющие записи в столбцах согласно условиям <see paramref="conditions"/>
		/// </summary>
		/// <param name="conditions">Условия.</param>
		/// <returns>Коллекция строк.</returns>
		public IEnumerable<IUnitTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			// A params array implements IList, so the cast only selects the list overload. A
			// caller passing null explicitly forwards null.
			return GetRowsWhere<IUnitTableItem>(GetRow, conditions);
		}

		/// <summary>
		/// Получить строки таблицы, имеющие записи в столбцах согласно условиям <see paramref="conditions"/>
		/// </summary>
		/// <param name="conditions">Условия.</param>
		/// <returns>Коллекция строк.</returns>
		public IEnumerable<IUnitTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return GetRowsWhere<IUnitTableItem>(GetRow, conditions);
		}

		/// <summary>
		/// Получить строки таблицы.
		/// </summary>
		/// <returns>Коллекция строк.</returns>
		public IEnumerable<IUnitTableItem> GetRows()
		{
			return GetRows<IUnitTableItem>(GetRow);
		}

		/// <summary>
		/// Обновить строку.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <param name="rowItem">Обновляемая строка.</param>
		public void UpdateRow(Int32 rowId, UnitTableItem rowItem)
		{
			Byte partId;
			Int32 inPartIndex;
			// An unknown rowId is reported as ArgumentException before anything is written. Only
			// the part and index found here reach the private overload.
			if (TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				UpdateRow(partId, inPartIndex, rowItem);
			}
			else
				throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
		}

		/// <summary>
		/// Обновить запись в части таблицы.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <param name="rowItem">Запись таблицы.</param>
		private void UpdateRow(Byte partId, Int32 inPartIndex, UnitTableItem rowItem)
		{
			// The null check comes before any SetValue call, so a null item leaves the row
			// untouched.
			if (rowItem == null)
				throw new ArgumentNullException("rowItem");

			// Only Name, PropertiesBinary and PropertiesRuntime are rewritten. The identifier and
			// reference columns keep their stored values, whatever the item holds for them. As
			// with AddRow, each returned stored value is copied back into the item.
			rowItem.Name = NameDataColumn.SetValue(partId, inPartIndex, rowItem.Name);

			rowItem.PropertiesBinary = PropertiesBinaryDataColumn.SetValue(partId, inPartIndex, rowItem.PropertiesBinary);

			rowItem.PropertiesRuntime = PropertiesRuntimeDataColumn.SetValue(partId, inPartIndex, rowItem.PropertiesRuntime);
		}
		# endregion

		# region Методы для прямого доступа записям (без запросов в базу)
		# region Получение значения записи
		# region Internal
		/// <summary>
		/// UnitId.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <returns>Значение.</returns>
		internal Int32 GetUnitIdValue(Byte partId, Int32 inPartIndex)
		{
			return UnitIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// ItemTypeId.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <returns>Значение.</returns>
		internal Int32 GetItemTypeIdValue(Byte partId, Int32 inPartIndex)
		{
			return ItemTypeIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// CatalogId.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <returns>Значение.</returns>
		internal Int32 GetCatalogIdValue(Byte partId, Int32 inPartIndex)
		{
			return CatalogIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// DomainId.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <returns>Значение.</returns>
		internal Int32 GetDomainIdValue(Byte partId, Int32 inPartIndex)
		{
			return DomainIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// GroupId.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <returns>Значение.</returns>
		internal Int32 GetGroupIdValue(Byte partId, Int32 inPartIndex)
		{
			return GroupIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// TypeId.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <returns>Значение.</returns>
		internal Int32 GetTypeIdValue(Byte partId, Int32 inPartIndex)
		{
			return TypeIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// Name.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <returns>Значение.</returns>
		internal String GetNameValue(Byte partId, Int32 inPartIndex)
		{
			return NameDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// FactoryId.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <returns>Значение.</returns>
		internal Int32 GetFactoryIdValue(Byte partId, Int32 inPartIndex)
		{
			return FactoryIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// PropertiesBinary.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <returns>Значение.</returns>
		internal BinaryBlob GetPropertiesBinaryValue(Byte partId, Int32 inPartIndex)
		{
			return PropertiesBinaryDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// PropertiesRuntime.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <returns>Значение.</returns>
		internal IList<UnitProperty> GetPropertiesRuntimeValue(Byte partId, Int32 inPartIndex)
		{
			return PropertiesRuntimeDataColumn.GetValue(partId, inPartIndex);
		}
		# endregion
		# endregion
		# region Изменение значения записи
		# region Public
		/// <summary>
		/// Name.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <param name="value">Устанавливаемое значение.</param>
		public void SetNameValue(Byte partId, Int32 inPartIndex, String value)
		{
			// This writes by position with no rowId lookup, so the caller must already hold a
			// valid part and index, for example from a row enumeration.
			NameDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// PropertiesBinary.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <param name="value">Устанавливаемое значение.</param>
		public void SetPropertiesBinaryValue(Byte partId, Int32 inPartIndex, BinaryBlob value)
		{
			PropertiesBinaryDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// PropertiesRuntime.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <param name="value">Устанавливаемое значение.</param>
		public void SetPropertiesRuntimeValue(Byte partId, Int32 inPartIndex, IList<UnitProperty> value)
		{
			PropertiesRuntimeDataColumn.SetValue(partId, inPartIndex, value);
		}
		# endregion
		# endregion
		#endregion

		# region Строка таблицы (Class Row)
		/// <summary>
		/// The row is a live view, not a snapshot. Every property reads the column again at
		/// (partId, inPartIndex), so later SetValue calls on the table show through existing row
		/// objects.
		/// </summary>
		private class UnitTableItemRow : DatabaseDataRow, IUnitTableItem
		{

			# region Поля
			/// <summary>
			/// Идентификатор части таблицы.
			/// </summary>
			private Byte partId;

			/// <summary>
			/// Индекс записи внутри части таблицы.
			/// </summary>
			private Int32 inPartIndex;

			/// <summary>
			/// Таблица, которой принадлежат данные.
			/// </summary>
			private UnitTable table;
			# endregion

			# region Конструкторы
			/// <summary>
			/// Инициализирует новый экземпляр класса <see cref="UnitTableItemRow"/>.
			/// </summary>
			/// <param name="table">Таблица, которой принадлежат данные.</param>
			/// <param name="partId">Идентификатор части таблицы записи.</param>
			/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
			public UnitTableItemRow(UnitTable table, Byte partId, Int32 inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}
			#endregion

			# region Таблица
			/// <summary>
			/// Таблица, которой принадлежат данные.
			/// </summary>
			protected override TableBase Table
			{
				get { return table; }
			}
			#endregion

			# region Идентификатор строки таблицы
			/// <summary>
			/// Идентификатор записи.
			/// </summary>
			public override Int32 TableRowId
			{
				// The id is rebuilt from the part and index on every call rather than stored. It
				// is the same id that TryGetTableRow resolved to this position.
				get { return RowId.CreateTableRowId(partId, inPartIndex); }
			}
			# endregion

			# region Свойства
# region UnitId
			/// <summary>
			/// UnitId (RowId)
			/// </summary>
			public Int32 UnitId
			{
				get { return table.UnitIdDataColumn.GetValue(partId, inPartIndex); }
			}
			# endregion
# region ItemTypeId
			/// <summary>
			/// ItemTypeId (RowRef, Clustered)
			/// </summary>
			public Int32 ItemTypeId
			{
				get { return table.ItemTypeIdDataColumn.GetValue(partId, inPartIndex); }
			}
			# endregion
# region CatalogId
			/// <summary>
			/// CatalogId (RowRef, Clustered)
			/// </summary>
			public Int32 CatalogId
			{
				get { return table.CatalogIdDataColumn.GetValue(partId, inPartIndex); }
			}
			# endregion
# region DomainId
			/// <summary>
			/// DomainId (RowRef, Clustered)
			/// </summary>
			public Int32 DomainId
			{
				get { return table.DomainIdDataColumn.GetValue(partId, inPartIndex); }
			}
			# endregion
# region GroupId
			/// <summary>
			/// GroupId (RowRef, Clustered)
			/// </summary>
			public Int32 GroupId
			{
				get { return table.GroupIdDataColumn.GetValue(partId, inPartIndex); }
			}
			# endregion
# region TypeId
			/// <summary>
			/// TypeId (RowRef, Clustered)
			/// </summary>
			public Int32 TypeId
			{
				get { return table.TypeIdDataColumn.GetValue(partId, inPartIndex); }
			}
			# endregion
# region Name
			/// <summary>
			/// Name (InternString)
			/// </summary>
			public String Name
			{
				get { return table.NameDataColumn.GetValue(partId, inPartIndex); }
			}
			# endregion
# region FactoryId
			/// <summary>
			/// FactoryId (RowRef, Clustered)
			/// </summary>
			public Int32 FactoryId
			{
				get { return table.FactoryIdDataColumn.GetValue(partId, inPartIndex); }
			}
			# endregion
# region PropertiesBinary
			/// <summary>
			/// PropertiesBinary (Нет)
			/// </summary>
			public BinaryBlob PropertiesBinary
			{
				get { return table.PropertiesBinaryDataColumn.GetValue(partId, inPartIndex); }
			}
			# endregion
# region PropertiesRuntime
			/// <summary>
			/// PropertiesRuntime (Runtime)
			/// </summary>
			public IList<UnitProperty> PropertiesRuntime
			{
				get { return table.PropertiesRuntimeDataColumn.GetValue(partId, inPartIndex); }
			}

			/// <summary>
			/// Установить значение записи <see cref="PropertiesRuntime"/>.
			/// </summary>
			/// <param name="value">Устанавливаемое значение записи.</param>
			public void SetPropertiesRuntime(IList<UnitProperty> value)
			{
				// This writes straight into the column at this row's position. Every row object
				// pointing at the same part and index sees the new list.
				table.PropertiesRuntimeDataColumn.SetValue(partId, inPartIndex, value);
			}
			# endregion
			# endregion
		}
		# endregion
	}
}
