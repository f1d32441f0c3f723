/*
 * Holds generic web-service client provider records in a TableBase-derived table with six typed
 * columns, and supports adding, looking up, filtering and partly updating them. The constructor
 * hands the static Columns.Definitions list to the base and declares two keys. Initialize then
 * binds the private column fields by their position in that list. Every row id is resolved by
 * TryGetTableRow into a part id and an in-part index, and all reads go through that pair. Rows are
 * handed out as GenericWebServiceClientProviderTableItemRow views over the live columns. Additions
 * and updates take the mutable GenericWebServiceClientProviderTableItem instead.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Таблица клиентских провайдеров обобщенных веб-сервисов.
	/// </summary>
	[Serializable]
	public sealed class GenericWebServiceClientProviderTable : TableBase
	{
		/// <summary>
		/// These six fields are assigned only in Initialize, not in the constructor, so every
		/// accessor, getter and row view below needs Initialize to have run first, or it will use a
		/// null column.
		/// </summary>
		private IDataColumn<int> GenericWebServiceClientProviderIdDataColumn;
		private IDataColumn<int> CatalogIdDataColumn;
		private IDataColumn<int> DomainIdDataColumn;
		private IDataColumn<string> NameDataColumn;
		private IDataColumn<string> DescriptionDataColumn;
		private IDataColumn<int> TypeIdDataColumn;

		/// <summary>
		/// Создает таблицу и описывает ее ключи.
		/// </summary>
		public GenericWebServiceClientProviderTable()
			: base(TableNameConstant, Columns.Definitions)
		{
			SetOptions("");
			// Registers property index 0, which the Description property reads back through
			// GetProperty<string>(0), so the two indexes must stay equal.
			AddProperty<string>(0, "Description", "Таблица клиентских провайдеров обобщенных веб-сервисов.", "");
			// Composite key over CatalogId, DomainId and Name, with positions 0 to 2 inside the
			// key; columns are referred to by the names given in Columns, so renaming a column
			// there means renaming it here too.
			AddKey("PKey", "", new[]
			{
				new KeyColumnInfo(0, "CatalogId", ""),
				new KeyColumnInfo(1, "DomainId", ""),
				new KeyColumnInfo(2, "Name", "")
			});
			// Declares a second key over Name alone, alongside PKey, which has Name as its last
			// part.
			AddKey("UqKey", "", new[]
			{
				new KeyColumnInfo(0, "Name", "")
			});
		}

		/// <summary>
		/// Описание таблицы.
		/// </summary>
		public string Description
		{
			get { return GetProperty<string>(0).Value; }
		}

		/// <summary>
		/// Связывает колонки данных с полями таблицы.
		/// </summary>
		protected override void Initialize()
		{
			// The positions 0 to 5 and the cast types must match the order and types in
			// Columns.Definitions; if a ColumnInfo is moved without updating these lines, a field
			// is bound to the wrong column or the cast throws InvalidCastException.
			GenericWebServiceClientProviderIdDataColumn = (IDataColumn<int>)DataColumns[0];
			CatalogIdDataColumn = (IDataColumn<int>)DataColumns[1];
			DomainIdDataColumn = (IDataColumn<int>)DataColumns[2];
			NameDataColumn = (IDataColumn<string>)DataColumns[3];
			DescriptionDataColumn = (IDataColumn<string>)DataColumns[4];
			TypeIdDataColumn = (IDataColumn<int>)DataColumns[5];
		}

		/// <summary>
		/// Колонка "GenericWebServiceClientProviderId".
		/// </summary>
		public IColumn<int> GenericWebServiceClientProviderIdColumn
		{
			// Columns are exposed as IColumn<T>, the type GetRowsWhere<TColumnType> takes; for
			// example, CatalogIdColumn with an int value filters rows by catalog.
			get { return GenericWebServiceClientProviderIdDataColumn; }
		}

		/// <summary>
		/// Колонка "CatalogId".
		/// </summary>
		public IColumn<int> CatalogIdColumn
		{
			get { return CatalogIdDataColumn; }
		}

		/// <summary>
		/// Колонка "DomainId".
		/// </summary>
		public IColumn<int> DomainIdColumn
		{
			get { return DomainIdDataColumn; }
		}

		/// <summary>
		/// Колонка "Name".
		/// </summary>
		public IColumn<string> NameColumn
		{
			get { return NameDataColumn; }
		}

		/// <summary>
		/// Колонка "Description".
		/// </summary>
		public IColumn<string> DescriptionColumn
		{
			get { return DescriptionDataColumn; }
		}

		/// <summary>
		/// Колонка "TypeId".
		/// </summary>
		public IColumn<int> TypeIdColumn
		{
			get { return TypeIdDataColumn; }
		}

		/// <summary>
		/// Добавляет строку в таблицу.
		/// </summary>
		public void AddRow(GenericWebServiceClientProviderTableItem item)
		{
			// The null check comes before BeginAddRow, so a null item never opens an add-row
			// scope.
			if (item == null)
				throw new ArgumentNullException("item");

			// All six Add calls share one IAddRowInfo, which the using block disposes even if an
			// Add throws part way; the calls follow column positions 0 to 5.
			using (IAddRowInfo addRowInfo = BeginAddRow())
			{
				// Each Add's return value overwrites the item's field, including the id field.
				// After AddRow returns, the caller's item holds what the columns returned, not
				// necessarily what was passed in.
				item.GenericWebServiceClientProviderId = GenericWebServiceClientProviderIdDataColumn.Add(addRowInfo, item.GenericWebServiceClientProviderId);
				item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
				item.DomainId = DomainIdDataColumn.Add(addRowInfo, item.DomainId);
				item.Name = NameDataColumn.Add(addRowInfo, item.Name);
				item.Description = DescriptionDataColumn.Add(addRowInfo, item.Description);
				item.TypeId = TypeIdDataColumn.Add(addRowInfo, item.TypeId);
			}
		}

		/// <summary>
		/// Пытается получить строку по идентификатору.
		/// </summary>
		public bool TryGetRow(int rowId, out IGenericWebServiceClientProviderTableItem row)
		{
			byte partId;
			int inPartIndex;
			// TryGetTableRow splits rowId into partId and inPartIndex; if the id is not found, row
			// is set to null and false is returned instead of throwing.
			if (TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new GenericWebServiceClientProviderTableItemRow(this, partId, inPartIndex);
				return true;
			}

			row = null;
			return false;
		}

		/// <summary>
		/// Возвращает строку по идентификатору.
		/// </summary>
		public IGenericWebServiceClientProviderTableItem GetRow(int rowId)
		{
			byte partId;
			int inPartIndex;
			// Same lookup as TryGetRow, but an unknown id throws ArgumentException, with the id
			// formatted by RowId.ToDiagnosticString in the message.
			if (!TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			return new GenericWebServiceClientProviderTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Factory given to the base enumeration methods: the base already supplies part and index,
		/// so no id lookup is done here.
		/// </summary>
		private IGenericWebServiceClientProviderTableItem GetRow(byte partId, int inPartIndex)
		{
			return new GenericWebServiceClientProviderTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Возвращает строки, у которых значение колонки равно заданному.
		/// </summary>
		public IEnumerable<IGenericWebServiceClientProviderTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			// Wrapping the method group in an explicit Func<byte, int, ...> selects the private
			// (byte, int) GetRow overload rather than the public GetRow(int).
			return base.GetRowsWhere<TColumnType, IGenericWebServiceClientProviderTableItem>(new Func<byte, int, IGenericWebServiceClientProviderTableItem>(GetRow), column, value);
		}

		/// <summary>
		/// Возвращает строки, удовлетворяющие условиям.
		/// </summary>
		public IEnumerable<IGenericWebServiceClientProviderTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			// The params array form and the IList form below both pass the same row factory and
			// the conditions unchanged to the base GetRowsWhere.
			return base.GetRowsWhere<IGenericWebServiceClientProviderTableItem>(new Func<byte, int, IGenericWebServiceClientProviderTableItem>(GetRow), conditions);
		}

		/// <summary>
		/// Возвращает строки, удовлетворяющие условиям.
		/// </summary>
		public IEnumerable<IGenericWebServiceClientProviderTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return base.GetRowsWhere<IGenericWebServiceClientProviderTableItem>(new Func<byte, int, IGenericWebServiceClientProviderTableItem>(GetRow), conditions);
		}

		/// <summary>
		/// Возвращает все строки таблицы.
		/// </summary>
		public IEnumerable<IGenericWebServiceClientProviderTableItem> GetRows()
		{
			return base.GetRows<IGenericWebServiceClientProviderTableItem>(new Func<byte, int, IGenericWebServiceClientProviderTableItem>(GetRow));
		}

		/// <summary>
		/// Обновляет изменяемые значения строки.
		/// </summary>
		public void UpdateRow(int rowId, GenericWebServiceClientProviderTableItem rowItem)
		{
			byte partId;
			int inPartIndex;
			// The id is checked before the private overload tests rowItem for null, so
			// UpdateRow(badId, null) throws ArgumentException, not ArgumentNullException.
			if (!TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			UpdateRow(partId, inPartIndex, rowItem);
		}

		private void UpdateRow(byte partId, int inPartIndex, GenericWebServiceClientProviderTableItem rowItem)
		{
			if (rowItem == null)
				throw new ArgumentNullException("rowItem");

			// Only Name and Description are written; the id, CatalogId, DomainId and TypeId in
			// rowItem are ignored. The values SetValue returns are copied back into rowItem.
			rowItem.Name = NameDataColumn.SetValue(partId, inPartIndex, rowItem.Name);
			rowItem.Description = DescriptionDataColumn.SetValue(partId, inPartIndex, rowItem.Description);
		}

		/// <summary>
		/// Internal single-cell readers take part and index as given and do not check them against
		/// TryGetTableRow.
		/// </summary>
		internal int GetGenericWebServiceClientProviderIdValue(byte partId, int inPartIndex)
		{
			return GenericWebServiceClientProviderIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetCatalogIdValue(byte partId, int inPartIndex)
		{
			return CatalogIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetDomainIdValue(byte partId, int inPartIndex)
		{
			return DomainIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetNameValue(byte partId, int inPartIndex)
		{
			return NameDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetDescriptionValue(byte partId, int inPartIndex)
		{
			return DescriptionDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetTypeIdValue(byte partId, int inPartIndex)
		{
			return TypeIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// Устанавливает значение колонки "Name".
		/// </summary>
		public void SetNameValue(byte partId, int inPartIndex, string value)
		{
			// Unlike the private UpdateRow, this discards the value SetValue returns, so the
			// caller does not see what was stored.
			NameDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Устанавливает значение колонки "Description".
		/// </summary>
		public void SetDescriptionValue(byte partId, int inPartIndex, string value)
		{
			DescriptionDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Имя таблицы "GenericWebServiceClientProviderTable"
		/// </summary>
		public static readonly string TableNameConstant = "GenericWebServiceClientProviderTable";

		/// <summary>
		/// Описания колонок таблицы.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// RowId
			/// </summary>
			public static readonly ColumnInfo GenericWebServiceClientProviderIdColumn = new ColumnInfo(0, "GenericWebServiceClientProviderId", typeof(int), "RowId", "", "");

			/// <summary>
			/// RowRef
			/// </summary>
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(int), "RowRef, Clustered", "", "CatalogTable.CatalogId");

			/// <summary>
			/// RowRef
			/// </summary>
			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(int), "RowRef, Clustered", "", "DomainTable.DomainId");
			
			/// <summary>
			/// InternString
			/// </summary>
			public static readonly ColumnInfo NameColumn = new ColumnInfo(3, "Name", typeof(string), "InternString", "GenericWebServiceClientProviderNameMap:CombinedMap", "");
			
			/// <summary>
			/// InternString
			/// </summary>
			public static readonly ColumnInfo DescriptionColumn = new ColumnInfo(4, "Description", typeof(string), "InternString", "GenericWebServiceClientProviderDescriptionMap:CombinedMap", "");

			/// <summary>
			/// RowRef
			/// </summary>
			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(5, "TypeId", typeof(int), "RowRef, Clustered", "", "TypeTable.TypeId");
			
			/// <summary>
			/// Описания всех колонок таблицы "GenericWebServiceClientProviderTable".
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new []
			{
GenericWebServiceClientProviderIdColumn,					CatalogIdColumn,					DomainIdColumn,					NameColumn,					DescriptionColumn,					TypeIdColumn			});
		}

		/// <summary>
		/// Строка таблицы, читающая значения непосредственно из колонок.
		/// </summary>
		private class GenericWebServiceClientProviderTableItemRow : DatabaseDataRow, IGenericWebServiceClientProviderTableItem
		{
			/// <summary>
			/// The row view keeps only the table and its position. Each property reads its column
			/// anew, so later changes made through UpdateRow or SetNameValue show through views
			/// created earlier.
			/// </summary>
			private byte partId;
			private int inPartIndex;
			private GenericWebServiceClientProviderTable table;

			public GenericWebServiceClientProviderTableItemRow(GenericWebServiceClientProviderTable table, byte partId, int inPartIndex)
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
				// Rebuilds a single int row id from the stored part and index through
				// RowId.CreateTableRowId.
				get { return RowId.CreateTableRowId(partId, inPartIndex); }
			}

			public int GenericWebServiceClientProviderId
			{
				get { return table.GenericWebServiceClientProviderIdDataColumn.GetValue(partId, inPartIndex); }
			}

			public int CatalogId
			{
				get { return table.CatalogIdDataColumn.GetValue(partId, inPartIndex); }
			}

			public int DomainId
			{
				get { return table.DomainIdDataColumn.GetValue(partId, inPartIndex); }
			}

			public string Name
			{
				get { return table.NameDataColumn.GetValue(partId, inPartIndex); }
			}

			public string Description
			{
				get { return table.DescriptionDataColumn.GetValue(partId, inPartIndex); }
			}

			public int TypeId
			{
				get { return table.TypeIdDataColumn.GetValue(partId, inPartIndex); }
			}
		}
	}
}
