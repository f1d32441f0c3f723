/*
 * Stores metadata records in a TableBase-derived table with nine typed columns, some of them
 * references to other tables and some interned strings, and supports adding, reading, filtering
 * and updating them. The constructor passes Columns.Definitions to the base and declares a
 * four-column primary key and a two-column second key. Initialize binds each private column field
 * by its position in that list, and every member below uses those fields. Row ids become a part id
 * and an in-part index through TryGetTableRow. Reads return MetadataTableItemRow views over the
 * live columns, while AddRow and UpdateRow take the mutable MetadataTableItem.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Таблица метаданных.
	/// </summary>
	[Serializable]
	public sealed class MetadataTable : TableBase
	{
		/// <summary>
		/// Assigned only in Initialize; until then these are null, and any accessor, getter or row
		/// view would use a null column.
		/// </summary>
		private IDataColumn<int> MetadataIdDataColumn;
		private IDataColumn<int> CatalogIdDataColumn;
		private IDataColumn<int> DomainIdDataColumn;
		private IDataColumn<string> MetadataTypeDataColumn;
		private IDataColumn<string> MetadataNameDataColumn;
		private IDataColumn<string> MetadataExtensionDataColumn;
		private IDataColumn<string> MetadataNamespaceDataColumn;
		private IDataColumn<string> MetadataAssemblyDataColumn;
		private IDataColumn<int> FileIdDataColumn;

		/// <summary>
		/// Создает таблицу и описывает ее ключи.
		/// </summary>
		public MetadataTable()
			: base(TableNameConstant, Columns.Definitions)
		{
			SetOptions("");
			// Property index 0 here is the one the Description property reads through
			// GetProperty<string>(0).
			AddProperty<string>(0, "Description", "Таблица метаданных.", "");
			// Primary key over CatalogId, DomainId, MetadataType and MetadataName at key positions
			// 0 to 3; the names must match the names in Columns.
			AddKey("PKey", "", new[]
			{
				new KeyColumnInfo(0, "CatalogId", ""),
				new KeyColumnInfo(1, "DomainId", ""),
				new KeyColumnInfo(2, "MetadataType", ""),
				new KeyColumnInfo(3, "MetadataName", "")
			});
			// Second key over DomainId and MetadataName only, leaving out CatalogId and
			// MetadataType, which PKey includes.
			AddKey("UqKey", "", new[]
			{
				new KeyColumnInfo(0, "DomainId", ""),
				new KeyColumnInfo(1, "MetadataName", "")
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
			// Positions 0 to 8 and the casts must follow Columns.Definitions exactly; for example,
			// DataColumns[8] must be the int FileId column. Any change to that order has to be
			// made in this list as well.
			MetadataIdDataColumn = (IDataColumn<int>)DataColumns[0];
			CatalogIdDataColumn = (IDataColumn<int>)DataColumns[1];
			DomainIdDataColumn = (IDataColumn<int>)DataColumns[2];
			MetadataTypeDataColumn = (IDataColumn<string>)DataColumns[3];
			MetadataNameDataColumn = (IDataColumn<string>)DataColumns[4];
			MetadataExtensionDataColumn = (IDataColumn<string>)DataColumns[5];
			MetadataNamespaceDataColumn = (IDataColumn<string>)DataColumns[6];
			MetadataAssemblyDataColumn = (IDataColumn<string>)DataColumns[7];
			FileIdDataColumn = (IDataColumn<int>)DataColumns[8];
		}

		/// <summary>
		/// Колонка "MetadataId".
		/// </summary>
		public IColumn<int> MetadataIdColumn
		{
			// Each public column property returns the IColumn<T> view of its data column, which
			// callers pass to GetRowsWhere<TColumnType>, for example MetadataTypeColumn with a
			// string value.
			get { return MetadataIdDataColumn; }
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
		/// Колонка "MetadataType".
		/// </summary>
		public IColumn<string> MetadataTypeColumn
		{
			get { return MetadataTypeDataColumn; }
		}

		/// <summary>
		/// Колонка "MetadataName".
		/// </summary>
		public IColumn<string> MetadataNameColumn
		{
			get { return MetadataNameDataColumn; }
		}

		/// <summary>
		/// Колонка "MetadataExtension".
		/// </summary>
		public IColumn<string> MetadataExtensionColumn
		{
			get { return MetadataExtensionDataColumn; }
		}

		/// <summary>
		/// Колонка "MetadataNamespace".
		/// </summary>
		public IColumn<string> MetadataNamespaceColumn
		{
			get { return MetadataNamespaceDataColumn; }
		}

		/// <summary>
		/// Колонка "MetadataAssembly".
		/// </summary>
		public IColumn<string> MetadataAssemblyColumn
		{
			get { return MetadataAssemblyDataColumn; }
		}

		/// <summary>
		/// Колонка "FileId".
		/// </summary>
		public IColumn<int> FileIdColumn
		{
			get { return FileIdDataColumn; }
		}

		/// <summary>
		/// Добавляет строку в таблицу.
		/// </summary>
		public void AddRow(MetadataTableItem item)
		{
			// The null check comes before BeginAddRow, so nothing is started for a null item.
			if (item == null)
				throw new ArgumentNullException("item");

			// The nine Add calls share one IAddRowInfo, in column order 0 to 8, and the using
			// block disposes it even if an Add fails part way.
			using (IAddRowInfo addRowInfo = BeginAddRow())
			{
				// Every field of item, including MetadataId, is replaced by the value its column's
				// Add returns, so the caller can read the stored values back from the same object
				// after the call.
				item.MetadataId = MetadataIdDataColumn.Add(addRowInfo, item.MetadataId);
				item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
				item.DomainId = DomainIdDataColumn.Add(addRowInfo, item.DomainId);
				item.MetadataType = MetadataTypeDataColumn.Add(addRowInfo, item.MetadataType);
				item.MetadataName = MetadataNameDataColumn.Add(addRowInfo, item.MetadataName);
				item.MetadataExtension = MetadataExtensionDataColumn.Add(addRowInfo, item.MetadataExtension);
				item.MetadataNamespace = MetadataNamespaceDataColumn.Add(addRowInfo, item.MetadataNamespace);
				item.MetadataAssembly = MetadataAssemblyDataColumn.Add(addRowInfo, item.MetadataAssembly);
				item.FileId = FileIdDataColumn.Add(addRowInfo, item.FileId);
			}
		}

		/// <summary>
		/// Пытается получить строку по идентификатору.
		/// </summary>
		public bool TryGetRow(int rowId, out IMetadataTableItem row)
		{
			byte partId;
			int inPartIndex;
			// On failure, row is set to null and false is returned. On success, a new view is
			// built over the part and index that TryGetTableRow produced.
			if (TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new MetadataTableItemRow(this, partId, inPartIndex);
				return true;
			}

			row = null;
			return false;
		}

		/// <summary>
		/// Возвращает строку по идентификатору.
		/// </summary>
		public IMetadataTableItem GetRow(int rowId)
		{
			byte partId;
			int inPartIndex;
			// Throws ArgumentException for an id TryGetTableRow rejects, with the id shown in the
			// message through RowId.ToDiagnosticString; otherwise it behaves like TryGetRow.
			if (!TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			return new MetadataTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Row factory for the base enumeration: it receives part and index from the base and
		/// builds a view without an id lookup.
		/// </summary>
		private IMetadataTableItem GetRow(byte partId, int inPartIndex)
		{
			return new MetadataTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Возвращает строки, у которых значение колонки равно заданному.
		/// </summary>
		public IEnumerable<IMetadataTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			// The explicit Func<byte, int, IMetadataTableItem> makes the method group resolve to
			// the private (byte, int) GetRow, not to GetRow(int).
			return base.GetRowsWhere<TColumnType, IMetadataTableItem>(new Func<byte, int, IMetadataTableItem>(GetRow), column, value);
		}

		/// <summary>
		/// Возвращает строки, удовлетворяющие условиям.
		/// </summary>
		public IEnumerable<IMetadataTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			// Both condition overloads, params array and IList, pass the same factory and the
			// conditions unchanged to the base.
			return base.GetRowsWhere<IMetadataTableItem>(new Func<byte, int, IMetadataTableItem>(GetRow), conditions);
		}

		/// <summary>
		/// Возвращает строки, удовлетворяющие условиям.
		/// </summary>
		public IEnumerable<IMetadataTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return base.GetRowsWhere<IMetadataTableItem>(new Func<byte, int, IMetadataTableItem>(GetRow), conditions);
		}

		/// <summary>
		/// Возвращает все строки таблицы.
		/// </summary>
		public IEnumerable<IMetadataTableItem> GetRows()
		{
			// Every row is produced by the same factory, so each is a fresh MetadataTableItemRow
			// view.
			return base.GetRows<IMetadataTableItem>(new Func<byte, int, IMetadataTableItem>(GetRow));
		}

		/// <summary>
		/// Обновляет изменяемые значения строки.
		/// </summary>
		public void UpdateRow(int rowId, MetadataTableItem rowItem)
		{
			byte partId;
			int inPartIndex;
			// The id is validated first, so a bad id throws ArgumentException even when rowItem is
			// null; the null check happens afterwards in the private overload.
			if (!TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			UpdateRow(partId, inPartIndex, rowItem);
		}

		private void UpdateRow(byte partId, int inPartIndex, MetadataTableItem rowItem)
		{
			if (rowItem == null)
				throw new ArgumentNullException("rowItem");

			// Only MetadataName and FileId are written back to the table. The other seven fields
			// of rowItem are ignored, and the two written fields are replaced by what SetValue
			// returns.
			rowItem.MetadataName = MetadataNameDataColumn.SetValue(partId, inPartIndex, rowItem.MetadataName);
			rowItem.FileId = FileIdDataColumn.SetValue(partId, inPartIndex, rowItem.FileId);
		}

		/// <summary>
		/// Internal readers for one cell at a given part and index; they do not check the pair.
		/// </summary>
		internal int GetMetadataIdValue(byte partId, int inPartIndex)
		{
			return MetadataIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetCatalogIdValue(byte partId, int inPartIndex)
		{
			return CatalogIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetDomainIdValue(byte partId, int inPartIndex)
		{
			return DomainIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetMetadataTypeValue(byte partId, int inPartIndex)
		{
			return MetadataTypeDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetMetadataNameValue(byte partId, int inPartIndex)
		{
			return MetadataNameDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetMetadataExtensionValue(byte partId, int inPartIndex)
		{
			return MetadataExtensionDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetMetadataNamespaceValue(byte partId, int inPartIndex)
		{
			return MetadataNamespaceDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetMetadataAssemblyValue(byte partId, int inPartIndex)
		{
			return MetadataAssemblyDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetFileIdValue(byte partId, int inPartIndex)
		{
			return FileIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// Устанавливает значение колонки "MetadataName".
		/// </summary>
		public void SetMetadataNameValue(byte partId, int inPartIndex, string value)
		{
			// Writes one cell directly and discards the value SetValue returns, unlike the private
			// UpdateRow.
			MetadataNameDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Устанавливает значение колонки "FileId".
		/// </summary>
		public void SetFileIdValue(byte partId, int inPartIndex, int value)
		{
			FileIdDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Имя таблицы "MetadataTable"
		/// </summary>
		public static readonly string TableNameConstant = "MetadataTable";

		/// <summary>
		/// Описания колонок таблицы.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// The first ColumnInfo argument is the column position, and it must equal this entry's
			/// place in Definitions and the index Initialize casts; for example, 0 is MetadataId
			/// with the RowId flag.
			/// </summary>
			public static readonly ColumnInfo MetadataIdColumn = new ColumnInfo(0, "MetadataId", typeof(int), "RowId", "", "");

			/// <summary>
			/// CatalogId and DomainId carry the RowRef and Clustered flags, and their last argument
			/// names a Table.Column target string.
			/// </summary>
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(int), "RowRef, Clustered", "", "CatalogTable.CatalogId");

			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(int), "RowRef, Clustered", "", "DomainTable.DomainId");

			/// <summary>
			/// Several string columns name a map in the "Name:CombinedMap" form. MetadataNamespace
			/// and MetadataAssembly use TypeNamespaceMap and AssemblyNameMap, which are not named
			/// after this table.
			/// </summary>
			public static readonly ColumnInfo MetadataTypeColumn = new ColumnInfo(3, "MetadataType", typeof(string), "Clustered, InternString", "MetadataTypeMap:CombinedMap", "");

			/// <summary>
			/// MetadataName is the only string column without the Clustered flag.
			/// </summary>
			public static readonly ColumnInfo MetadataNameColumn = new ColumnInfo(4, "MetadataName", typeof(string), "InternString", "MetadataNameMap:CombinedMap", "");

			public static readonly ColumnInfo MetadataExtensionColumn = new ColumnInfo(5, "MetadataExtension", typeof(string), "Clustered, InternString", "MetadataExtensionMap:CombinedMap", "");

			public static readonly ColumnInfo MetadataNamespaceColumn = new ColumnInfo(6, "MetadataNamespace", typeof(string), "Clustered, InternString", "TypeNamespaceMap:CombinedMap", "");

			public static readonly ColumnInfo MetadataAssemblyColumn = new ColumnInfo(7, "MetadataAssembly", typeof(string), "Clustered, InternString", "AssemblyNameMap:CombinedMap", "");

			/// <summary>
			/// FileId is flagged RowRef but not Clustered, unlike CatalogId and DomainId.
			/// </summary>
			public static readonly ColumnInfo FileIdColumn = new ColumnInfo(8, "FileId", typeof(int), "RowRef", "", "FileTable.FileId");

			/// <summary>
			/// Описания всех колонок таблицы "MetadataTable".
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new []
			{
MetadataIdColumn,					CatalogIdColumn,					DomainIdColumn,					MetadataTypeColumn,					MetadataNameColumn,					MetadataExtensionColumn,					MetadataNamespaceColumn,					MetadataAssemblyColumn,					FileIdColumn			});
		}

		/// <summary>
		/// Строка таблицы, читающая значения непосредственно из колонок.
		/// </summary>
		private class MetadataTableItemRow : DatabaseDataRow, IMetadataTableItem
		{
			/// <summary>
			/// The view stores only its position and owning table, and every getter reads the
			/// column anew, so updates made after the view is created show through it.
			/// </summary>
			private byte partId;
			private int inPartIndex;
			private MetadataTable table;

			public MetadataTableItemRow(MetadataTable table, byte partId, int inPartIndex)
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
				// The combined row id is rebuilt from the stored part and index through
				// RowId.CreateTableRowId.
				get { return RowId.CreateTableRowId(partId, inPartIndex); }
			}

			public int MetadataId
			{
				get { return table.MetadataIdDataColumn.GetValue(partId, inPartIndex); }
			}

			public int CatalogId
			{
				get { return table.CatalogIdDataColumn.GetValue(partId, inPartIndex); }
			}

			public int DomainId
			{
				get { return table.DomainIdDataColumn.GetValue(partId, inPartIndex); }
			}

			public string MetadataType
			{
				get { return table.MetadataTypeDataColumn.GetValue(partId, inPartIndex); }
			}

			public string MetadataName
			{
				get { return table.MetadataNameDataColumn.GetValue(partId, inPartIndex); }
			}

			public string MetadataExtension
			{
				get { return table.MetadataExtensionDataColumn.GetValue(partId, inPartIndex); }
			}

			public string MetadataNamespace
			{
				get { return table.MetadataNamespaceDataColumn.GetValue(partId, inPartIndex); }
			}

			public string MetadataAssembly
			{
				get { return table.MetadataAssemblyDataColumn.GetValue(partId, inPartIndex); }
			}

			public int FileId
			{
				get { return table.FileIdDataColumn.GetValue(partId, inPartIndex); }
			}
		}
	}
}
