using LorreNor.PygmyDatabase;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Интерфейс для взаимодействия с записями в таблице <see cref="StrategyChainTable"/>.
    /// </summary>
    public partial interface IStrategyChainTableItem
    {
        #region StrategyChainId

        /// <summary>
        /// Получает или задает значение колонки <see cref="StrategyChainTable.Columns.StrategyChainIdColumn"/> для текущей записи.
        /// </summary>
        int StrategyChainId
        {
            get;
        }

        #endregion

        #region CatalogId

        /// <summary>
        /// Получает или задает значение колонки <see cref="StrategyChainTable.Columns.CatalogIdColumn"/> для текущей записи.
        /// </summary>
        int CatalogId
        {
            get;
        }

        #endregion

        #region DomainId

        /// <summary>
        /// Получает или задает значение колонки <see cref="StrategyChainTable.Columns.DomainIdColumn"/> для текущей записи.
        /// </summary>
        int DomainId
        {
            get;
        }

        #endregion

        #region ConfigurationName

        /// <summary>
        /// Получает или задает значение колонки <see cref="StrategyChainTable.Columns.ConfigurationNameColumn"/> для текущей записи.
        /// </summary>
        string ConfigurationName
        {
            get;
        }

        #endregion

        #region ChainName

        /// <summary>
        /// Получает или задает значение колонки <see cref="StrategyChainTable.Columns.ChainNameColumn"/> для текущей записи.
        /// </summary>
        string ChainName
        {
            get;
        }

        #endregion

        #region ConfigurationId

        /// <summary>
        /// Получает или задает значение колонки <see cref="StrategyChainTable.Columns.ConfigurationIdColumn"/> для текущей записи.
        /// </summary>
        int ConfigurationId
        {
            get;
        }

        #endregion

        #region SectionName

        /// <summary>
        /// Получает или задает значение колонки <see cref="StrategyChainTable.Columns.SectionNameColumn"/> для текущей записи.
        /// </summary>
        string SectionName
        {
            get;
        }

        #endregion
    }

    /// <summary>
    /// Объект записи из таблицы <see cref="StrategyChainTable"/>.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class StrategyChainTableItem
    {


        #region StrategyChainId

        /// <summary>
        /// Получает или задает значение колонки <see cref="StrategyChainTable.Columns.StrategyChainIdColumn"/> для элемента.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int StrategyChainId
        {
            get;
            set;
        }

        #endregion

        #region CatalogId

        /// <summary>
        /// Получает или задает значение колонки <see cref="StrategyChainTable.Columns.CatalogIdColumn"/> для элемента.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int CatalogId
        {
            get;
            set;
        }

        #endregion

        #region DomainId

        /// <summary>
        /// Получает или задает значение колонки <see cref="StrategyChainTable.Columns.DomainIdColumn"/> для элемента.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int DomainId
        {
            get;
            set;
        }

        #endregion

        #region ConfigurationName

        /// <summary>
        /// Получает или задает значение колонки <see cref="StrategyChainTable.Columns.ConfigurationNameColumn"/> для элемента.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ConfigurationName
        {
            get;
            set;
        }

        #endregion

        #region ChainName

        /// <summary>
        /// Получает или задает значение колонки <see cref="StrategyChainTable.Columns.ChainNameColumn"/> для элемента.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ChainName
        {
            get;
            set;
        }

        #endregion

        #region ConfigurationId

        /// <summary>
        /// Получает или задает значение колонки <see cref="StrategyChainTable.Columns.ConfigurationIdColumn"/> для элемента.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int ConfigurationId
        {
            get;
            set;
        }

        #endregion

        #region SectionName

        /// <summary>
        /// Получает или задает значение колонки <see cref="StrategyChainTable.Columns.SectionNameColumn"/> для элемента.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SectionName
        {
            get;
            set;
        }

        #endregion

    }

    /// <summary>
    /// Таблица цепочек стратегий.
    /// </summary>
	[Serializable]
    public sealed partial class StrategyChainTable : TableBase
    {
        /// <summary>
        /// Содержит определение типов колонок для <see cref="StrategyChainTable"/>.
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Инициализирует новый экземпляр класса <see cref="StrategyChainTable.Columns"/>.
            /// </summary>
            public Columns() { }

			#region StrategyChainId

			/// <summary>
			/// Обозначает колонку StrategyChainId.
			/// Свойства:
			/// - Тип: int
			/// - RowId.
			/// </summary>
			public static readonly ColumnInfo StrategyChainIdColumn = new ColumnInfo(0, "StrategyChainId", typeof(int), "RowId", "", "");

			#endregion

			#region CatalogId

			/// <summary>
			/// Обозначает колонку CatalogId.
			/// Свойства:
			/// - Тип: int
			/// - RowRef, Clustered: CatalogTable.CatalogId.
			/// </summary>
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(int), "RowRef, Clustered", "", "CatalogTable.CatalogId");

			#endregion

			#region DomainId

			/// <summary>
			/// Обозначает колонку DomainId.
			/// Свойства:
			/// - Тип: int
			/// - RowRef, Clustered: DomainTable.DomainId.
			/// </summary>
			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(int), "RowRef, Clustered", "", "DomainTable.DomainId");

			#endregion

			#region ConfigurationName

			/// <summary>
			/// Обозначает колонку ConfigurationName.
			/// Свойства:
			/// - Тип: string
			/// - Clustered: ConfigurationNameMap:CombinedMap.
			/// </summary>
			public static readonly ColumnInfo ConfigurationNameColumn = new ColumnInfo(3, "ConfigurationName", typeof(string), "Clustered", "ConfigurationNameMap:CombinedMap", "");

			#endregion

			#region ChainName

			/// <summary>
			/// Обозначает колонку ChainName.
			/// Свойства:
			/// - Тип: string
			/// - ChainNameMap:CombinedMap.
			/// </summary>
			public static readonly ColumnInfo ChainNameColumn = new ColumnInfo(4, "ChainName", typeof(string), "", "ChainNameMap:CombinedMap", "");

			#endregion

			#region ConfigurationId

			/// <summary>
			/// Обозначает колонку ConfigurationId.
			/// Свойства:
			/// - Тип: int
			/// - RowRef, Clustered: ConfigurationTable.ConfigurationId.
			/// </summary>
			public static readonly ColumnInfo ConfigurationIdColumn = new ColumnInfo(5, "ConfigurationId", typeof(int), "RowRef, Clustered", "", "ConfigurationTable.ConfigurationId");

			#endregion

			#region SectionName

			/// <summary>
			/// Обозначает колонку SectionName.
			/// Свойства:
			/// - Тип: string
			/// - Clustered: SectionNameMap:OrdinalMap.
			/// </summary>
			public static readonly ColumnInfo SectionNameColumn = new ColumnInfo(6, "SectionName", typeof(string), "Clustered", "SectionNameMap:OrdinalMap", "");

			#endregion
		
            /// <summary>
            /// Возвращает определения колонок.
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[] { StrategyChainIdColumn, CatalogIdColumn, DomainIdColumn, ConfigurationNameColumn, ChainNameColumn, ConfigurationIdColumn, SectionNameColumn });
        }

		#region StrategyChainId

		private IDataColumn<int> StrategyChainIdDataColumn;

		#endregion

		#region CatalogId

		private IDataColumn<int> CatalogIdDataColumn;

		#endregion

		#region DomainId

		private IDataColumn<int> DomainIdDataColumn;

		#endregion

		#region ConfigurationName

		private IDataColumn<string> ConfigurationNameDataColumn;

		#endregion

		#region ChainName

		private IDataColumn<string> ChainNameDataColumn;

		#endregion

		#region ConfigurationId

		private IDataColumn<int> ConfigurationIdDataColumn;

		#endregion

		#region SectionName

		private IDataColumn<string> SectionNameDataColumn;

		#endregion

        /// <summary>
        /// Обозначает имя таблицы.
        /// </summary>
        public static readonly string TableNameConstant = "StrategyChainTable";

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="StrategyChainTable">таблицы</see> без столбцов первичного ключа.
        /// </summary>
        public StrategyChainTable()
            : base(TableNameConstant, Columns.Definitions)
        {
            // Options are set before properties and keys so they are in place when the table is
            // described; an empty string passes no options.
            SetOptions("");
            AddProperty(0, "Description", "Таблица цепочек стратегий.", "");
            // The primary key is CatalogId, DomainId, ConfigurationName and ChainName, in that
            // order; the KeyColumnInfo ordinals 0 to 3 give the position within the key, not the
            // column index.
            AddKey("PKey", "", new KeyColumnInfo(0, "CatalogId", ""), new KeyColumnInfo(1, "DomainId", ""), new KeyColumnInfo(2, "ConfigurationName", ""), new KeyColumnInfo(3, "ChainName", ""));
            // The unique key drops CatalogId, so a given DomainId, ConfigurationName and ChainName
            // may appear only once across all catalogues, not just within one.
            AddKey("UqKey", "", new KeyColumnInfo(0, "DomainId", ""), new KeyColumnInfo(1, "ConfigurationName", ""), new KeyColumnInfo(2, "ChainName", ""));
        }

        /// <summary>
        /// Получает значение <see cref="TableBase.Properties">таблицы</see> с идентификатором равным <see langword="0"/> типа <see cref="string"/>.
        /// </summary>
        public string Description
        {
            get { return GetProperty<string>(0).Value; }
        }

        /// <summary>
        /// Binds the typed column fields from DataColumns. Every accessor, AddRow and UpdateRow use
        /// these fields, so they stay null until the base class has run this.
        /// </summary>
        protected override void Initialize()
        {
			#region StrategyChainId

			// The casts follow the ordinals in Columns.Definitions: index 0 is StrategyChainId as
			// int, and so on up to index 6, SectionName as string. Reordering Definitions without
			// changing these indices makes the casts fail or bind the wrong column.
			this.StrategyChainIdDataColumn = (IDataColumn<int>)DataColumns[0];

			#endregion

			#region CatalogId

			this.CatalogIdDataColumn = (IDataColumn<int>)DataColumns[1];

			#endregion

			#region DomainId

			this.DomainIdDataColumn = (IDataColumn<int>)DataColumns[2];

			#endregion

			#region ConfigurationName

			this.ConfigurationNameDataColumn = (IDataColumn<string>)DataColumns[3];

			#endregion

			#region ChainName

			this.ChainNameDataColumn = (IDataColumn<string>)DataColumns[4];

			#endregion

			#region ConfigurationId

			this.ConfigurationIdDataColumn = (IDataColumn<int>)DataColumns[5];

			#endregion

			#region SectionName

			this.SectionNameDataColumn = (IDataColumn<string>)DataColumns[6];

			#endregion
    
        }

		#region StrategyChainIdColumn

		/// <summary>
		/// Exposes the column as IColumn for GetRowsWhere filters; it is null until Initialize has
		/// run.
		/// </summary>
		public IColumn<int> StrategyChainIdColumn
		{
			get { return StrategyChainIdDataColumn; }
		}

		#endregion

		#region CatalogIdColumn

		public IColumn<int> CatalogIdColumn
		{
			get { return CatalogIdDataColumn; }
		}

		#endregion

		#region DomainIdColumn

		public IColumn<int> DomainIdColumn
		{
			get { return DomainIdDataColumn; }
		}

		#endregion

		#region ConfigurationNameColumn

		public IColumn<string> ConfigurationNameColumn
		{
			get { return ConfigurationNameDataColumn; }
		}

		#endregion

		#region ChainNameColumn

		public IColumn<string> ChainNameColumn
		{
			get { return ChainNameDataColumn; }
		}

		#endregion

		#region ConfigurationIdColumn

		public IColumn<int> ConfigurationIdColumn
		{
			get { return ConfigurationIdDataColumn; }
		}

		#endregion

		#region SectionNameColumn

		public IColumn<string> SectionNameColumn
		{
			get { return SectionNameDataColumn; }
		}

		#endregion


        #region Строки таблицы
      
        #region AddRow

		/// <summary>
        /// Добавить строку в таблицу.
        /// </summary>
        /// <param name="item"><see cref="StrategyChainTableItem"/> содержащий значения добавляемой записи.</param>
		public void AddRow(StrategyChainTableItem item)
        {
            // A null item throws before BeginAddRow, so no row is started.
            if(item == null)
                throw new ArgumentNullException("item");
            // Each value is added within one addRowInfo scope, which is disposed when the block
            // ends; values are passed in Definitions order.
            using(var addRowInfo = BeginAddRow())
            {
				// Each Add returns the value actually stored and writes it back into the item, so
				// after the call the item holds what the table kept, for example the assigned
				// StrategyChainId.
				item.StrategyChainId = StrategyChainIdDataColumn.Add(addRowInfo, item.StrategyChainId);
				item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
				item.DomainId = DomainIdDataColumn.Add(addRowInfo, item.DomainId);
				item.ConfigurationName = ConfigurationNameDataColumn.Add(addRowInfo, item.ConfigurationName);
				item.ChainName = ChainNameDataColumn.Add(addRowInfo, item.ChainName);
				item.ConfigurationId = ConfigurationIdDataColumn.Add(addRowInfo, item.ConfigurationId);
				item.SectionName = SectionNameDataColumn.Add(addRowInfo, item.SectionName);
            }
            return;
		}

		#endregion

		#region TryGetRow

        /// <summary>
        /// A live view of one row: it stores only the part id and the index within the part, and
        /// reads each column on every property access, so it shows later changes to that row rather
        /// than a snapshot.
        /// </summary>
        private class StrategyChainTableItemRow : DatabaseDataRow, IStrategyChainTableItem
        {
            private byte partId;	
            private int inPartIndex;
            private StrategyChainTable table;
            public StrategyChainTableItemRow(StrategyChainTable table, byte partId, int inPartIndex)
            {
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

            protected override TableBase Table
            {
                get { return table; }
            }

            public override int TableRowId
            {
                // The external row id is rebuilt from the part id and the in-part index, the
                // reverse of TryGetTableRow.
                get { return RowId.CreateTableRowId(partId, inPartIndex); }
            }

            #region StrategyChainId

			public int StrategyChainId
			{
				get { return table.StrategyChainIdDataColumn.GetValue(partId, inPartIndex); }
			}
			#endregion

            #region CatalogId

			public int CatalogId
			{
				get { return table.CatalogIdDataColumn.GetValue(partId, inPartIndex); }
			}
			#endregion

            #region DomainId

			public int DomainId
			{
				get { return table.DomainIdDataColumn.GetValue(partId, inPartIndex); }
			}
			#endregion

            #region ConfigurationName

			public string ConfigurationName
			{
				get { return table.ConfigurationNameDataColumn.GetValue(partId, inPartIndex); }
			}
			#endregion

            #region ChainName

			public string ChainName
			{
				get { return table.ChainNameDataColumn.GetValue(partId, inPartIndex); }
			}
			#endregion

            #region ConfigurationId

			public int ConfigurationId
			{
				get { return table.ConfigurationIdDataColumn.GetValue(partId, inPartIndex); }
			}
			#endregion

            #region SectionName

			public string SectionName
			{
				get { return table.SectionNameDataColumn.GetValue(partId, inPartIndex); }
			}
			#endregion
        }

		/// <summary>
        /// Пытается вернуть объект <see cref="IStrategyChainTableItem"/> для записи с идентификатором <paramref name="rowId"/>.
        /// </summary>
        /// <param name="rowId">Идентификатор записи.</param>
        /// <param name="row">При успешном выполнении содержит объект <see cref="IStrategyChainTableItem"/> для записи с идентификатором <paramref name="rowId"/>, иначе <c>null</c>.</param>
        /// <returns><c>true</c>, если запись найдена в таблице, иначе <c>false</c>.</returns>
        public bool TryGetRow(int rowId, out IStrategyChainTableItem row)
        {
            byte _partId;
            int _inPartIndex;
            // An id that TryGetTableRow does not resolve gives false and a null row instead of an
            // exception.
            if (TryGetTableRow(rowId, out _partId, out _inPartIndex))
            {
                row = new StrategyChainTableItemRow(this, _partId, _inPartIndex);
                return true;
            }
            row = null;
            return false;
		}

        /// <summary>
        /// Возвращает объект <see cref="IStrategyChainTableItem"/> для записи с идентификатором <paramref name="rowId"/>.
        /// </summary>
        /// <param name="rowId">Идентификатор записи.</param>
        /// <returns>Объект <see cref="IStrategyChainTableItem"/> для записи с идентификатором <paramref name="rowId"/>.</returns>
        public IStrategyChainTableItem GetRow(int rowId)
        {
            byte _partId;
            int _inPartIndex;
            // Unlike TryGetRow, an unknown id throws ArgumentException, and
            // RowId.ToDiagnosticString renders the id in the message.
            if (!TryGetTableRow(rowId, out _partId, out _inPartIndex))
                throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            return new StrategyChainTableItemRow(this, _partId, _inPartIndex);
        }

        /// <summary>
        /// Row factory passed to the base GetRows and GetRowsWhere helpers, which already hold the
        /// part id and index, so no id lookup is repeated.
        /// </summary>
        private IStrategyChainTableItem GetRow(byte partId, int inPartIndex)
        {
            return new StrategyChainTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Создает перечисление объектов <see cref="IStrategyChainTableItem"/>, соответствующих записям, для которых значение колонки <paramref name="column"/> равно значению <paramref name="value"/>.
        /// </summary>
        /// <typeparam name="TColumnType"></typeparam><param name="column">Колонка отбора записей.</param><param name="value">Значение отбора записей.</param>
        /// <returns>Перечисление <see cref="IStrategyChainTableItem"/>, соответствующих записям, для которых значение колонки <paramref name="column"/> равно значению <paramref name="value"/>.</returns>
        public IEnumerable<IStrategyChainTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            // The column must be one of this table's IColumn properties; TColumnType has to match
            // that column's element type.
            return GetRowsWhere<TColumnType, IStrategyChainTableItem>(GetRow, column, value);
        }

        /// <summary>
        /// Создает перечисление объектов <see cref="IStrategyChainTableItem"/>, соответствующих записям, удовлетворяющих условиям <paramref name="conditions"/>.
        /// </summary>
        /// <param name="conditions">Набор условий.</param>
        /// <returns>Перечисление объектов <see cref="IStrategyChainTableItem"/>, соответствующих записям, удовлетворяющих условиям <paramref name="conditions"/>.</returns>
        public IEnumerable<IStrategyChainTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            return GetRowsWhere<IStrategyChainTableItem>(GetRow, conditions);
        }

        /// <summary>
        /// Создает перечисление объектов <see cref="IStrategyChainTableItem"/>, соответствующих записям, удовлетворяющих условиям <paramref name="conditions"/>.
        /// </summary>
        /// <param name="conditions">Набор условий.</param>
        /// <returns>Перечисление объектов <see cref="IStrategyChainTableItem"/>, соответствующих записям, удовлетворяющих условиям <paramref name="conditions"/>.</returns>
        public IEnumerable<IStrategyChainTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            return GetRowsWhere<IStrategyChainTableItem>(GetRow, conditions);
        }

        /// <summary>
        /// Создает перечисление объектов <see cref="IStrategyChainTableItem"/> удовлетворяющих условиям фильра таблицы.
        /// </summary>
        /// <returns>Перечисление объектов <see cref="IStrategyChainTableItem"/> удовлетворяющих условиям фильра таблицы.</returns>
        public IEnumerable<IStrategyChainTableItem> GetRows()
        {
            // Returns rows that pass the table's filter conditions, not necessarily every stored
            // row.
            return GetRows<IStrategyChainTableItem>(GetRow);
		}

		#endregion

		#region UpdateRow

		/// <summary>
        /// Обновить запись.
        /// </summary>
        /// <param name="rowId">Идентификатор обновляемой записи.</param>
        /// <param name="rowItem"><see cref="StrategyChainTableItem"/> содержащий новые значения.</param>
        public void UpdateRow(int rowId, StrategyChainTableItem rowItem)
        {
            byte _partId;
            int _inPartIndex;
            // The id is checked before rowItem, so an unknown id throws ArgumentException even
            // when rowItem is null.
            if (!TryGetTableRow(rowId, out _partId, out _inPartIndex))
                throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            UpdateRow(_partId, _inPartIndex, rowItem);
        }

        /// <summary>
        /// Only ChainName is written; every other field of rowItem is ignored, so the ids,
        /// ConfigurationName and SectionName of a row cannot be changed here.
        /// </summary>
        private void UpdateRow(byte partId, int inPartIndex, StrategyChainTableItem rowItem)
        {
            if(rowItem == null)
                throw new ArgumentNullException("rowItem");
			// SetValue returns the stored value and it is written back into rowItem, as in AddRow.
			rowItem.ChainName = ChainNameDataColumn.SetValue(partId, inPartIndex, rowItem.ChainName);
            return;
        }

		#endregion
		#endregion


		#region Значения колонок

		/// <summary>
		/// Internal readers by part id and index for code that already holds a resolved row
		/// position, with no id lookup.
		/// </summary>
		internal int GetStrategyChainIdValue(byte partId, int inPartIndex)
		{
			return StrategyChainIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetCatalogIdValue(byte partId, int inPartIndex)
		{
			return CatalogIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetDomainIdValue(byte partId, int inPartIndex)
		{
			return DomainIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetConfigurationNameValue(byte partId, int inPartIndex)
		{
			return ConfigurationNameDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetChainNameValue(byte partId, int inPartIndex)
		{
			return ChainNameDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetConfigurationIdValue(byte partId, int inPartIndex)
		{
			return ConfigurationIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetSectionNameValue(byte partId, int inPartIndex)
		{
			return SectionNameDataColumn.GetValue(partId, inPartIndex);
		}


		/// <summary>
		/// Writes ChainName straight by part id and index, without the id lookup or null check that
		/// UpdateRow performs.
		/// </summary>
		public void SetChainNameValue(byte partId, int inPartIndex, string value)
		{
			ChainNameDataColumn.SetValue(partId, inPartIndex, value);
		}
    
		#endregion


	}
}
