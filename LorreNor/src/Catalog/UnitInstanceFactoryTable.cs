using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LorreNor.Catalog.Units;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Строка таблицы фабрик создания пользовательских элементов логического каталога.
	/// </summary>
	public class UnitInstanceFactoryTableItem : IUnitInstanceFactoryTableItem
	{
		/// <summary>
		/// FactoryId (RowId)
		/// </summary>
		public Int32 FactoryId { get; set; }

		/// <summary>
		/// CatalogId (RowRef, Clustered)
		/// </summary>
		public Int32 CatalogId { get; set; }

		/// <summary>
		/// TypeId (RowRef)
		/// </summary>
		public Int32 TypeId { get; set; }

		/// <summary>
		/// FactoryInstance (Runtime)
		/// </summary>
		public IUnitInstanceFactory FactoryInstance { get; set; }

		/// <summary>
		/// Установить значение записи <see cref="FactoryInstance"/>.
		/// </summary>
		/// <param name="value">Устанавливаемое значение записи.</param>
		void IUnitInstanceFactoryTableItem.SetFactoryInstance(IUnitInstanceFactory value)
		{
			// Implemented explicitly, so this setter is reachable only through the interface. The
			// class also exposes the public FactoryInstance setter.
			FactoryInstance = value;
		}
	}

	/// <summary>
	/// Таблица фабрик создания пользовательских элементов (.NET-типов) логического каталога.
	/// </summary>
	[Serializable]
	public sealed class UnitInstanceFactoryTable : TableBase
	{
		# region Константы
		/// <summary>
		/// Имя таблицы.
		/// </summary>
		public static readonly String TableNameConstant = "UnitInstanceFactoryTable";
		# endregion

		# region Описание столбцов
		/// <summary>
		/// Определения столбцов таблицы.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// FactoryId (RowId)
			/// </summary>
			public static readonly ColumnInfo FactoryIdColumn =
				new ColumnInfo(0, "FactoryId", typeof(Int32), "RowId", String.Empty, String.Empty);

			/// <summary>
			/// CatalogId (RowRef, Clustered)
			/// </summary>
			public static readonly ColumnInfo CatalogIdColumn =
				new ColumnInfo(1, "CatalogId", typeof(Int32), "RowRef, Clustered", String.Empty, "CatalogTable.CatalogId");

			/// <summary>
			/// TypeId (RowRef)
			/// </summary>
			public static readonly ColumnInfo TypeIdColumn =
				new ColumnInfo(2, "TypeId", typeof(Int32), "RowRef", String.Empty, "TypeTable.TypeId");

			/// <summary>
			/// FactoryInstance (Runtime)
			/// </summary>
			public static readonly ColumnInfo FactoryInstanceColumn =
				new ColumnInfo(3, "FactoryInstance", typeof(IUnitInstanceFactory), "Runtime", String.Empty, String.Empty);


			/// <summary>
			/// Описания всех столбцов таблицы.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[]
			{
				FactoryIdColumn
				, CatalogIdColumn
				, TypeIdColumn
				, FactoryInstanceColumn
			});
		}
		# endregion

		# region Поля таблицы
		// FactoryId (RowId)
		private IDataColumn<Int32> FactoryIdDataColumn;
		// CatalogId (RowRef, Clustered)
		private IDataColumn<Int32> CatalogIdDataColumn;
		// TypeId (RowRef)
		private IDataColumn<Int32> TypeIdDataColumn;
		// FactoryInstance (Runtime)
		private IDataColumn<IUnitInstanceFactory> FactoryInstanceDataColumn;
		# endregion

		# region Конструкторы
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="UnitInstanceFactoryTable"/>.
		/// </summary>
		public UnitInstanceFactoryTable()
			: base(UnitInstanceFactoryTable.TableNameConstant, UnitInstanceFactoryTable.Columns.Definitions)
		{
			// Опции
			this.SetOptions("");

			// Описание таблицы
			this.AddProperty<String>(0, "Description", "Таблица фабрик создания пользовательских элементов (.NET-типов) логического каталога.", "");
		}
		# endregion

		# region Свойства
		/// <summary>
		/// Описание таблицы.
		/// </summary>
		public String Description
		{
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
			FactoryIdDataColumn = (IDataColumn<Int32>)DataColumns[0];
			// As in UnitTable, each index and cast must match the position and type in
			// Columns.Definitions, or this throws InvalidCastException.
			CatalogIdDataColumn = (IDataColumn<Int32>)DataColumns[1];
			TypeIdDataColumn = (IDataColumn<Int32>)DataColumns[2];
			FactoryInstanceDataColumn = (IDataColumn<IUnitInstanceFactory>)DataColumns[3];
		}
		# endregion

		# region Столбцы
		/// <summary>
		/// Factory (RowId)
		/// </summary>
		public IColumn<Int32> FactoryIdColumn
		{
			get { return FactoryIdDataColumn; }
		}

		/// <summary>
		/// Catalog (RowRef, Clustered)
		/// </summary>
		public IColumn<Int32> CatalogIdColumn
		{
			get { return CatalogIdDataColumn; }
		}

		/// <summary>
		/// Type (RowRef)
		/// </summary>
		public IColumn<Int32> TypeIdColumn
		{
			get { return TypeIdDataColumn; }
		}

		/// <summary>
		/// FactoryInstance (Runtime)
		/// </summary>
		public IColumn<IUnitInstanceFactory> FactoryInstanceColumn
		{
			get { return FactoryInstanceDataColumn; }
		}
		# endregion

		# region Добавление/Поиск/Редактирование строк
		/// <summary>
		/// Добавить строку.
		/// </summary>
		/// <param name="item">Добавляемая строка.</param>
		public void AddRow(UnitInstanceFactoryTableItem item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			// The four values are added within one add-row scope so they form a single row.
			// Disposal closes the scope even when an Add throws.
			using (IAddRowInfo addRowInfo = BeginAddRow())
			{
				// The returned stored values are written back, so the item then holds the
				// FactoryId the RowId column produced, along with the stored references.
				item.FactoryId = FactoryIdDataColumn.Add(addRowInfo, item.FactoryId);
				item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
				item.TypeId = TypeIdDataColumn.Add(addRowInfo, item.TypeId);
				// The factory object is kept as the runtime column value, and the column's
				// returned value replaces the item's reference.
				item.FactoryInstance = FactoryInstanceDataColumn.Add(addRowInfo, item.FactoryInstance);
			}
		}

		/// <summary>
		/// Попытаться получить строку по идентификатору записи.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <param name="row">Найденная строка.</param>
		/// <returns>Найдена ли строка.</returns>
		public Boolean TryGetRow(Int32 rowId, out IUnitInstanceFactoryTableItem row)
		{
			Byte partId;
			Int32 inPartIndex;
			// The row id is resolved into a part and an index. The row object keeps only these and
			// the table.
			if (TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new UnitInstanceFactoryTableItemRow(this, partId, inPartIndex);
				return true;
			}

			// On a miss the out parameter is null and no exception is raised. GetRow throws
			// instead.
			row = null;
			return false;
		}

		/// <summary>
		/// Получить строку по идентификатору записи.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <returns>Строка.</returns>
		public IUnitInstanceFactoryTableItem GetRow(Int32 rowId)
		{
			Byte partId;
			Int32 inPartIndex;
			if (TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				return new UnitInstanceFactoryTableItemRow(this, partId, inPartIndex);
			}

			throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
		}

		/// <summary>
		/// Получить строку таблицы.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <returns>Строка таблицы.</returns>
		private IUnitInstanceFactoryTableItem GetRow(Byte partId, Int32 inPartIndex)
		{
			// This overload serves as the row factory for GetRows and GetRowsWhere, so enumerated
			// rows match those from GetRow.
			return new UnitInstanceFactoryTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Получить строки таблицы, имеющие значение <see paramref="value"/> в столбце <see paramref="column"/>.
		/// </summary>
		/// <param name="column">Столбец записей таблицы.</param>
		/// <param name="value">Значение записей таблицы.</param>
		/// <returns>Коллекция строк.</returns>
		public IEnumerable<IUnitInstanceFactoryTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			return GetRowsWhere<TColumnType, IUnitInstanceFactoryTableItem>(GetRow, column, value);
		}

		/// <summary>
		/// Получить строки таблицы, имеющие записи в столбцах согласно условиям <see paramref="conditions"/>
		/// </summary>
		/// <param name="conditions">Условия.</param>
		/// <returns>Коллекция строк.</returns>
		public IEnumerable<IUnitInstanceFactoryTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			// The array is passed as IList only to pick the list overload. An explicit null
			// argument is forwarded as null.
			return GetRowsWhere<IUnitInstanceFactoryTableItem>(GetRow, conditions);
		}

		/// <summary>
		/// Получить строки таблицы, имеющие записи в столбцах согласно условиям <see paramref="conditions"/>
		/// </summary>
		/// <param name="conditions">Условия.</param>
		/// <returns>Коллекция строк.</returns>
		public IEnumerable<IUnitInstanceFactoryTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return GetRowsWhere<IUnitInstanceFactoryTableItem>(GetRow, conditions);
		}

		/// <summary>
		/// Получить строки таблицы.
		/// </summary>
		/// <returns>Коллекция строк.</returns>
		public IEnumerable<IUnitInstanceFactoryTableItem> GetRows()
		{
			return GetRows<IUnitInstanceFactoryTableItem>(GetRow);
		}

		/// <summary>
		/// Обновить строку.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <param name="rowItem">Обновляемая строка.</param>
		public void UpdateRow(Int32 rowId, UnitInstanceFactoryTableItem rowItem)
		{
			Byte partId;
			Int32 inPartIndex;
			// An unknown rowId throws ArgumentException before any column is touched.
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
		private void UpdateRow(Byte partId, Int32 inPartIndex, UnitInstanceFactoryTableItem rowItem)
		{
			// The null check runs before any column write, so a null item changes nothing.
			if (rowItem == null)
				throw new ArgumentNullException("rowItem");

			// Only TypeId and FactoryInstance are rewritten. FactoryId and CatalogId keep their
			// stored values regardless of what the item carries.
			rowItem.TypeId = TypeIdDataColumn.SetValue(partId, inPartIndex, rowItem.TypeId);

			rowItem.FactoryInstance = FactoryInstanceDataColumn.SetValue(partId, inPartIndex, rowItem.FactoryInstance);
		}
		# endregion

		# region Методы для прямого доступа записям (без запросов в базу)
		# region Получение значения записи
		# region Internal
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
		/// FactoryInstance.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <returns>Значение.</returns>
		internal IUnitInstanceFactory GetFactoryInstanceValue(Byte partId, Int32 inPartIndex)
		{
			return FactoryInstanceDataColumn.GetValue(partId, inPartIndex);
		}
		# endregion
		# endregion
		# region Изменение значения записи
		# region Public
		/// <summary>
		/// TypeId.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <param name="value">Устанавливаемое значение.</param>
		public void SetTypeIdValue(Byte partId, Int32 inPartIndex, Int32 value)
		{
			// This is a positional write with no rowId check, so the part and index must come from
			// an existing row.
			TypeIdDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// FactoryInstance.
		/// </summary>
		/// <param name="partId">Идентификатор части таблицы записи.</param>
		/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
		/// <param name="value">Устанавливаемое значение.</param>
		public void SetFactoryInstanceValue(Byte partId, Int32 inPartIndex, IUnitInstanceFactory value)
		{
			FactoryInstanceDataColumn.SetValue(partId, inPartIndex, value);
		}
		# endregion
		# endregion
		#endregion

		# region Строка таблицы (Class Row)
		/// <summary>
		/// Each property reads the column at (partId, inPartIndex) on every access, so the row
		/// always shows the current stored values.
		/// </summary>
		private class UnitInstanceFactoryTableItemRow : DatabaseDataRow, IUnitInstanceFactoryTableItem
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
			private UnitInstanceFactoryTable table;
			# endregion

			# region Конструкторы
			/// <summary>
			/// Инициализирует новый экземпляр класса <see cref="UnitInstanceFactoryTableItemRow"/>.
			/// </summary>
			/// <param name="table">Таблица, которой принадлежат данные.</param>
			/// <param name="partId">Идентификатор части таблицы записи.</param>
			/// <param name="inPartIndex">Индекс записи внутри части таблицы.</param>
			public UnitInstanceFactoryTableItemRow(UnitInstanceFactoryTable table, Byte partId, Int32 inPartIndex)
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
				// The id is recomputed from the part and index on each call. It equals the id that
				// resolved to this position.
				get { return RowId.CreateTableRowId(partId, inPartIndex); }
			}
			# endregion

			# region Свойства
		# region FactoryId
			/// <summary>
			/// FactoryId (RowId)
			/// </summary>
			public Int32 FactoryId
			{
				get { return table.FactoryIdDataColumn.GetValue(partId, inPartIndex); }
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
		# region TypeId
			/// <summary>
			/// TypeId (RowRef)
			/// </summary>
			public Int32 TypeId
			{
				get { return table.TypeIdDataColumn.GetValue(partId, inPartIndex); }
			}
			# endregion
		# region FactoryInstance
			/// <summary>
			/// FactoryInstance (Runtime)
			/// </summary>
			public IUnitInstanceFactory FactoryInstance
			{
				get { return table.FactoryInstanceDataColumn.GetValue(partId, inPartIndex); }
			}

			/// <summary>
			/// Установить значение записи <see cref="FactoryInstance"/>.
			/// </summary>
			/// <param name="value">Устанавливаемое значение записи.</param>
			public void SetFactoryInstance(IUnitInstanceFactory value)
			{
				// This writes into the column at this position. All row objects for the same part
				// and index see the new factory.
				table.FactoryInstanceDataColumn.SetValue(partId, inPartIndex, value);
			}
			# endregion
			# endregion
		}
		# endregion
	}
}
