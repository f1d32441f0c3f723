/*
 * Stores distributed task definition types in four typed columns on TableBase, where each row is
 * addressed by a part number and an index within that part. The constructor gives the base the
 * layout from the nested Columns class, then registers a description property and two keys, and
 * Initialize binds the typed column fields by position. AddRow appends a
 * DistributedTaskDefinitionTypeTableItem. The lookup and query methods return
 * DistributedTaskDefinitionTypeTableItemRow views that read columns live. UpdateRow and the Set
 * methods change only TypeName and DefinitionId.
 */
using LorreNor.PygmyDatabase;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Caching;

#pragma warning disable 0168, 0219, 1591, 1592

#region Pygmy database code.

namespace LorreNor.Catalog
{
	[Serializable]
	public sealed class DistributedTaskDefinitionTypeTable : TableBase
	{
		/// <summary>
		/// These fields stay null until Initialize assigns them, and every accessor, getter and row
		/// view below uses them directly.
		/// </summary>
		private IDataColumn<int> DefinitionTypeIdDataColumn;
		private IDataColumn<string> TypeNamespaceDataColumn;
		private IDataColumn<string> TypeNameDataColumn;
		private IDataColumn<int> DefinitionIdDataColumn;

		public static readonly string TableNameConstant = "DistributedTaskDefinitionTypeTable";

		/// <summary>
		/// The table name and the read-only Columns.Definitions list go to the base constructor
		/// before the body adds options, the property and the keys.
		/// </summary>
		public DistributedTaskDefinitionTypeTable( ) : base(TableNameConstant, DistributedTaskDefinitionTypeTable.Columns.Definitions)
		{
			SetOptions("");
			AddProperty<string>(0, "Description", "Таблица типов определений распределенных заданий.", "");
			// Both keys list the same two columns, TypeNamespace at position 0 and TypeName at
			// position 1, and the names must match those in Columns.
			AddKey("PKey", "", new KeyColumnInfo(0, "TypeNamespace", ""), new KeyColumnInfo(1, "TypeName", ""));
			AddKey("UqKey", "", new KeyColumnInfo(0, "TypeNamespace", ""), new KeyColumnInfo(1, "TypeName", ""));

		}

		/// <summary>
		/// Reads property 0, the slot set by AddProperty in the constructor.
		/// </summary>
		public string Description { get { return GetProperty<string>(0).Value; } }

		protected override void Initialize( )
		{
			// DataColumns[n] must be the column with index n in Columns, e.g. DataColumns[1] is
			// the string TypeNamespace column, and a mismatched type fails the cast with
			// InvalidCastException.
			DefinitionTypeIdDataColumn = (IDataColumn<int>)DataColumns[0];
			TypeNamespaceDataColumn = (IDataColumn<string>)DataColumns[1];
			TypeNameDataColumn = (IDataColumn<string>)DataColumns[2];
			DefinitionIdDataColumn = (IDataColumn<int>)DataColumns[3];
		}

		public IColumn<int> DefinitionTypeIdColumn { get { return DefinitionTypeIdDataColumn; } }
		public IColumn<string> TypeNamespaceColumn { get { return TypeNamespaceDataColumn; } }
		public IColumn<string> TypeNameColumn { get { return TypeNameDataColumn; } }
		public IColumn<int> DefinitionIdColumn { get { return DefinitionIdDataColumn; } }

		public void AddRow(DistributedTaskDefinitionTypeTableItem item)
		{
			if( item == null )
				throw new ArgumentNullException("item");

			// The four values are added within one BeginAddRow scope, disposed by the using even
			// on an exception; each Add result is copied back into item.
			using( var table = BeginAddRow( ) )
			{
				item.DefinitionTypeId = DefinitionTypeIdDataColumn.Add(table, item.DefinitionTypeId);
				item.TypeNamespace = TypeNamespaceDataColumn.Add(table, item.TypeNamespace);
				item.TypeName = TypeNameDataColumn.Add(table, item.TypeName);
				item.DefinitionId = DefinitionIdDataColumn.Add(table, item.DefinitionId);
			}
		}

		/// <summary>
		/// Returns false with row set to null for an id TryGetTableRow cannot resolve, and
		/// otherwise returns a new view over the resolved part and index.
		/// </summary>
		public bool TryGetRow( int rowId, out IDistributedTaskDefinitionTypeTableItem row )
		{
			byte partId;
			int inPartIndex;

			if( TryGetTableRow(rowId, out partId, out inPartIndex) )
			{
				row = new DistributedTaskDefinitionTypeTableItemRow(this, partId, inPartIndex);
				return true;
			}
			else
			{
				row = null;
				return false;
			}
		}

