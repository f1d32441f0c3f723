using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Таблица счетчиков производительности.
	/// </summary>
	[Serializable]
	public sealed partial class PerformanceCounterTable : TableBase
	{
		/// <summary>
		/// The indexes read in Initialize must match the ordinals in Columns.Definitions;
		/// reordering either side breaks the casts or binds a field to the wrong column.
		/// </summary>
		private IDataColumn<int> CounterIdDataColumn;
		private IDataColumn<int> CatalogIdDataColumn;
		private IDataColumn<int> DomainIdDataColumn;
		private IDataColumn<string> TypeNamespaceDataColumn;
		private IDataColumn<string> DeclaringTypeNamesDataColumn;
		private IDataColumn<string> TypeNameDataColumn;
		private IDataColumn<int> TypeIdDataColumn;
		private IDataColumn<string> CounterNameDataColumn;
		private IDataColumn<int> LevelDataColumn;
		private IDataColumn<string> CategoryNameDataColumn;
		private IDataColumn<string> CategoryHelpDataColumn;
		private IDataColumn<string> CounterHelpDataColumn;
		private IDataColumn<int> CategoryTypeDataColumn;
		private IDataColumn<int> CounterTypeDataColumn;
		private IDataColumn<int> BaseCounterIdDataColumn;
		private IDataColumn<string> SettingsNameDataColumn;

		/// <summary>
		/// Конструктор.
		/// </summary>
		public PerformanceCounterTable()
			: base(TableNameConstant, Columns.Definitions)
		{
			this.SetOptions("");
			AddProperty(0, "Description", "Таблица счетчиков производительности.", "");
			// The primary key is composite, CatalogId first; the unique key below repeats it
			// without CatalogId, so a type within one domain may be catalogued only once.
			AddKey("PKey", "", new KeyColumnInfo(0, "CatalogId", ""),new KeyColumnInfo(1, "DomainId", ""),new KeyColumnInfo(2, "TypeNamespace", ""),new KeyColumnInfo(3, "DeclaringTypeNames", ""),new KeyColumnInfo(4, "TypeName", ""));
			AddKey("UqKey", "", new KeyColumnInfo(0, "DomainId", ""),new KeyColumnInfo(1, "TypeNamespace", ""),new KeyColumnInfo(2, "DeclaringTypeNames", ""),new KeyColumnInfo(3, "TypeName", ""));
			// A key over BaseCounterId alone means two counters may not name the same base
			// counter, as far as the key enforces uniqueness.
			AddKey("UqBaseKey", "", new KeyColumnInfo(0, "BaseCounterId", ""));
		}

		/// <summary>
		/// Описание таблицы.
		/// </summary>
		public String Description
		{
			get
			{
				// Property ordinal 0 is the one added in the constructor; the ordinals must stay
				// in step.
				return GetProperty<String>(0).Value;
			}
		}

		/// <summary>
		/// Инициализация.
		/// </summary>
		protected override void Initialize()
		{
			// Each cast assumes the column at that ordinal holds the matching type; a mismatch
			// fails here with InvalidCastException rather than at first use.
			this.CounterIdDataColumn = (IDataColumn<int>) this.DataColumns[0];
			this.CatalogIdDataColumn = (IDataColumn<int>) this.DataColumns[1];
			this.DomainIdDataColumn = (IDataColumn<int>) this.DataColumns[2];
			this.TypeNamespaceDataColumn = (IDataColumn<string>) this.DataColumns[3];
			this.DeclaringTypeNamesDataColumn = (IDataColumn<string>) this.DataColumns[4];
			this.TypeNameDataColumn = (IDataColumn<string>) this.DataColumns[5];
			this.TypeIdDataColumn = (IDataColumn<int>) this.DataColumns[6];
			this.CounterNameDataColumn = (IDataColumn<string>) this.DataColumns[7];
			this.LevelDataColumn = (IDataColumn<int>) this.DataColumns[8];
			this.CategoryNameDataColumn = (IDataColumn<string>) this.DataColumns[9];
			this.CategoryHelpDataColumn = (IDataColumn<string>) this.DataColumns[10];
			this.CounterHelpDataColumn = (IDataColumn<string>) this.DataColumns[11];
			this.CategoryTypeDataColumn = (IDataColumn<int>) this.DataColumns[12];
			this.CounterTypeDataColumn = (IDataColumn<int>) this.DataColumns[13];
			this.BaseCounterIdDataColumn = (IDataColumn<int>) this.DataColumns[14];
			this.SettingsNameDataColumn = (IDataColumn<string>) this.DataColumns[15];
		}

		/// <summary>
		/// Имя столбца с идентификатором счетчика.
		/// </summary>
		public IColumn<int> CounterIdColumn
		{
			get
			{
				return this.CounterIdDataColumn;
			}
		}

		/// <summary>
		/// Имя столбца с идентификатором каталога.
		/// </summary>
		public IColumn<int> CatalogIdColumn
		{
			get
			{
				return this.CatalogIdDataColumn;
			}
		}

		/// <summary>
		/// Имя столбца с идентификатором домена.
		/// </summary>
		public IColumn<int> DomainIdColumn
		{
			get
			{
				return this.DomainIdDataColumn;
			}
		}

		/// <summary>
		/// Имя столбца с пространством имен типа ассоциированного со счетчиком.
		/// </summary>
		public IColumn<string> TypeNamespaceColumn
		{
			get
			{
				return this.TypeNamespaceDataColumn;
			}
		}

		/// <summary>
		/// Имя столбца с именами объявляющих типов.
		/// </summary>
		public IColumn<string> DeclaringTypeNamesColumn
		{
			get
			{
				return this.DeclaringTypeNamesDataColumn;
			}
		}

		/// <summary>
		/// Имя столбца с именем типа ассоциированного со счетчиком.
		/// </summary>
		public IColumn<string> TypeNameColumn
		{
			get
			{
				return this.TypeNameDataColumn;
			}
		}

		/// <summary>
		/// Имя столбца с идентификатором типа ассоциированного со счетчиком.
		/// </summary>
		public IColumn<int> TypeIdColumn
		{
			get
			{
				return this.TypeIdDataColumn;
			}
		}

		/// <summary>
		/// Имя столбца с именем счетчика.
		/// </summary>
		public IColumn<string> CounterNameColumn
		{
			get
			{
				return this.CounterNameDataColumn;
			}
		}

		/// <summary>
		/// Имя столбца с уровнем категории счетчика.
		/// </summary>
		public IColumn<int> LevelColumn
		{
			get
			{
				return this.LevelDataColumn;
			}
		}

		/// <summary>
		/// Имя столбца с именем категории счетчика.
		/// </summary>
		public IColumn<string> CategoryNameColumn
		{
			get
			{
				return this.CategoryNameDataColumn;
			}
		}

		/// <summary>
		/// Имя столбца с описанием категории.
		/// </summary>
		public IColumn<string> CategoryHelpColumn
		{
			get
			{
				return this.CategoryHelpDataColumn;
			}
		}

		/// <summary>
		/// Имя столбца с описанием счетчика.
		/// </summary>
		public IColumn<string> CounterHelpColumn
		{
			get
			{
				return this.CounterHelpDataColumn;
			}
		}

		/// <summary>
		/// Имя столбца с типом категории.
		/// </summary>
		public IColumn<int> CategoryTypeColumn
		{
			get
			{
				return this.CategoryTypeDataColumn;
			}
		}

		/// <summary>
		/// Имя столбца с типом счетчика.
		/// </summary>
		public IColumn<int> CounterTypeColumn
		{
			get
			{
				return this.CounterTypeDataColumn;
			}
		}

		/// <summary>
		/// Имя столбца с счетчиком, используемым для подсчета данных.
		/// </summary>
		public IColumn<int> BaseCounterIdColumn
		{
			get
			{
				return this.BaseCounterIdDataColumn;
			}
		}

		/// <summary>
		/// Имя столбца с именем параметров подсчета.
		/// </summary>
		public IColumn<string> SettingsNameColumn
		{
			get
			{
				return this.SettingsNameDataColumn;
			}
		}

		/// <summary>
		/// Добавление строки в таблицу.
		/// </summary>
		/// <param name="item">Элемент таблицы.</param>
		public void AddRow(PerformanceCounterTableItem item)
		{
			if (item == null) throw new ArgumentNullException("item");
			// All sixteen columns must be written inside one add scope, in ordinal order, so the
			// row is complete when the scope is disposed.
			using (IAddRowInfo info = BeginAddRow())
			{
				// Each Add returns the stored value, which is written back into the item, so after
				// the call the item reflects what the table holds, including any value the column
				// assigned or interned.
				item.CounterId = this.CounterIdDataColumn.Add(info, item.CounterId);
				item.CatalogId = this.CatalogIdDataColumn.Add(info, item.CatalogId);
				item.DomainId = this.DomainIdDataColumn.Add(info, item.DomainId);
				item.TypeNamespace = this.TypeNamespaceDataColumn.Add(info, item.TypeNamespace);
				item.DeclaringTypeNames = this.DeclaringTypeNamesDataColumn.Add(info, item.DeclaringTypeNames);
				item.TypeName = this.TypeNameDataColumn.Add(info, item.TypeName);
				item.TypeId = this.TypeIdDataColumn.Add(info, item.TypeId);
				item.CounterName = this.CounterNameDataColumn.Add(info, item.CounterName);
				item.Level = this.LevelDataColumn.Add(info, item.Level);
				item.CategoryName = this.CategoryNameDataColumn.Add(info, item.CategoryName);
				item.CategoryHelp = this.CategoryHelpDataColumn.Add(info, item.CategoryHelp);
				item.CounterHelp = this.CounterHelpDataColumn.Add(info, item.CounterHelp);
				item.CategoryType = this.CategoryTypeDataColumn.Add(info, item.CategoryType);
				item.CounterType = this.CounterTypeDataColumn.Add(info, item.CounterType);
				item.BaseCounterId = this.BaseCounterIdDataColumn.Add(info, item.BaseCounterId);
				item.SettingsName = this.SettingsNameDataColumn.Add(info, item.SettingsName);
			}
		}

		/// <summary>
		/// Получить строку по идентификатору записи.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <param name="row">Строка таблицы.</param>
		/// <returns>Строка получена.</returns>
		public bool TryGetRow(int rowId, out IPerformanceCounterTableItem row)
		{
			byte partId;
			int inPartIndex;
			// A row id packs a part number and an index within that part; the returned view reads
			// live values by those two coordinates and copies nothing.
			if (TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new PerformanceCounterTableItemRow(this, partId, inPartIndex);
				return true;
			}
			row = null;
			return false;
		}

		/// <summary>
		/// Получить строку по идентификатору записи.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <returns>Строка таблицы.</returns>
		public IPerformanceCounterTableItem GetRow(int rowId)
		{
			byte partId;
			int inPartIndex;
			// Unlike TryGetRow, an unknown id is an error here, reported with the id in diagnostic
			// form.
			if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			return new PerformanceCounterTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Method-group target for the base enumeration helpers, which yield rows as part and index
		/// pairs.
		/// </summary>
		private IPerformanceCounterTableItem GetRow(byte partId, int inPartIndex)
		{
			return new PerformanceCounterTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Получить строки по условию.
		/// </summary>
		/// <typeparam name="TColumnType">Тип столбца таблицы.</typeparam>
		/// <param name="column">Столбец таблицы.</param>
		/// <param name="value">Значение признака отбора строк.</param>
		/// <returns>Список строк.</returns>
		public IEnumerable<IPerformanceCounterTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			// Rows are built lazily as views, so later updates to the table show through rows
			// already returned.
			return GetRowsWhere<TColumnType, IPerformanceCounterTableItem>(GetRow, column, value);
		}
		
		/// <summary>
		/// Получить строки по условию.
		/// </summary>
		/// <param name="conditions">Условия выборки.</param>
		/// <returns>Строки таблицы.</returns>
		public IEnumerable<IPerformanceCounterTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			return GetRowsWhere<IPerformanceCounterTableItem>(GetRow, conditions);
		}

		/// <summary>
		/// Получить строки по условию.
		/// </summary>
		/// <param name="conditions">Условия выборки.</param>
		/// <returns>Строки таблицы.</returns>
		public IEnumerable<IPerformanceCounterTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return GetRowsWhere<IPerformanceCounterTableItem>(GetRow, conditions);
		}

		/// <summary>
		/// Получить строки.
		/// </summary>
		/// <returns>Список строк.</returns>
		public IEnumerable<IPerformanceCounterTableItem> GetRows()
		{
			return GetRows<IPerformanceCounterTableItem>(GetRow);
		}

		/// <summary>
		/// Изменить объект хранения по идентификатору записи.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <param name="rowItem">Объект хранения таблицы.</param>
		public void UpdateRow(int rowId, PerformanceCounterTableItem rowItem)
		{
			byte partId;
			int inPartIndex;
			if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			UpdateRow(partId, inPartIndex, rowItem);
		}

		/// <summary>
		/// Only TypeName, CounterName, CategoryHelp, CounterHelp and BaseCounterId change; key and
		/// clustered columns keep their values, whatever the item holds for them.
		/// </summary>
		private void UpdateRow(byte partId, int inPartIndex, PerformanceCounterTableItem rowItem)
		{
			// The null check sits here, after the row lookup, so a bad row id is reported before a
			// null item.
			if (rowItem == null) throw new ArgumentNullException("rowItem");
			// As in AddRow, each stored value is written back into the item.
			rowItem.TypeName = this.TypeNameDataColumn.SetValue(partId, inPartIndex, rowItem.TypeName);
			rowItem.CounterName = this.CounterNameDataColumn.SetValue(partId, inPartIndex, rowItem.CounterName);
			rowItem.CategoryHelp = this.CategoryHelpDataColumn.SetValue(partId, inPartIndex, rowItem.CategoryHelp);
			rowItem.CounterHelp = this.CounterHelpDataColumn.SetValue(partId, inPartIndex, rowItem.CounterHelp);
			rowItem.BaseCounterId = this.BaseCounterIdDataColumn.SetValue(partId, inPartIndex, rowItem.BaseCounterId);
		}

		/// <summary>
		/// Direct column reads for code in the same assembly, without creating a row view.
		/// </summary>
		internal int GetCounterIdValue(byte partId, int inPartIndex)
		{
			return this.CounterIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetCatalogIdValue(byte partId, int inPartIndex)
		{
			return this.CatalogIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetDomainIdValue(byte partId, int inPartIndex)
		{
			return this.DomainIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetTypeNamespaceValue(byte partId, int inPartIndex)
		{
			return this.TypeNamespaceDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetDeclaringTypeNamesValue(byte partId, int inPartIndex)
		{
			return this.DeclaringTypeNamesDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetTypeNameValue(byte partId, int inPartIndex)
		{
			return this.TypeNameDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetTypeIdValue(byte partId, int inPartIndex)
		{
			return this.TypeIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetCounterNameValue(byte partId, int inPartIndex)
		{
			return this.CounterNameDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetLevelValue(byte partId, int inPartIndex)
		{
			return this.LevelDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetCategoryNameValue(byte partId, int inPartIndex)
		{
			return this.CategoryNameDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetCategoryHelpValue(byte partId, int inPartIndex)
		{
			return this.CategoryHelpDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetCounterHelpValue(byte partId, int inPartIndex)
		{
			return this.CounterHelpDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetCategoryTypeValue(byte partId, int inPartIndex)
		{
			return this.CategoryTypeDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetCounterTypeValue(byte partId, int inPartIndex)
		{
			return this.CounterTypeDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetBaseCounterIdValue(byte partId, int inPartIndex)
		{
			return this.BaseCounterIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetSettingsNameValue(byte partId, int inPartIndex)
		{
			return this.SettingsNameDataColumn.GetValue(partId, inPartIndex);
		}


		/// <summary>
		/// Установить значение столбца "TypeName".
		/// </summary>
		/// <param name="partId">Текущий номер части таблицы.</param>
		/// <param name="inPartIndex">Номер строки в части таблицы.</param>
		/// <param name="value">Значение.</param>
		public void SetTypeNameValue(byte partId, int inPartIndex, String value)
		{
			// No row-id check is made; the caller must pass coordinates of an existing row.
			this.TypeNameDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Установить значение столбца "CounterName".
		/// </summary>
		/// <param name="partId">Текущий номер части таблицы.</param>
		/// <param name="inPartIndex">Номер строки в части таблицы.</param>
		/// <param name="value">Значение.</param>
		public void SetCounterNameValue(byte partId, int inPartIndex, String value)
		{
			this.CounterNameDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Установить значение столбца "CategoryHelp".
		/// </summary>
		/// <param name="partId">Текущий номер части таблицы.</param>
		/// <param name="inPartIndex">Номер строки в части таблицы.</param>
		/// <param name="value">Значение.</param>
		public void SetCategoryHelpValue(byte partId, int inPartIndex, String value)
		{
			this.CategoryHelpDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Установить значение столбца "CounterHelp".
		/// </summary>
		/// <param name="partId">Текущий номер части таблицы.</param>
		/// <param name="inPartIndex">Номер строки в части таблицы.</param>
		/// <param name="value">Значение.</param>
		public void SetCounterHelpValue(byte partId, int inPartIndex, String value)
		{
			this.CounterHelpDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Установить значение столбца "BaseCounterId".
		/// </summary>
		/// <param name="partId">Текущий номер части таблицы.</param>
		/// <param name="inPartIndex">Номер строки в части таблицы.</param>
		/// <param name="value">Значение.</param>
		public void SetBaseCounterIdValue(byte partId, int inPartIndex, Int32 value)
		{
			this.BaseCounterIdDataColumn.SetValue(partId, inPartIndex, value);
		}
	}
}
