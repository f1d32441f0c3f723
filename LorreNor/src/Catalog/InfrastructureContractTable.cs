using LorreNor.PygmyDatabase;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Table of infrastructure service contracts; catalog and domain ids are clustered references,
	/// and type ids refer to the type table.
	/// </summary>
	[Serializable]
	public sealed class InfrastructureContractTable : TableBase
	{
		#region Константы
		
		/// <summary>
		/// Имя таблицы.
		/// </summary>
		public static readonly string TableNameConstant = "InfrastructureContractTable"; 
		
		#endregion
		
		#region Класс Columns

		/// <summary>
		/// Класс, содержащий определения колонок таблицы.
		/// </summary>
		public class Columns
		{
			#region Определения колонок

			/// <summary>
			/// Колонка 'ContractId'.
			/// </summary>
			public static readonly ColumnInfo ContractIdColumn = new ColumnInfo(0, "ContractId", typeof(int), "RowId", "", "");

			/// <summary>
			/// Колонка 'CatalogId'.
			/// </summary>
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(int), "RowRef, Clustered", "", "CatalogTable.CatalogId");

			/// <summary>
			/// Колонка 'DomainId'.
			/// </summary>
			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(int), "RowRef, Clustered", "", "DomainTable.DomainId");

			/// <summary>
			/// Колонка 'Name'.
			/// </summary>
			public static readonly ColumnInfo NameColumn = new ColumnInfo(3, "Name", typeof(string), "InternString", "InfrastructureContractNameMap:CombinedMap", "");

			/// <summary>
			/// Колонка 'TypeId'.
			/// </summary>
			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(4, "TypeId", typeof(int), "RowRef", "", "TypeTable.TypeId");

			/// <summary>
			/// Колонка 'ImplementationTypeId'.
			/// </summary>
			public static readonly ColumnInfo ImplementationTypeIdColumn = new ColumnInfo(5, "ImplementationTypeId", typeof(int), "RowRef", "", "TypeTable.TypeId");

			/// <summary>
			/// Список определений колонок. Параметр конструктора таблицы.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[]
			{ 
				ContractIdColumn,
				CatalogIdColumn,
				DomainIdColumn,
				NameColumn,
				TypeIdColumn,
				ImplementationTypeIdColumn
			});
			#endregion 
		}
		#endregion
		
		#region Поля

		private IDataColumn<int> ContractIdDataColumn;
		
		private IDataColumn<int> CatalogIdDataColumn;
		
		private IDataColumn<int> DomainIdDataColumn;
		
		private IDataColumn<string> NameDataColumn;
		
		private IDataColumn<int> TypeIdDataColumn;
		
		private IDataColumn<int> ImplementationTypeIdDataColumn;
		#endregion

		#region Конструктор
		
		/// <summary>
		/// Создает объект таблицы.
		/// </summary>
		public InfrastructureContractTable()
			: base(TableNameConstant, Columns.Definitions)
		{
			SetOptions("");
#region Описания таблицы 
			
			// Property index 0 is what Description reads back.
			AddProperty<string>(0, "Description", "Таблица контрактов инфраструктурных сервисов обобщенной подсистемы.", "");
#endregion
#region Описания ключей и индексов 
			
			// The primary key is catalog, domain and name.
			AddKey("PKey", "", new KeyColumnInfo[]
			{ 
				new KeyColumnInfo(0, "CatalogId", ""), 
				new KeyColumnInfo(1, "DomainId", ""), 
				new KeyColumnInfo(2, "Name", "")
			});
			
			// A second unique key on domain and name alone means a name cannot repeat within a
			// domain even across catalogs, which is stricter than the primary key.
			AddKey("UqKey", "", new KeyColumnInfo[]
			{ 
				new KeyColumnInfo(0, "DomainId", ""), 
				new KeyColumnInfo(1, "Name", "")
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
			// The indices match the order in Columns.Definitions; keep the two in step.
			ContractIdDataColumn = (IDataColumn<int>)DataColumns[0];
			CatalogIdDataColumn = (IDataColumn<int>)DataColumns[1];
			DomainIdDataColumn = (IDataColumn<int>)DataColumns[2];
			NameDataColumn = (IDataColumn<string>)DataColumns[3];
			TypeIdDataColumn = (IDataColumn<int>)DataColumns[4];
			ImplementationTypeIdDataColumn = (IDataColumn<int>)DataColumns[5];
		}
		#endregion

		#region Интерфейс обращения к колонкам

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

		/// <summary>
		/// Колонка 'CatalogId'.
		/// </summary>
		public IColumn<int> CatalogIdColumn
		{
			get
			{
				return CatalogIdDataColumn;
			}
		}

		/// <summary>
		/// Колонка 'DomainId'.
		/// </summary>
		public IColumn<int> DomainIdColumn
		{
			get
			{
				return DomainIdDataColumn;
			}
		}

		/// <summary>
		/// Колонка 'Name'.
		/// </summary>
		public IColumn<string> NameColumn
		{
			get
			{
				return NameDataColumn;
			}
		}

		/// <summary>
		/// Колонка 'TypeId'.
		/// </summary>
		public IColumn<int> TypeIdColumn
		{
			get
			{
				return TypeIdDataColumn;
			}
		}

		/// <summary>
		/// Колонка 'ImplementationTypeId'.
		/// </summary>
		public IColumn<int> ImplementationTypeIdColumn
		{
			get
			{
				return ImplementationTypeIdDataColumn;
			}
		}

		#endregion

		#region Добавление данных таблицы

		/// <summary>
		/// Добавляет запись в таблицу.
		/// </summary>
		/// <param name="item">Содержит данные добавляемой записи.</param>
		public void AddRow(InfrastructureContractTableItem item)
		{
			if (item == null)
				throw new ArgumentNullException("item");
			// Columns are added in definition order within one add-row scope that ends the row
			// when disposed.
			using (IAddRowInfo row = BeginAddRow())
			{
				// The returned values are written back, so the item carries the assigned contract
				// id and the interned name afterwards.
				item.ContractId = ContractIdDataColumn.Add(row, item.ContractId);
				// Catalog and domain are marked Clustered, which may decide where the row is
				// placed, so they are given before the other columns.
				item.CatalogId = CatalogIdDataColumn.Add(row, item.CatalogId);
				item.DomainId = DomainIdDataColumn.Add(row, item.DomainId);
				item.Name = NameDataColumn.Add(row, item.Name);
				// Both TypeId and ImplementationTypeId refer to the type table; they may point to
				// the same type.
				item.TypeId = TypeIdDataColumn.Add(row, item.TypeId);
				item.ImplementationTypeId = ImplementationTypeIdDataColumn.Add(row, item.ImplementationTypeId);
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
		public bool TryGetRow(int rowId, out IInfrastructureContractTableItem row)
		{
			byte partId;
			int indexInPart;
			if (TryGetTableRow(rowId, out partId, out indexInPart))
			{
				// The row reads live values by part and index and does not take a snapshot.
				row = new InfrastructureContractTableItemRow(this, partId, indexInPart);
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
		public IInfrastructureContractTableItem GetRow(int rowId)
		{
			byte partId;
			int indexInPart;
			// An invalid id throws ArgumentException here, while TryGetRow returns false.
			if (!TryGetTableRow(rowId, out partId, out indexInPart))
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			return new InfrastructureContractTableItemRow(this, partId, indexInPart);
		}

		/// <summary>
		/// Получает данные строки
		/// </summary>
		/// <param name="partId">Номер кластера.</param>
		/// <param name="inPartIndex">Номер записи внутри кластера.</param>
		/// <returns>Строка.</returns>
		private IInfrastructureContractTableItem GetRow(byte partId, int inPartIndex)
		{
			return new InfrastructureContractTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Возвращает данные записей таблицы по условию.
		/// </summary>
		/// <typeparam name="TColumnType">Тип колонки.</typeparam>
		/// <param name="column">Колонка для фильтра.</param>
		/// <param name="value">Значения для фильтра.</param>
		/// <returns>Перечисление строк.</returns>
		public IEnumerable<IInfrastructureContractTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			// The matching itself happens in the base class helper.
			return GetRowsWhere<TColumnType, IInfrastructureContractTableItem>(GetRow, column, value);
		}

		/// <summary>
		/// Возвращает данные записей таблицы по условию.
		/// </summary>
		/// <param name="conditions">Условия фильтра.</param>
		/// <returns>Перечисление строк.</returns>
		public IEnumerable<IInfrastructureContractTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			return GetRowsWhere<IInfrastructureContractTableItem>(GetRow, conditions);
		}
		
		/// <summary>
		/// Возвращает данные записей таблицы по условию.
		/// </summary>
		/// <param name="conditions">Условия фильтра.</param>
		/// <returns>Перечисление строк.</returns>
		public IEnumerable<IInfrastructureContractTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return GetRowsWhere<IInfrastructureContractTableItem>(GetRow, conditions);
		}

		#endregion
		
		#region Возвращение перечисления всех строк таблицы

		/// <summary>
		/// Возвращает данные всех записей таблицы.
		/// </summary>
		/// <returns>Перечисление всех строк.</returns>
		public IEnumerable<IInfrastructureContractTableItem> GetRows()
		{
			return GetRows(GetRow);
		}

		#endregion
		
		#region Обновление значений

		/// <summary>
		/// Обновляет значения указанной записи.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <param name="rowItem">Данные записи.</param>
		public void UpdateRow(int rowId, InfrastructureContractTableItem rowItem)
		{
			byte partId;
			int indexInPart;
			// An unknown id throws before any column changes.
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
		private void UpdateRow(byte partId, int inPartIndex, InfrastructureContractTableItem rowItem)
		{
			if (rowItem == null)
				throw new ArgumentNullException("rowItem");
			// Columns are written one at a time, so a failure on a later column leaves Name
			// already changed.
			rowItem.Name = NameDataColumn.SetValue(partId, inPartIndex, rowItem.Name);
			rowItem.TypeId = TypeIdDataColumn.SetValue(partId, inPartIndex, rowItem.TypeId);
			rowItem.ImplementationTypeId = ImplementationTypeIdDataColumn.SetValue(partId, inPartIndex, rowItem.ImplementationTypeId);
		}

		#endregion

		#region Методы получения значений колонок

		/// <summary>
		/// Возвращает значение колонки 'ContractId'.
		/// </summary>
		internal int GetContractIdValue(byte partId, int inPartIndex)
		{
			return ContractIdDataColumn.GetValue(partId, inPartIndex);
		}
		
		/// <summary>
		/// Возвращает значение колонки 'CatalogId'.
		/// </summary>
		internal int GetCatalogIdValue(byte partId, int inPartIndex)
		{
			return CatalogIdDataColumn.GetValue(partId, inPartIndex);
		}
		
		/// <summary>
		/// Возвращает значение колонки 'DomainId'.
		/// </summary>
		internal int GetDomainIdValue(byte partId, int inPartIndex)
		{
			return DomainIdDataColumn.GetValue(partId, inPartIndex);
		}
		
		/// <summary>
		/// Возвращает значение колонки 'Name'.
		/// </summary>
		internal string GetNameValue(byte partId, int inPartIndex)
		{
			return NameDataColumn.GetValue(partId, inPartIndex);
		}
		
		/// <summary>
		/// Возвращает значение колонки 'TypeId'.
		/// </summary>
		internal int GetTypeIdValue(byte partId, int inPartIndex)
		{
			return TypeIdDataColumn.GetValue(partId, inPartIndex);
		}
		
		/// <summary>
		/// Возвращает значение колонки 'ImplementationTypeId'.
		/// </summary>
		internal int GetImplementationTypeIdValue(byte partId, int inPartIndex)
		{
			return ImplementationTypeIdDataColumn.GetValue(partId, inPartIndex);
		}
		#endregion

		#region Методы сохранения значений колонок

		/// <summary>
		/// Устанавливает значение колонки 'Name'.
		/// </summary>
		public void SetNameValue(byte partId, int inPartIndex, string value)
		{
			NameDataColumn.SetValue(partId, inPartIndex, value);
		}
		
		/// <summary>
		/// Устанавливает значение колонки 'TypeId'.
		/// </summary>
		public void SetTypeIdValue(byte partId, int inPartIndex, int value)
		{
			TypeIdDataColumn.SetValue(partId, inPartIndex, value);
		}
		
		/// <summary>
		/// Устанавливает значение колонки 'ImplementationTypeId'.
		/// </summary>
		public void SetImplementationTypeIdValue(byte partId, int inPartIndex, int value)
		{
			ImplementationTypeIdDataColumn.SetValue(partId, inPartIndex, value);
		}
		#endregion
		
		#region Вспомогательный класс записи таблицы

		/// <summary>
		/// Вспомогательный класс записи таблицы.
		/// </summary>
		private class InfrastructureContractTableItemRow : DatabaseDataRow, IInfrastructureContractTableItem
		{
			#region Поля

			private byte partId;
			private int inPartIndex;
			private InfrastructureContractTable table;
			#endregion

			#region Конструктор

			/// <summary>
			/// Создает объект.
			/// </summary>
			/// <param name="table">Таблица, содержащая данные записи.</param>
			/// <param name="partId">Номер кластера.</param>
			/// <param name="inPartIndex">Номер записи внутри кластера.</param>
			public InfrastructureContractTableItemRow(InfrastructureContractTable table, byte partId, int inPartIndex)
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
					// Rebuilds the same row id that GetRow accepts from the part and index.
					return RowId.CreateTableRowId(partId, inPartIndex);
				}
			}
			#endregion

			#region Реализация IInfrastructureContractTableItem

			public int ContractId
			{
				get
				{
					return table.ContractIdDataColumn.GetValue(partId, inPartIndex);
				}
			}

			public int CatalogId
			{
				get
				{
					return table.CatalogIdDataColumn.GetValue(partId, inPartIndex);
				}
			}

			public int DomainId
			{
				get
				{
					return table.DomainIdDataColumn.GetValue(partId, inPartIndex);
				}
			}

			public string Name
			{
				get
				{
					return table.NameDataColumn.GetValue(partId, inPartIndex);
				}
			}

			public int TypeId
			{
				get
				{
					return table.TypeIdDataColumn.GetValue(partId, inPartIndex);
				}
			}

			public int ImplementationTypeId
			{
				get
				{
					return table.ImplementationTypeIdDataColumn.GetValue(partId, inPartIndex);
				}
			}
			#endregion
		}
		#endregion
	}
}
