using LorreNor.PygmyDatabase;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Table of type names for web-service contracts; each row maps a namespace and name pair to a
	/// contract id, and the pair forms the primary key.
	/// </summary>
	[Serializable]
	public sealed class GenericWebContractTypeNameTable : TableBase
	{
		#region Константы
		
		/// <summary>
		/// Имя таблицы.
		/// </summary>
		public static readonly string TableNameConstant = "GenericWebContractTypeNameTable"; 
		
		#endregion
		
		#region Класс Columns

		/// <summary>
		/// Класс, содержащий определения колонок таблицы.
		/// </summary>
		public class Columns
		{
			#region Определения колонок

			/// <summary>
			/// Колонка 'Id'.
			/// </summary>
			public static readonly ColumnInfo IdColumn = new ColumnInfo(0, "Id", typeof(int), "RowId", "", "");

			/// <summary>
			/// Колонка 'TypeNamespace'.
			/// </summary>
			public static readonly ColumnInfo TypeNamespaceColumn = new ColumnInfo(1, "TypeNamespace", typeof(string), "InternString", "GenericWebContractTypeNamespaceMap:CombinedMap", "");

			/// <summary>
			/// Колонка 'TypeName'.
			/// </summary>
			public static readonly ColumnInfo TypeNameColumn = new ColumnInfo(2, "TypeName", typeof(string), "InternString", "GenericWebContractTypeNameMap:CombinedMap", "");

			/// <summary>
			/// Колонка 'ContractId'.
			/// </summary>
			public static readonly ColumnInfo ContractIdColumn = new ColumnInfo(3, "ContractId", typeof(int), "RowRef", "", "GenericWebContractTable.ContractId");

			/// <summary>
			/// Список определений колонок. Параметр конструктора таблицы.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[]
			{ 
				IdColumn,
				TypeNamespaceColumn,
				TypeNameColumn,
				ContractIdColumn
			});
			#endregion 
		}
		#endregion
		
		#region Поля

		private IDataColumn<int> IdDataColumn;
		
		private IDataColumn<string> TypeNamespaceDataColumn;
		
		private IDataColumn<string> TypeNameDataColumn;
		
		private IDataColumn<int> ContractIdDataColumn;
		#endregion

		#region Конструктор
		
		/// <summary>
		/// Создает объект таблицы.
		/// </summary>
		public GenericWebContractTypeNameTable()
			: base(TableNameConstant, Columns.Definitions)
		{
			SetOptions("");
#region Описания таблицы 
			
			// Property index 0 is read back by Description, so the index used here and there must
			// stay the same.
			AddProperty<string>(0, "Description", "Таблица имен типов контрактов веб-сервисов обобщенной подсистемы.", "");
#endregion
#region Описания ключей и индексов 
			
			// The primary key is namespace plus name, so two rows with the same pair but different
			// contract ids form a duplicate key.
			AddKey("PKey", "", new KeyColumnInfo[]
			{ 
				new KeyColumnInfo(0, "TypeNamespace", ""), 
				new KeyColumnInfo(1, "TypeName", "")
			});
#endregion
		}
		
		
#region Описания таблицы 
		
		/// <summary>
		/// Описание таблицы.
		/// </summary>
		public string Description
		{
			get
			{
				return GetProperty<string>(0).Value;
			}
		}
