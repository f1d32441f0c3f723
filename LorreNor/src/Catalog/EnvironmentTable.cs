using LorreNor.PygmyDatabase;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Интерфейс для взаимодействия с записями в таблице <see cref="EnvironmentTable"/>.
    /// </summary>
    public partial interface IEnvironmentTableItem
    {
        #region EnvironmentId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EnvironmentTable.Columns.EnvironmentIdColumn"/> для текущей записи.
        /// </summary>
        int EnvironmentId
        {
            get;
        }

        #endregion

        #region CatalogId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EnvironmentTable.Columns.CatalogIdColumn"/> для текущей записи.
        /// </summary>
        int CatalogId
        {
            get;
        }

        #endregion

        #region DomainId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EnvironmentTable.Columns.DomainIdColumn"/> для текущей записи.
        /// </summary>
        int DomainId
        {
            get;
        }

        #endregion

        #region EnvironmentName

        /// <summary>
        /// Получает или задает значение колонки <see cref="EnvironmentTable.Columns.EnvironmentNameColumn"/> для текущей записи.
        /// </summary>
        string EnvironmentName
        {
            get;
        }

        #endregion

        #region ConfigurationId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EnvironmentTable.Columns.ConfigurationIdColumn"/> для текущей записи.
        /// </summary>
        int ConfigurationId
        {
            get;
        }

        #endregion
    }

    /// <summary>
    /// Объект записи из таблицы <see cref="EnvironmentTable"/>.
    /// </summary>
    public class EnvironmentTableItem : IEnvironmentTableItem
    {
        #region EnvironmentId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EnvironmentTable.Columns.EnvironmentIdColumn"/> для элемента.
        /// </summary>
        public int EnvironmentId
        {
            get;
            set;
        }

        #endregion

        #region CatalogId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EnvironmentTable.Columns.CatalogIdColumn"/> для элемента.
        /// </summary>
        public int CatalogId
        {
            get;
            set;
        }

        #endregion

        #region DomainId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EnvironmentTable.Columns.DomainIdColumn"/> для элемента.
        /// </summary>
        public int DomainId
        {
            get;
            set;
        }

        #endregion

        #region EnvironmentName

        /// <summary>
        /// Получает или задает значение колонки <see cref="EnvironmentTable.Columns.EnvironmentNameColumn"/> для элемента.
        /// </summary>
        public string EnvironmentName
        {
            get;
            set;
        }

        #endregion

        #region ConfigurationId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EnvironmentTable.Columns.ConfigurationIdColumn"/> для элемента.
        /// </summary>
        public int ConfigurationId
        {
            get;
            set;
        }

        #endregion

    }

    /// <summary>
    /// Таблица сред исполнения.
    /// </summary>
	[Serializable]
    public sealed partial class EnvironmentTable : TableBase
    {
        /// <summary>
        /// Содержит определение типов колонок для <see cref="EnvironmentTable"/>.
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Инициализирует новый экземпляр класса <see cref="EnvironmentTable.Columns"/>.
            /// </summary>
            public Columns() { }

			#region EnvironmentId

			/// <summary>
			/// Обозначает колонку EnvironmentId.
			/// Свойства:
			/// - Тип: int
			/// - RowId.
			/// </summary>
			public static readonly ColumnInfo EnvironmentIdColumn = new ColumnInfo(0, "EnvironmentId", typeof(int), "RowId", "", "");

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

			#region EnvironmentName

			/// <summary>
			/// Обозначает колонку EnvironmentName.
			/// Свойства:
			/// - Тип: string
			/// - EnvironmentNameMap:CombinedMap.
			/// </summary>
			public static readonly ColumnInfo EnvironmentNameColumn = new ColumnInfo(3, "EnvironmentName", typeof(string), "", "EnvironmentNameMap:CombinedMap", "");

			#endregion

			#region ConfigurationId

			/// <summary>
			/// Обозначает колонку ConfigurationId.
			/// Свойства:
			/// - Тип: int
			/// - RowRef, Clustered: ConfigurationTable.ConfigurationId.
			/// </summary>
			public static readonly ColumnInfo ConfigurationIdColumn = new ColumnInfo(4, "ConfigurationId", typeof(int), "RowRef, Clustered", "", "ConfigurationTable.ConfigurationId");

			#endregion
		
            /// <summary>
            /// Возвращает определения колонок.
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[] { EnvironmentIdColumn, CatalogIdColumn, DomainIdColumn, EnvironmentNameColumn, ConfigurationIdColumn });
        }

		#region EnvironmentId

		private IDataColumn<int> EnvironmentIdDataColumn;

		#endregion

		#region CatalogId

		private IDataColumn<int> CatalogIdDataColumn;

		#endregion

		#region DomainId

		private IDataColumn<int> DomainIdDataColumn;

		#endregion

		#region EnvironmentName

		private IDataColumn<string> EnvironmentNameDataColumn;

		#endregion

		#region ConfigurationId

		private IDataColumn<int> ConfigurationIdDataColumn;

		#endregion

        /// <summary>
        /// Обозначает имя таблицы.
        /// </summary>
        public static readonly string TableNameConstant = "EnvironmentTable";

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="EnvironmentTable">таблицы</see> без столбцов первичного ключа.
        /// </summary>
        public EnvironmentTable()
            : base(TableNameConstant, Columns.Definitions)
        {
            SetOptions("");
            AddProperty(0, "Description", "Таблица сред исполнения.", "");
            // Primary key order is CatalogId, DomainId, EnvironmentName; KeyColumnInfo ordinals
            // are positions within the key.
            AddKey("PKey", "", new KeyColumnInfo(0, "CatalogId", ""), new KeyColumnInfo(1, "DomainId", ""), new KeyColumnInfo(2, "EnvironmentName", ""));
            // The unique key omits CatalogId, so an EnvironmentName may occur only once per
            // DomainId across all catalogues.
            AddKey("UqKey", "", new KeyColumnInfo(0, "DomainId", ""), new KeyColumnInfo(1, "EnvironmentName", ""));
        }

        /// <summary>
        /// Получает значение <see cref="TableBase.Properties">таблицы</see> с идентификатором равным <see langword="0"/> типа <see cref="string"/>.
        /// </summary>
        public string Description
        {
            get { return GetProperty<string>(0).Value; }
        }

        /// <summary>
        /// The casts must match the Definitions order: 0 EnvironmentId, 1 CatalogId, 2 DomainId as
        /// int, 3 EnvironmentName as string, 4 ConfigurationId as int.
        /// </summary>
        protected override void Initialize()
        {
			#region EnvironmentId

			this.EnvironmentIdDataColumn = (IDataColumn<int>)DataColumns[0];

			#endregion

			#region CatalogId

			this.CatalogIdDataColumn = (IDataColumn<int>)DataColumns[1];

			#endregion

			#region DomainId

			this.DomainIdDataColumn = (IDataColumn<int>)DataColumns[2];

			#endregion

			#region EnvironmentName

			this.EnvironmentNameDataColumn = (IDataColumn<string>)DataColumns[3];

			#endregion

			#region ConfigurationId

			this.ConfigurationIdDataColumn = (IDataColumn<int>)DataColumns[4];

			#endregion
    
        }

		#region EnvironmentIdColumn

		/// <summary>
		/// Null until Initialize binds the underlying data column.
		/// </summary>
		public IColumn<int> EnvironmentIdColumn
		{
			get { return EnvironmentIdDataColumn; }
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

		#region EnvironmentNameColumn

		public IColumn<string> EnvironmentNameColumn
		{
			get { return EnvironmentNameDataColumn; }
		}

		#endregion

		#region ConfigurationIdColumn

		public IColumn<int> ConfigurationIdColumn
		{
			get { return ConfigurationIdDataColumn; }
		}

		#endregion


        #region Строки таблицы
      
        #region AddRow

		/// <summary>
        /// Добавить строку в таблицу.
        /// </summary>
        /// <param name="item"><see cref="EnvironmentTableItem"/> содержащий значения добавляемой записи.</param>
		public void AddRow(EnvironmentTableItem item)
        {
            // A null item throws before any row is started.
            if(item == null)
                throw new ArgumentNullException("item");
            using(var addRowInfo = BeginAddRow())
            {
				// Add returns the value actually stored, for example the assigned EnvironmentId,
				// and it replaces the item's value.
				item.EnvironmentId = EnvironmentIdDataColumn.Add(addRowInfo, item.EnvironmentId);
				item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
				item.DomainId = DomainIdDataColumn.Add(addRowInfo, item.DomainId);
				item.EnvironmentName = EnvironmentNameDataColumn.Add(addRowInfo, item.EnvironmentName);
				item.ConfigurationId = ConfigurationIdDataColumn.Add(addRowInfo, item.ConfigurationId);
            }
            return;
		}

		#endregion

		#region TryGetRow

        /// <summary>
        /// A row view that holds only a position and reads each value from the columns on every
        /// access, never a copy.
        /// </summary>
        private class EnvironmentTableItemRow : DatabaseDataRow, IEnvironmentTableItem
        {
            private byte partId;	
            private int inPartIndex;
            private EnvironmentTable table;
            public EnvironmentTableItemRow(EnvironmentTable table, byte partId, int inPartIndex)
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
                get { return RowId.CreateTableRowId(partId, inPartIndex); }
            }

            #region EnvironmentId

			public int EnvironmentId
			{
				get { return table.EnvironmentIdDataColumn.GetValue(partId, inPartIndex); }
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

            #region EnvironmentName

			public string EnvironmentName
			{
				get { return table.EnvironmentNameDataColumn.GetValue(partId, inPartIndex); }
			}
			#endregion

            #region ConfigurationId

			public int ConfigurationId
			{
				get { return table.ConfigurationIdDataColumn.GetValue(partId, inPartIndex); }
			}
			#endregion
        }

		/// <summary>
        /// Пытается вернуть объект <see cref="IEnvironmentTableItem"/> для записи с идентификатором <paramref name="rowId"/>.
        /// </summary>
        /// <param name="rowId">Идентификатор записи.</param>
        /// <param name="row">При успешном выполнении содержит объект <see cref="IEnvironmentTableItem"/> для записи с идентификатором <paramref name="rowId"/>, иначе <c>null</c>.</param>
        /// <returns><c>true</c>, если запись найдена в таблице, иначе <c>false</c>.</returns>
        public bool TryGetRow(int rowId, out IEnvironmentTableItem row)
        {
            byte _partId;
            int _inPartIndex;
            // An unknown id gives false and a null row, not an exception.
            if (TryGetTableRow(rowId, out _partId, out _inPartIndex))
            {
                row = new EnvironmentTableItemRow(this, _partId, _inPartIndex);
                return true;
            }
            row = null;
            return false;
		}

        /// <summary>
        /// Возвращает объект <see cref="IEnvironmentTableItem"/> для записи с идентификатором <paramref name="rowId"/>.
        /// </summary>
        /// <param name="rowId">Идентификатор записи.</param>
        /// <returns>Объект <see cref="IEnvironmentTableItem"/> для записи с идентификатором <paramref name="rowId"/>.</returns>
        public IEnvironmentTableItem GetRow(int rowId)
        {
            byte _partId;
            int _inPartIndex;
            // An unknown id throws ArgumentException, with a diagnostic form of the id in the
            // message.
            if (!TryGetTableRow(rowId, out _partId, out _inPartIndex))
                throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            return new EnvironmentTableItemRow(this, _partId, _inPartIndex);
        }

        /// <summary>
        /// Factory for the base enumeration helpers, which supply positions that are already
        /// resolved.
        /// </summary>
        private IEnvironmentTableItem GetRow(byte partId, int inPartIndex)
        {
            return new EnvironmentTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Создает перечисление объектов <see cref="IEnvironmentTableItem"/>, соответствующих записям, для которых значение колонки <paramref name="column"/> равно значению <paramref name="value"/>.
        /// </summary>
        /// <typeparam name="TColumnType"></typeparam><param name="column">Колонка отбора записей.</param><param name="value">Значение отбора записей.</param>
        /// <returns>Перечисление <see cref="IEnvironmentTableItem"/>, соответствующих записям, для которых значение колонки <paramref name="column"/> равно значению <paramref name="value"/>.</returns>
        public IEnumerable<IEnvironmentTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            return GetRowsWhere<TColumnType, IEnvironmentTableItem>(GetRow, column, value);
        }

        /// <summary>
        /// Создает перечисление объектов <see cref="IEnvironmentTableItem"/>, соответствующих записям, удовлетворяющих условиям <paramref name="conditions"/>.
        /// </summary>
        /// <param name="conditions">Набор условий.</param>
        /// <returns>Перечисление объектов <see cref="IEnvironmentTableItem"/>, соответствующих записям, удовлетворяющих условиям <paramref name="conditions"/>.</returns>
        public IEnumerable<IEnvironmentTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            return GetRowsWhere<IEnvironmentTableItem>(GetRow, conditions);
        }

        /// <summary>
        /// Создает перечисление объектов <see cref="IEnvironmentTableItem"/>, соответствующих записям, удовлетворяющих условиям <paramref name="conditions"/>.
        /// </summary>
        /// <param name="conditions">Набор условий.</param>
        /// <returns>Перечисление объектов <see cref="IEnvironmentTableItem"/>, соответствующих записям, удовлетворяющих условиям <paramref name="conditions"/>.</returns>
        public IEnumerable<IEnvironmentTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            return GetRowsWhere<IEnvironmentTableItem>(GetRow, conditions);
        }

        /// <summary>
        /// Создает перечисление объектов <see cref="IEnvironmentTableItem"/> удовлетворяющих условиям фильра таблицы.
        /// </summary>
        /// <returns>Перечисление объектов <see cref="IEnvironmentTableItem"/> удовлетворяющих условиям фильра таблицы.</returns>
        public IEnumerable<IEnvironmentTableItem> GetRows()
        {
            return GetRows<IEnvironmentTableItem>(GetRow);
		}

		#endregion

		#region UpdateRow

		/// <summary>
        /// Обновить запись.
        /// </summary>
        /// <param name="rowId">Идентификатор обновляемой записи.</param>
        /// <param name="rowItem"><see cref="EnvironmentTableItem"/> содержащий новые значения.</param>
        public void UpdateRow(int rowId, EnvironmentTableItem rowItem)
        {
            byte _partId;
            int _inPartIndex;
            if (!TryGetTableRow(rowId, out _partId, out _inPartIndex))
                throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            UpdateRow(_partId, _inPartIndex, rowItem);
        }

        /// <summary>
        /// Only EnvironmentName changes; the ids and ConfigurationId in rowItem are ignored.
        /// </summary>
        private void UpdateRow(byte partId, int inPartIndex, EnvironmentTableItem rowItem)
        {
            if(rowItem == null)
                throw new ArgumentNullException("rowItem");
			// The stored value returned by SetValue is copied back into rowItem.
			rowItem.EnvironmentName = EnvironmentNameDataColumn.SetValue(partId, inPartIndex, rowItem.EnvironmentName);
            return;
        }

		#endregion
		#endregion


		#region Значения колонок

		/// <summary>
		/// Internal readers by resolved position, skipping the id lookup.
		/// </summary>
		internal int GetEnvironmentIdValue(byte partId, int inPartIndex)
		{
			return EnvironmentIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetCatalogIdValue(byte partId, int inPartIndex)
		{
			return CatalogIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetDomainIdValue(byte partId, int inPartIndex)
		{
			return DomainIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetEnvironmentNameValue(byte partId, int inPartIndex)
		{
			return EnvironmentNameDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetConfigurationIdValue(byte partId, int inPartIndex)
		{
			return ConfigurationIdDataColumn.GetValue(partId, inPartIndex);
		}


		/// <summary>
		/// Sets EnvironmentName by position directly, bypassing the id validation and null check of
		/// UpdateRow.
		/// </summary>
		public void SetEnvironmentNameValue(byte partId, int inPartIndex, string value)
		{
			EnvironmentNameDataColumn.SetValue(partId, inPartIndex, value);
		}
    
		#endregion


	}
}
