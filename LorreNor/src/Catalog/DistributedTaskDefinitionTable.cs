/*
 * Stores distributed task definitions in seven typed columns on top of TableBase, where each row
 * is addressed by a part number plus an index within that part. The constructor hands the column
 * layout from the nested Columns class to the base, then registers a description property and two
 * keys. Initialize binds each typed column field by position. AddRow appends values. The lookup
 * and query methods turn an int row id or a part/index pair into
 * DistributedTaskDefinitionTableItemRow views that read the columns live. UpdateRow and the Set
 * methods rewrite only the name and the two executor columns.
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
	public sealed class DistributedTaskDefinitionTable : TableBase
	{
		/// <summary>
		/// These typed column fields stay null until Initialize assigns them, and every accessor,
		/// getter and row view below dereferences them directly.
		/// </summary>
		private IDataColumn<int> DefinitionIdDataColumn;
		private IDataColumn<int> CatalogIdDataColumn;
		private IDataColumn<int> DomainIdDataColumn;
		private IDataColumn<string> DefinitionNameDataColumn;
		private IDataColumn<int> TypeIdDataColumn;
		private IDataColumn<int> ClientExecutorIdDataColumn;
		private IDataColumn<int> ServerExecutorIdDataColumn;

		/// <summary>
		/// This name is what the constructor passes to the base class as the table name.
		/// </summary>
		public static readonly string TableNameConstant = "DistributedTaskDefinitionTable";

		/// <summary>
		/// The base constructor receives the table name and the read-only Columns.Definitions list
		/// before the body adds options, the description property and the keys.
		/// </summary>
		public DistributedTaskDefinitionTable( ) : base(TableNameConstant, DistributedTaskDefinitionTable.Columns.Definitions)
		{
			SetOptions("");
			AddProperty<string>(0, "Description", "Таблица определений распределенных заданий.", "");
			// The first KeyColumnInfo argument is the position inside the key and the second is a
			// column name, which must match a name declared in Columns; this key spans CatalogId,
			// DomainId and DefinitionName in that order.
			AddKey("PKey", "", new KeyColumnInfo(0, "CatalogId", ""), new KeyColumnInfo(1, "DomainId", ""), new KeyColumnInfo(2, "DefinitionName", ""));
			// DefinitionName is declared a second time as a key of its own, apart from the catalog
			// and domain columns.
			AddKey("UqKey", "", new KeyColumnInfo(0, "DefinitionName", ""));

		}

		/// <summary>
		/// Reads property 0, the slot filled by AddProperty in the constructor, so these two
		/// indexes must stay equal.
		/// </summary>
		public string Description { get { return GetProperty<string>(0).Value; } }

		protected override void Initialize( )
		{
			// Binds by position: DataColumns[n] must be the column given index n in Columns, e.g.
			// DataColumns[3] is the string DefinitionName column, and a type mismatch here fails
			// the cast with InvalidCastException.
			DefinitionIdDataColumn = (IDataColumn<int>)DataColumns[0];
			CatalogIdDataColumn = (IDataColumn<int>)DataColumns[1];
			DomainIdDataColumn = (IDataColumn<int>)DataColumns[2];
			DefinitionNameDataColumn = (IDataColumn<string>)DataColumns[3];
			TypeIdDataColumn = (IDataColumn<int>)DataColumns[4];
			ClientExecutorIdDataColumn = (IDataColumn<int>)DataColumns[5];
			ServerExecutorIdDataColumn = (IDataColumn<int>)DataColumns[6];
		}

		/// <summary>
		/// Exposes the columns through the read-side IColumn interface, used as the column argument
		/// of GetRowsWhere, while the writable IDataColumn fields stay private.
		/// </summary>
		public IColumn<int> DefinitionIdColumn { get { return DefinitionIdDataColumn; } }
		public IColumn<int> CatalogIdColumn { get { return CatalogIdDataColumn; } }
		public IColumn<int> DomainIdColumn { get { return DomainIdDataColumn; } }
		public IColumn<string> DefinitionNameColumn { get { return DefinitionNameDataColumn; } }
		public IColumn<int> TypeIdColumn { get { return TypeIdDataColumn; } }
		public IColumn<int> ClientExecutorIdColumn { get { return ClientExecutorIdDataColumn; } }
		public IColumn<int> ServerExecutorIdColumn { get { return ServerExecutorIdDataColumn; } }

		public void AddRow(DistributedTaskDefinitionTableItem item)
		{
			// The null check runs before BeginAddRow, so a null item never opens a row scope.
			if( item == null )
				throw new ArgumentNullException("item");

			// All seven values are written inside one BeginAddRow scope, and the using disposes it
			// even if an Add throws; each Add result is copied back into item, so afterwards item
			// holds what the columns returned rather than what the caller passed.
			using( var table = BeginAddRow( ) )
			{
				item.DefinitionId = DefinitionIdDataColumn.Add(table, item.DefinitionId);
				item.CatalogId = CatalogIdDataColumn.Add(table, item.CatalogId);
				item.DomainId = DomainIdDataColumn.Add(table, item.DomainId);
				item.DefinitionName = DefinitionNameDataColumn.Add(table, item.DefinitionName);
				item.TypeId = TypeIdDataColumn.Add(table, item.TypeId);
				item.ClientExecutorId = ClientExecutorIdDataColumn.Add(table, item.ClientExecutorId);
				item.ServerExecutorId = ServerExecutorIdDataColumn.Add(table, item.ServerExecutorId);
			}
		}

		/// <summary>
		/// Resolves rowId into a part and in-part index with TryGetTableRow; on success it wraps
		/// them in a new row view, otherwise it sets row to null and returns false without
		/// throwing.
		/// </summary>
		public bool TryGetRow( int rowId, out IDistributedTaskDefinitionTableItem row )
		{
			byte partId;
			int inPartIndex;

			if( TryGetTableRow(rowId, out partId, out inPartIndex) )
			{
				row = new DistributedTaskDefinitionTableItemRow(this, partId, inPartIndex);
				return true;
			}
			else
			{
				row = null;
				return false;
			}
		}

		/// <summary>
		/// Resolves the id the same way as TryGetRow, but an unknown id raises ArgumentException
		/// for rowId, with RowId.ToDiagnosticString formatting the value in the message.
		/// </summary>
		public IDistributedTaskDefinitionTableItem GetRow( int rowId )
		{
			byte partId;
			int inPartIndex;

			if( TryGetTableRow(rowId, out partId, out inPartIndex) == false )
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			return new DistributedTaskDefinitionTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// This is the row factory handed as a delegate to the base query helpers; it does no
		/// validation, so the part and index it receives must already name a row.
		/// </summary>
		private IDistributedTaskDefinitionTableItem GetRow( byte partId, int inPartIndex )
		{
			return new DistributedTaskDefinitionTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Filters on a single column and value, e.g. GetRowsWhere(CatalogIdColumn, 5), and each
		/// match is built by the private GetRow.
		/// </summary>
		public IEnumerable<IDistributedTaskDefinitionTableItem> GetRowsWhere< TColumnType >( IColumn<TColumnType> column, TColumnType value )
		{
			return GetRowsWhere(GetRow, column, value);
		}

		/// <summary>
		/// The params-array overload and the list overload forward the same conditions to the base
		/// helper with the same row factory.
		/// </summary>
		public IEnumerable<IDistributedTaskDefinitionTableItem> GetRowsWhere( params ColumnCondition[ ] conditions )
		{
			return GetRowsWhere<IDistributedTaskDefinitionTableItem>(GetRow, conditions);
		}

		public IEnumerable<IDistributedTaskDefinitionTableItem> GetRowsWhere( IList<ColumnCondition> conditions )
		{
			return GetRowsWhere<IDistributedTaskDefinitionTableItem>(GetRow, conditions);
		}

		public IEnumerable<IDistributedTaskDefinitionTableItem> GetRows( )
		{
			return GetRows<IDistributedTaskDefinitionTableItem>(GetRow);
		}

		/// <summary>
		/// Validates the id exactly as GetRow does before delegating, so an unknown id throws
		/// ArgumentException and no column is touched.
		/// </summary>
		public void UpdateRow( int rowId, DistributedTaskDefinitionTableItem rowItem )
		{
			byte partId;
			int inPartIndex;

			if( TryGetTableRow(rowId,out partId,out inPartIndex) == false )
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			UpdateRow(partId, inPartIndex, rowItem);
		}

		/// <summary>
		/// Writes only DefinitionName, ClientExecutorId and ServerExecutorId, and ignores the other
		/// values in rowItem, which stay as stored; as in AddRow, each SetValue result is copied
		/// back into rowItem.
		/// </summary>
		private void UpdateRow( byte partId, int inPartIndex, DistributedTaskDefinitionTableItem rowItem )
		{
			if( rowItem == null )
				throw new ArgumentNullException("rowItem");

			rowItem.DefinitionName = DefinitionNameDataColumn.SetValue(partId, inPartIndex, rowItem.DefinitionName);
			rowItem.ClientExecutorId = ClientExecutorIdDataColumn.SetValue(partId, inPartIndex, rowItem.ClientExecutorId);
			rowItem.ServerExecutorId = ServerExecutorIdDataColumn.SetValue(partId, inPartIndex, rowItem.ServerExecutorId);
		}

		/// <summary>
		/// These internal getters read one cell by part and index without allocating a row view.
		/// </summary>
		internal int GetDefinitionIdValue(byte partId, int inPartIndex)
		{
			return DefinitionIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetCatalogIdValue(byte partId, int inPartIndex)
		{
			return CatalogIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetDomainIdValue(byte partId, int inPartIndex)
		{
			return DomainIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetDefinitionNameValue(byte partId, int inPartIndex)
		{
			return DefinitionNameDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetTypeIdValue(byte partId, int inPartIndex)
		{
			return TypeIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetClientExecutorIdValue(byte partId, int inPartIndex)
		{
			return ClientExecutorIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetServerExecutorIdValue(byte partId, int inPartIndex)
		{
			return ServerExecutorIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// The public setters cover the same three columns that UpdateRow writes, do no null or
		/// range checks, and discard the value SetValue returns.
		/// </summary>
		public void SetDefinitionNameValue(byte partId, int inPartIndex, string value)
		{
			DefinitionNameDataColumn.SetValue(partId, inPartIndex, value);
		}

		public void SetClientExecutorIdValue(byte partId, int inPartIndex, int value)
		{
			ClientExecutorIdDataColumn.SetValue(partId, inPartIndex, value);
		}

		public void SetServerExecutorIdValue(byte partId, int inPartIndex, int value)
		{
			ServerExecutorIdDataColumn.SetValue(partId, inPartIndex, value);
		}
		/// <summary>
		/// This layout is static and shared by all instances. ColumnInfo takes a position, a name,
		/// a CLR type, an option string, a map string and a Table.Column reference. Definitions
		/// lists the columns in position order, and the list is read-only.
		/// </summary>
		public class Columns
		{
			public static readonly ColumnInfo DefinitionIdColumn = new ColumnInfo(0, "DefinitionId", typeof(int), "RowId", "", "");
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(int), "RowRef, Clustered", "", "CatalogTable.CatalogId");
			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(int), "RowRef, Clustered", "", "DomainTable.DomainId");
			/// <summary>
			/// Unlike the int columns, DefinitionName carries the InternString option and a named
			/// map string.
			/// </summary>
			public static readonly ColumnInfo DefinitionNameColumn = new ColumnInfo(3, "DefinitionName", typeof(string), "InternString", "DistributedTaskDefinitionNameMap:CombinedMap", "");
			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(4, "TypeId", typeof(int), "RowRef, Clustered", "", "TypeTable.TypeId");
			public static readonly ColumnInfo ClientExecutorIdColumn = new ColumnInfo(5, "ClientExecutorId", typeof(int), "RowRef", "", "DistributedTaskExecutorTable.ExecutorId");
			public static readonly ColumnInfo ServerExecutorIdColumn = new ColumnInfo(6, "ServerExecutorId", typeof(int), "RowRef", "", "DistributedTaskExecutorTable.ExecutorId");

			public static readonly IList<ColumnInfo> Definitions = new System.Collections.ObjectModel.ReadOnlyCollection<ColumnInfo>(new ColumnInfo[]
				{
				DefinitionIdColumn,
				CatalogIdColumn,
				DomainIdColumn,
				DefinitionNameColumn,
				TypeIdColumn,
				ClientExecutorIdColumn,
				ServerExecutorIdColumn
				});
		}

		/// <summary>
		/// The row view holds only the owning table and a part/index pair; each property reads the
		/// current cell through the table's private columns, so it keeps no copy and shows later
		/// updates.
		/// </summary>
		private class DistributedTaskDefinitionTableItemRow : DatabaseDataRow, IDistributedTaskDefinitionTableItem
		{
			private byte partId;
			private int inPartIndex;
			private DistributedTaskDefinitionTable table;

			public DistributedTaskDefinitionTableItemRow(DistributedTaskDefinitionTable table, byte partId, int inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			protected override TableBase Table { get { return table; } }

			/// <summary>
			/// Rebuilds an int row id from partId and inPartIndex on each read.
			/// </summary>
			public override int TableRowId { get { return RowId.CreateTableRowId(partId, inPartIndex); } }
			public int DefinitionId { get { return table.DefinitionIdDataColumn.GetValue(partId, inPartIndex); } }
			public int CatalogId { get { return table.CatalogIdDataColumn.GetValue(partId, inPartIndex); } }
			public int DomainId { get { return table.DomainIdDataColumn.GetValue(partId, inPartIndex); } }
			public string DefinitionName { get { return table.DefinitionNameDataColumn.GetValue(partId, inPartIndex); } }
			public int TypeId { get { return table.TypeIdDataColumn.GetValue(partId, inPartIndex); } }
			public int ClientExecutorId { get { return table.ClientExecutorIdDataColumn.GetValue(partId, inPartIndex); } }
			public int ServerExecutorId { get { return table.ServerExecutorIdDataColumn.GetValue(partId, inPartIndex); } }
		}
	}
}

#endregion