		/// <summary>
		/// Throws ArgumentException for an unresolvable id, with the value formatted by
		/// RowId.ToDiagnosticString in the message.
		/// </summary>
		public IDistributedTaskDefinitionTypeTableItem GetRow( int rowId )
		{
			byte partId;
			int inPartIndex;

			if( TryGetTableRow(rowId, out partId, out inPartIndex) == false )
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			return new DistributedTaskDefinitionTypeTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// This factory is handed to the base query helpers and does no checks, so the part and
		/// index it gets must already name a row.
		/// </summary>
		private IDistributedTaskDefinitionTypeTableItem GetRow( byte partId, int inPartIndex )
		{
			return new DistributedTaskDefinitionTypeTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Matches rows whose column equals value, e.g. GetRowsWhere(TypeNamespaceColumn, "X").
		/// </summary>
		public IEnumerable<IDistributedTaskDefinitionTypeTableItem> GetRowsWhere< TColumnType >( IColumn<TColumnType> column, TColumnType value )
		{
			return GetRowsWhere(GetRow, column, value);
		}

		public IEnumerable<IDistributedTaskDefinitionTypeTableItem> GetRowsWhere( params ColumnCondition[ ] conditions )
		{
			return GetRowsWhere<IDistributedTaskDefinitionTypeTableItem>(GetRow, conditions);
		}

		public IEnumerable<IDistributedTaskDefinitionTypeTableItem> GetRowsWhere( IList<ColumnCondition> conditions )
		{
			return GetRowsWhere<IDistributedTaskDefinitionTypeTableItem>(GetRow, conditions);
		}

		public IEnumerable<IDistributedTaskDefinitionTypeTableItem> GetRows( )
		{
			return GetRows<IDistributedTaskDefinitionTypeTableItem>(GetRow);
		}

		/// <summary>
		/// An unknown id throws here before any column is written.
		/// </summary>
		public void UpdateRow( int rowId, DistributedTaskDefinitionTypeTableItem rowItem )
		{
			byte partId;
			int inPartIndex;

			if( TryGetTableRow(rowId,out partId,out inPartIndex) == false )
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			UpdateRow(partId, inPartIndex, rowItem);
		}

		/// <summary>
		/// Writes only TypeName and DefinitionId; DefinitionTypeId and TypeNamespace in rowItem are
		/// ignored and stay as stored, and each SetValue result is copied back into rowItem.
		/// </summary>
		private void UpdateRow( byte partId, int inPartIndex, DistributedTaskDefinitionTypeTableItem rowItem )
		{
			if( rowItem == null )
				throw new ArgumentNullException("rowItem");

			rowItem.TypeName = TypeNameDataColumn.SetValue(partId, inPartIndex, rowItem.TypeName);
			rowItem.DefinitionId = DefinitionIdDataColumn.SetValue(partId, inPartIndex, rowItem.DefinitionId);
		}

		/// <summary>
		/// These internal getters read a single cell by part and index without creating a row view.
		/// </summary>
		internal int GetDefinitionTypeIdValue(byte partId, int inPartIndex)
		{
			return DefinitionTypeIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetTypeNamespaceValue(byte partId, int inPartIndex)
		{
			return TypeNamespaceDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetTypeNameValue(byte partId, int inPartIndex)
		{
			return TypeNameDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetDefinitionIdValue(byte partId, int inPartIndex)
		{
			return DefinitionIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// The setters cover the two columns UpdateRow writes, do no checks of their own, and drop
		/// the value SetValue returns.
		/// </summary>
		public void SetTypeNameValue(byte partId, int inPartIndex, string value)
		{
			TypeNameDataColumn.SetValue(partId, inPartIndex, value);
		}

		public void SetDefinitionIdValue(byte partId, int inPartIndex, int value)
		{
			DefinitionIdDataColumn.SetValue(partId, inPartIndex, value);
		}
		/// <summary>
		/// ColumnInfo arguments are position, name, CLR type, option string, map string and a
		/// Table.Column reference, and Definitions keeps them in position order as a read-only
		/// list.
		/// </summary>
		public class Columns
		{
			public static readonly ColumnInfo DefinitionTypeIdColumn = new ColumnInfo(0, "DefinitionTypeId", typeof(int), "RowId", "", "");
			public static readonly ColumnInfo TypeNamespaceColumn = new ColumnInfo(1, "TypeNamespace", typeof(string), "Clustered, InternString", "DistributedTaskDefinitionTypeNamespaceMap:CombinedMap", "");
			public static readonly ColumnInfo TypeNameColumn = new ColumnInfo(2, "TypeName", typeof(string), "InternString", "DistributedTaskDefinitionTypeNameMap:CombinedMap", "");
			/// <summary>
			/// This RowRef names DistributedTaskDefinitionTable.DefinitionId, the RowId column of
			/// the definition table, which links each type row to a definition row.
			/// </summary>
			public static readonly ColumnInfo DefinitionIdColumn = new ColumnInfo(3, "DefinitionId", typeof(int), "RowRef", "", "DistributedTaskDefinitionTable.DefinitionId");

			public static readonly IList<ColumnInfo> Definitions = new System.Collections.ObjectModel.ReadOnlyCollection<ColumnInfo>(new ColumnInfo[]
				{
				DefinitionTypeIdColumn,
				TypeNamespaceColumn,
				TypeNameColumn,
				DefinitionIdColumn
				});
		}

		/// <summary>
		/// Holds only the table and the part/index pair, and each property reads the live cell
		/// through the table's private columns.
		/// </summary>
		private class DistributedTaskDefinitionTypeTableItemRow : DatabaseDataRow, IDistributedTaskDefinitionTypeTableItem
		{
			private byte partId;
			private int inPartIndex;
			private DistributedTaskDefinitionTypeTable table;

			public DistributedTaskDefinitionTypeTableItemRow(DistributedTaskDefinitionTypeTable table, byte partId, int inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			protected override TableBase Table { get { return table; } }

			/// <summary>
			/// Rebuilds an int row id from the part and index on every read.
			/// </summary>
			public override int TableRowId { get { return RowId.CreateTableRowId(partId, inPartIndex); } }
			public int DefinitionTypeId { get { return table.DefinitionTypeIdDataColumn.GetValue(partId, inPartIndex); } }
			public string TypeNamespace { get { return table.TypeNamespaceDataColumn.GetValue(partId, inPartIndex); } }
			public string TypeName { get { return table.TypeNameDataColumn.GetValue(partId, inPartIndex); } }
			public int DefinitionId { get { return table.DefinitionIdDataColumn.GetValue(partId, inPartIndex); } }
		}
	}
}

#endregion
