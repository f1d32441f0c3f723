//! Файл сгенерирован. Не редактируйте его руками.

#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Defines a four-column table of type namespace and type name pairs on top of TableBase; each
	/// row also has its own Id and a ContractId that references GenericContractTable.ContractId.
	/// The nested Columns class fixes the schema passed to the base constructor, and Initialize
	/// later binds the typed column fields from DataColumns by the same positions. Rows are written
	/// from a mutable GenericContractTypeNameTableItem through AddRow and UpdateRow. They are read
	/// back through lightweight row views that hold only a part id and an in-part index and fetch
	/// each value from the columns on demand. Row ids are resolved into those two coordinates by
	/// TryGetTableRow.
	/// </summary>
	[Serializable]
	public sealed class GenericContractTypeNameTable : TableBase
	{
		/// <summary>
		/// Table name handed to the base constructor; refColumn strings in column definitions use
		/// the same Table.Column form, as ContractIdColumn below does.
		/// </summary>
		public static readonly String TableNameConstant = "GenericContractTypeNameTable";
		/// <summary>
		/// Typed column handles, null until Initialize assigns them from DataColumns; every getter,
		/// setter and row view below dereferences them.
		/// </summary>
		private IDataColumn<Int32> IdDataColumn;
		private IDataColumn<String> TypeNamespaceDataColumn;
		private IDataColumn<String> TypeNameDataColumn;
		private IDataColumn<Int32> ContractIdDataColumn;
		/// <summary>
		/// Static schema: each ColumnInfo pairs a fixed columnIndex with a name, CLR type, store
		/// method, store options and an optional referenced column.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// Column 0 uses the RowId store method; AddRow writes the value returned by its Add
			/// back into item.Id.
			/// </summary>
			public static readonly ColumnInfo IdColumn = new ColumnInfo(
				/* columnIndex */ 0,
				/* name */ "Id",
				/* type */ typeof(Int32),
				/* storeMethod */ "RowId",
				/* storeOptions */ "",
				/* refColumn */ ""
			);
			/// <summary>
			/// Columns 1 and 2 both use InternString, but each names a different map in
			/// storeOptions, so namespaces and names are kept in separate maps.
			/// </summary>
			public static readonly ColumnInfo TypeNamespaceColumn = new ColumnInfo(
				/* columnIndex */ 1,
				/* name */ "TypeNamespace",
				/* type */ typeof(String),
				/* storeMethod */ "InternString",
				/* storeOptions */ @"GenericContractTypeNamespaceMap:CombinedMap",
				/* refColumn */ ""
			);
			public static readonly ColumnInfo TypeNameColumn = new ColumnInfo(
				/* columnIndex */ 2,
				/* name */ "TypeName",
				/* type */ typeof(String),
				/* storeMethod */ "InternString",
				/* storeOptions */ @"GenericContractTypeNameMap:CombinedMap",
				/* refColumn */ ""
			);
			/// <summary>
			/// Column 3 is a RowRef whose refColumn names GenericContractTable.ContractId as the
			/// target of the stored integer.
			/// </summary>
			public static readonly ColumnInfo ContractIdColumn = new ColumnInfo(
				/* columnIndex */ 3,
				/* name */ "ContractId",
				/* type */ typeof(Int32),
				/* storeMethod */ "RowRef",
				/* storeOptions */ "",
				/* refColumn */ @"GenericContractTable.ContractId"
			);
			/// <summary>
			/// The order here must match the columnIndex values and the DataColumns positions read
			/// in Initialize; wrapping the array in ReadOnlyCollection keeps the shared static
			/// schema from being altered through this list.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new[]{IdColumn, 
				TypeNamespaceColumn, 
				TypeNameColumn, 
				ContractIdColumn});
		}
		/// <summary>
		/// Registers the name and schema with the base, then adds the Description property at index
		/// 0, which the Description getter reads back, and two keys over the TypeNamespace and
		/// TypeName roles.
		/// </summary>
		public GenericContractTypeNameTable() 
			: base(TableNameConstant, Columns.Definitions)
		{
			SetOptions("");
			AddProperty<String>(/* index */ 0, /* name */ "Description", /* value */ @"Таблица имен типов контрактов сервисов обобщенной подсистемы.", /* options */ "");
			AddKey("PKey", /* unique */ "", new KeyColumnInfo(/* columnIndex */ 0, /* columnRole */ "TypeNamespace", ""), new KeyColumnInfo(/* columnIndex */ 1, /* columnRole */ "TypeName", ""));
			AddKey("UqKey", /* unique */ "", new KeyColumnInfo(/* columnIndex */ 0, /* columnRole */ "TypeNamespace", ""), new KeyColumnInfo(/* columnIndex */ 1, /* columnRole */ "TypeName", ""));
		}
		public String Description
		{
			get { return GetProperty<String>(0).Value; }
		}
		/// <summary>
		/// Casts each column by position, so reordering Definitions requires changing these indexes
		/// as well; otherwise a cast throws InvalidCastException when the types differ, or a field
		/// binds to the wrong column when they match.
		/// </summary>
		protected override void Initialize()
		{
			IdDataColumn = (IDataColumn<Int32>)DataColumns[0];
			TypeNamespaceDataColumn = (IDataColumn<String>)DataColumns[1];
			TypeNameDataColumn = (IDataColumn<String>)DataColumns[2];
			ContractIdDataColumn = (IDataColumn<Int32>)DataColumns[3];
		}
		/// <summary>
		/// Exposed as IColumn rather than IDataColumn, so callers get a handle they can pass to
		/// GetRowsWhere without the add and set members.
		/// </summary>
		public IColumn<Int32> IdColumn
		{
			get { return IdDataColumn; }
		}
		public IColumn<String> TypeNamespaceColumn
		{
			get { return TypeNamespaceDataColumn; }
		}
		public IColumn<String> TypeNameColumn
		{
			get { return TypeNameDataColumn; }
		}
		public IColumn<Int32> ContractIdColumn
		{
			get { return ContractIdDataColumn; }
		}
		public void AddRow(GenericContractTypeNameTableItem item)
		{
			// A null item is rejected before any row is begun.
			if (item == null) throw new ArgumentNullException("item");
			// All columns are added within one BeginAddRow scope, which is disposed when the block
			// ends, even after an exception. Each Add's return value replaces the item's field, so
			// the caller's item ends up holding what the columns stored, Id included.
			using (var addRowInfo = BeginAddRow())
			{
				item.Id = IdDataColumn.Add(addRowInfo, item.Id);
				item.TypeNamespace = TypeNamespaceDataColumn.Add(addRowInfo, item.TypeNamespace);
				item.TypeName = TypeNameDataColumn.Add(addRowInfo, item.TypeName);
				item.ContractId = ContractIdDataColumn.Add(addRowInfo, item.ContractId);
			}
		}
		/// <summary>
		/// Read-only view over one row: it keeps only the owning table and the row's coordinates
		/// and reads each property from its column on every access, so values reflect the table at
		/// read time, not when the view was made.
		/// </summary>
		private class GenericContractTypeNameTableItemRow : DatabaseDataRow, IGenericContractTypeNameTableItem
		{
			private Byte partId;
			private Int32 inPartIndex;
			private GenericContractTypeNameTable table;
			public GenericContractTypeNameTableItemRow(GenericContractTypeNameTable table, Byte partId, Int32 inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}
			protected override TableBase Table
			{
				get { return table; }
			}
			public override Int32 TableRowId
			{
				// Combines the stored part id and in-part index back into a single row id via
				// RowId.CreateTableRowId.
				get { return RowId.CreateTableRowId(partId, inPartIndex); }
			}
			public Int32 Id
			{
				get { return table.IdDataColumn.GetValue(partId, inPartIndex); }
			}
			public String TypeNamespace
			{
				get { return table.TypeNamespaceDataColumn.GetValue(partId, inPartIndex); }
			}
			public String TypeName
			{
				get { return table.TypeNameDataColumn.GetValue(partId, inPartIndex); }
			}
			public Int32 ContractId
			{
				get { return table.ContractIdDataColumn.GetValue(partId, inPartIndex); }
			}
		}
		/// <summary>
		/// Returns false with a null row when TryGetTableRow can't resolve the id; otherwise wraps
		/// the resolved coordinates in a new row view.
		/// </summary>
		public bool TryGetRow(Int32 rowId, out IGenericContractTypeNameTableItem row)
		{
			Byte partId;
			Int32 inPartIndex;
			if (TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new GenericContractTypeNameTableItemRow(this, partId, inPartIndex);
				return true;
			}
			else
			{
				row = null;
				return false;
			}
		}
		/// <summary>
		/// Throwing counterpart of TryGetRow: an unresolved id raises ArgumentException for rowId,
		/// with the value formatted by RowId.ToDiagnosticString.
		/// </summary>
		public IGenericContractTypeNameTableItem GetRow(Int32 rowId)
		{
			Byte partId;
			Int32 inPartIndex;
			if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			return new GenericContractTypeNameTableItemRow(this, partId, inPartIndex);
		}
		/// <summary>
		/// Coordinate-based factory in the shape the base GetRows and GetRowsWhere helpers take;
		/// the GetRow method group in the calls below resolves to this overload.
		/// </summary>
		private IGenericContractTypeNameTableItem GetRow(Byte partId, Int32 inPartIndex)
		{
			return new GenericContractTypeNameTableItemRow(this, partId, inPartIndex);
		}
		/// <summary>
		/// Filters on one column equal to a value and maps each matching row through the private
		/// GetRow factory.
		/// </summary>
		public IEnumerable<IGenericContractTypeNameTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			return GetRowsWhere<TColumnType, IGenericContractTypeNameTableItem>(GetRow, column, value);
		}
		public IEnumerable<IGenericContractTypeNameTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			return GetRowsWhere(GetRow, conditions);
		}
		public IEnumerable<IGenericContractTypeNameTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return GetRowsWhere(GetRow, conditions);
		}
		public IEnumerable<IGenericContractTypeNameTableItem> GetRows()
		{
			return GetRows(GetRow);
		}
		/// <summary>
		/// The row id is resolved first, so a bad id throws ArgumentException before rowItem is
		/// checked for null.
		/// </summary>
		public void UpdateRow(Int32 rowId, GenericContractTypeNameTableItem rowItem)
		{
			Byte partId;
			Int32 inPartIndex;
			if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			UpdateRow(partId, inPartIndex, rowItem);
		}
		/// <summary>
		/// Writes only TypeNamespace, TypeName and ContractId; Id is never set here. As in AddRow,
		/// each SetValue result is written back into rowItem.
		/// </summary>
		private void UpdateRow(Byte partId, Int32 inPartIndex, GenericContractTypeNameTableItem rowItem)
		{
			if (rowItem == null) throw new ArgumentNullException("rowItem");
			rowItem.TypeNamespace = TypeNamespaceDataColumn.SetValue(partId, inPartIndex, rowItem.TypeNamespace);
			rowItem.TypeName = TypeNameDataColumn.SetValue(partId, inPartIndex, rowItem.TypeName);
			rowItem.ContractId = ContractIdDataColumn.SetValue(partId, inPartIndex, rowItem.ContractId);
		}
		/// <summary>
		/// Internal readers for callers that already hold a part id and index; they skip row-id
		/// decoding and row-view allocation.
		/// </summary>
		internal Int32 GetIdValue(Byte partId, Int32 inPartIndex)
		{
			return IdDataColumn.GetValue(partId, inPartIndex);
		}
		internal String GetTypeNamespaceValue(Byte partId, Int32 inPartIndex)
		{
			return TypeNamespaceDataColumn.GetValue(partId, inPartIndex);
		}
		internal String GetTypeNameValue(Byte partId, Int32 inPartIndex)
		{
			return TypeNameDataColumn.GetValue(partId, inPartIndex);
		}
		internal Int32 GetContractIdValue(Byte partId, Int32 inPartIndex)
		{
			return ContractIdDataColumn.GetValue(partId, inPartIndex);
		}
		/// <summary>
		/// Public single-column writers by coordinates; unlike UpdateRow they resolve no row id and
		/// discard the value SetValue returns.
		/// </summary>
		public void SetTypeNamespaceValue(Byte partId, Int32 inPartIndex, String value)
		{
			TypeNamespaceDataColumn.SetValue(partId, inPartIndex, value);
		}
		public void SetTypeNameValue(Byte partId, Int32 inPartIndex, String value)
		{
			TypeNameDataColumn.SetValue(partId, inPartIndex, value);
		}
		public void SetContractIdValue(Byte partId, Int32 inPartIndex, Int32 value)
		{
			ContractIdDataColumn.SetValue(partId, inPartIndex, value);
		}
	}
}
#pragma warning restore 1591