#endregion
		#endregion

		#region Реализация TableBase
		/// <summary>
		/// Инициализация.
		/// </summary>
		protected override void Initialize()
		{
			// The indices follow the order of Columns.Definitions; reordering that list without
			// changing these casts breaks the casts or binds the wrong column.
			IdDataColumn = (IDataColumn<int>)DataColumns[0];
			TypeNamespaceDataColumn = (IDataColumn<string>)DataColumns[1];
			TypeNameDataColumn = (IDataColumn<string>)DataColumns[2];
			ContractIdDataColumn = (IDataColumn<int>)DataColumns[3];
		}
		#endregion

		#region Интерфейс обращения к колонкам

		/// <summary>
		/// Колонка 'Id'.
		/// </summary>
		public IColumn<int> IdColumn
		{
			get
			{
				return IdDataColumn;
			}
		}

		/// <summary>
		/// Колонка 'TypeNamespace'.
		/// </summary>
		public IColumn<string> TypeNamespaceColumn
		{
			get
			{
				return TypeNamespaceDataColumn;
			}
		}

		/// <summary>
		/// Колонка 'TypeName'.
		/// </summary>
		public IColumn<string> TypeNameColumn
		{
			get
			{
				return TypeNameDataColumn;
			}
		}

		/// <summary>
		/// Колонка 'ContractId'.
		/// </summary>
		public IColumn<int> ContractIdColumn
		{
			get
			{
				return ContractIdDataColumn;
			}
		}

		#endregion

		#region Добавление данных таблицы

		/// <summary>
		/// Добавляет запись в таблицу.
		/// </summary>
		/// <param name="item">Содержит данные добавляемой записи.</param>
		public void AddRow(GenericWebContractTypeNameTableItem item)
		{
			if (item == null)
				throw new ArgumentNullException("item");
			// Every column must be added inside one add-row scope in definition order; the scope
			// ends the row when disposed, even if an Add throws.
			using (IAddRowInfo row = BeginAddRow())
			{
				// The stored value is written back to the item, since the column may return
				// something other than what was passed in, for example an assigned row id or an
				// interned string.
				item.Id = IdDataColumn.Add(row, item.Id);
				// Both string columns are interned through a combined map, so equal strings across
				// rows can come back as the same instance.
				item.TypeNamespace = TypeNamespaceDataColumn.Add(row, item.TypeNamespace);
				item.TypeName = TypeNameDataColumn.Add(row, item.TypeName);
				// The contract id refers to a row of the contract table; this code does not check
				// that the row exists.
				item.ContractId = ContractIdDataColumn.Add(row, item.ContractId);
			}
		}
		#endregion

		#region Чтение данных по ID записи

		/// <summary>
		/// Пытается получить данные записи по идентификатору записи.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <param name="row">Содержит данные записи.</param>
		/// <returns>True, в случае успешного получения данных записи; иначе - false.</returns>
		public bool TryGetRow(int rowId, out IGenericWebContractTypeNameTableItem row)
		{
			// A row id splits into a part number and an index inside that part; the row object
			// holds that pair, not a copy of the values.
			byte partId;
			int indexInPart;
			if (TryGetTableRow(rowId, out partId, out indexInPart))
			{
				// The returned row reads values lazily from the table, so it sees later updates to
				// the same record.
				row = new GenericWebContractTypeNameTableItemRow(this, partId, indexInPart);
				return true;
			}
			else
			{
				row = null;
				return false;
			}
		}

		/// <summary>
		/// Получает данные записи по идентификатору записи.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <returns>Содержит данные записи.</returns>
		public IGenericWebContractTypeNameTableItem GetRow(int rowId)
		{
			byte partId;
			int indexInPart;
			if (!TryGetTableRow(rowId, out partId, out indexInPart))
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			return new GenericWebContractTypeNameTableItemRow(this, partId, indexInPart);
		}

		/// <summary>
		/// Получает данные строки
		/// </summary>
		/// <param name="partId">Номер кластера.</param>
		/// <param name="inPartIndex">Номер записи внутри кластера.</param>
		/// <returns>Строка.</returns>
		private IGenericWebContractTypeNameTableItem GetRow(byte partId, int inPartIndex)
		{
			return new GenericWebContractTypeNameTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Возвращает данные записей таблицы по условию.
		/// </summary>
		/// <typeparam name="TColumnType">Тип колонки.</typeparam>
		/// <param name="column">Колонка для фильтра.</param>
		/// <param name="value">Значения для фильтра.</param>
		/// <returns>Перечисление строк.</returns>
		public IEnumerable<IGenericWebContractTypeNameTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			// Filtering is done in the base class; this method only supplies the row factory and
			// the typed result.
			return GetRowsWhere<TColumnType, IGenericWebContractTypeNameTableItem>(GetRow, column, value);
		}

		/// <summary>
		/// Возвращает данные записей таблицы по условию.
		/// </summary>
		/// <param name="conditions">Условия фильтра.</param>
		/// <returns>Перечисление строк.</returns>
		public IEnumerable<IGenericWebContractTypeNameTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			return GetRowsWhere<IGenericWebContractTypeNameTableItem>(GetRow, conditions);
		}
		
		/// <summary>
		/// Возвращает данные записей таблицы по условию.
		/// </summary>
		/// <param name="conditions">Условия фильтра.</param>
		/// <returns>Перечисление строк.</returns>
		public IEnumerable<IGenericWebContractTypeNameTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return GetRowsWhere<IGenericWebContractTypeNameTableItem>(GetRow, conditions);
		}

		#endregion
		
		#region Возвращение перечисления всех строк таблицы

		/// <summary>
		/// Возвращает данные всех записей таблицы.
		/// </summary>
		/// <returns>Перечисление всех строк.</returns>
		public IEnumerable<IGenericWebContractTypeNameTableItem> GetRows()
		{
			// Each enumerated record is wrapped in a new row object that reads from the table on
			// access.
			return GetRows(GetRow);
		}

		#endregion
		
		#region Обновление значений

		/// <summary>
		/// Обновляет значения указанной записи.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <param name="rowItem">Данные записи.</param>
		public void UpdateRow(int rowId, GenericWebContractTypeNameTableItem rowItem)
		{
			byte partId;
			int indexInPart;
			// An unknown row id throws before any column is touched, so the record stays
			// unchanged.
			if (!TryGetTableRow(rowId, out partId, out indexInPart))
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			UpdateRow(partId, indexInPart, rowItem);
		}

		/// <summary>
		/// Обновляет значения указанной записи.
		/// </summary>
		/// <param name="partId">Номер кластера.</param>
		/// <param name="inPartIndex">Номер записи внутри кластера.</param>
		/// <param name="rowItem">Данные записи.</param>
		private void UpdateRow(byte partId, int inPartIndex, GenericWebContractTypeNameTableItem rowItem)
		{
			if (rowItem == null)
				throw new ArgumentNullException("rowItem");
			// The stored value is copied back into rowItem, which then holds the interned string.
			rowItem.TypeNamespace = TypeNamespaceDataColumn.SetValue(partId, inPartIndex, rowItem.TypeNamespace);
			rowItem.TypeName = TypeNameDataColumn.SetValue(partId, inPartIndex, rowItem.TypeName);
			rowItem.ContractId = ContractIdDataColumn.SetValue(partId, inPartIndex, rowItem.ContractId);
		}

		#endregion

		#region Методы получения значений колонок

		/// <summary>
		/// Возвращает значение колонки 'Id'.
		/// </summary>
		internal int GetIdValue(byte partId, int inPartIndex)
		{
			return IdDataColumn.GetValue(partId, inPartIndex);
		}
		
		/// <summary>
		/// Возвращает значение колонки 'TypeNamespace'.
		/// </summary>
		internal string GetTypeNamespaceValue(byte partId, int inPartIndex)
		{
			return TypeNamespaceDataColumn.GetValue(partId, inPartIndex);
		}
		
		/// <summary>
		/// Возвращает значение колонки 'TypeName'.
		/// </summary>
		internal string GetTypeNameValue(byte partId, int inPartIndex)
		{
			return TypeNameDataColumn.GetValue(partId, inPartIndex);
		}
		
		/// <summary>
		/// Возвращает значение колонки 'ContractId'.
		/// </summary>
		internal int GetContractIdValue(byte partId, int inPartIndex)
		{
			return ContractIdDataColumn.GetValue(partId, inPartIndex);
		}
		#endregion

		#region Методы сохранения значений колонок

		/// <summary>
		/// Устанавливает значение колонки 'TypeNamespace'.
		/// </summary>
		public void SetTypeNamespaceValue(byte partId, int inPartIndex, string value)
		{
			TypeNamespaceDataColumn.SetValue(partId, inPartIndex, value);
		}
		
		/// <summary>
		/// Устанавливает значение колонки 'TypeName'.
		/// </summary>
		public void SetTypeNameValue(byte partId, int inPartIndex, string value)
		{
			TypeNameDataColumn.SetValue(partId, inPartIndex, value);
		}
		
		/// <summary>
		/// Устанавливает значение колонки 'ContractId'.
		/// </summary>
		public void SetContractIdValue(byte partId, int inPartIndex, int value)
		{
			ContractIdDataColumn.SetValue(partId, inPartIndex, value);
		}
		#endregion
		
		#region Вспомогательный класс записи таблицы

		/// <summary>
		/// Вспомогательный класс записи таблицы.
		/// </summary>
		private class GenericWebContractTypeNameTableItemRow : DatabaseDataRow, IGenericWebContractTypeNameTableItem
		{
			#region Поля

			private byte partId;
			private int inPartIndex;
			private GenericWebContractTypeNameTable table;
			#endregion

			#region Конструктор

			/// <summary>
			/// Создает объект.
			/// </summary>
			/// <param name="table">Таблица, содержащая данные записи.</param>
			/// <param name="partId">Номер кластера.</param>
			/// <param name="inPartIndex">Номер записи внутри кластера.</param>
			public GenericWebContractTypeNameTableItemRow(GenericWebContractTypeNameTable table, byte partId, int inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}
			#endregion

			#region Переопределение DatabaseDataRow

			protected override TableBase Table
			{
				get
				{
					return table;
				}
			}

			public override int TableRowId
			{
				get
				{
					// The row id is rebuilt from the part and index, so it matches the id that
					// TryGetRow and GetRow accept.
					return RowId.CreateTableRowId(partId, inPartIndex);
				}
			}
			#endregion

			#region Реализация IGenericWebContractTypeNameTableItem

			public int Id
			{
				get
				{
					return table.IdDataColumn.GetValue(partId, inPartIndex);
				}
			}

			public string TypeNamespace
			{
				get
				{
					return table.TypeNamespaceDataColumn.GetValue(partId, inPartIndex);
				}
			}

			public string TypeName
			{
				get
				{
					return table.TypeNameDataColumn.GetValue(partId, inPartIndex);
				}
			}

			public int ContractId
			{
				get
				{
					return table.ContractIdDataColumn.GetValue(partId, inPartIndex);
				}
			}
			#endregion
		}
		#endregion
	}
}
