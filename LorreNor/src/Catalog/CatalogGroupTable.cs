/*
 * Stores links between catalogs and groups as rows of three int columns: Id, GroupId and
 * CatalogId. Columns fixes the column order, the base constructor receives that list, and
 * Initialize later binds the typed data columns from DataColumns by the same positions. Rows are
 * added from a CatalogGroupTableItem. They are read back as CatalogGroupTableItemRow views, which
 * hold only a part id and an in-part index and fetch each value from the columns when it is read.
 * A public row id is always resolved into that pair through TryGetTableRow before a view is built.
 */
using System;
using System.Collections.Generic;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	[Serializable]
	public sealed class CatalogGroupTable : TableBase
	{
		#region Constructors

		/// <summary>
		/// Registers the description as property 0 and a key named PKey over CatalogId, then
		/// GroupId. Description reads property index 0, so the two indices must stay equal.
		/// </summary>
		public CatalogGroupTable()
			: base(TableNameConstant, Columns.Definitions)
		{
			SetOptions("");
			AddProperty<string > (0, "Description", "Таблица соотношений каталогов и групп.", "");
			AddKey("PKey", "", new KeyColumnInfo(0, "CatalogId", ""), new KeyColumnInfo(1, "GroupId", ""));
		}

		#endregion

		#region Properties

		public string Description
		{
			get
			{
				return GetProperty<string > (0).Value;
			}
		}

		#endregion

		#region TableBase overrides

		/// <summary>
		/// Binds fields by position, so indices 0, 1 and 2 must follow the ordinals in
		/// Columns.Definitions. A column of another type makes the cast throw InvalidCastException,
		/// and a swapped int column would silently bind the wrong data.
		/// </summary>
		protected override void Initialize()
		{
			this.IdDataColumn = (IDataColumn<int>)this.DataColumns[0];
			this.GroupIdDataColumn = (IDataColumn<int>)this.DataColumns[1];
			this.CatalogIdDataColumn = (IDataColumn<int>)this.DataColumns[2];
		}
		#endregion

		#region Columns

		/// <summary>
		/// Exposed as read-only IColumn&lt;int&gt; so callers can pass them to
		/// GetRowsWhere&lt;TColumnType&gt; without reaching the writable IDataColumn fields.
		/// </summary>
		public IColumn<int> IdColumn
		{
			get
			{
				return this.IdDataColumn;
			}
		}

		public IColumn<int> GroupIdColumn
		{
			get
			{
				return this.GroupIdDataColumn;
			}
		}

		public IColumn<int> CatalogIdColumn
		{
			get
			{
				return this.CatalogIdDataColumn;
			}
		}

		/// <summary>
		/// Null until Initialize runs; every row and value function below dereferences them.
		/// </summary>
		private IDataColumn<int> IdDataColumn;
		private IDataColumn<int> GroupIdDataColumn;
		private IDataColumn<int> CatalogIdDataColumn;

		#endregion

		public static readonly string TableNameConstant = "CatalogGroupTable";

		#region Row functions

		/// <summary>
		/// Opens one add-row scope and adds a value to each column in column order. Each result of
		/// Add is copied back into item, so afterwards item holds what the columns returned, not
		/// necessarily what was passed. A null item throws before any column is touched, and the
		/// using block disposes the scope even if an Add throws.
		/// </summary>
		public void AddRow(CatalogGroupTableItem item)
		{
			if (item == null)
				throw new System.ArgumentNullException("item");
			using (IAddRowInfo addRowInfo = this.BeginAddRow())
			{
item.Id = IdDataColumn.Add(addRowInfo, item.Id) ;
item.GroupId = GroupIdDataColumn.Add(addRowInfo, item.GroupId) ;
item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId) ;
			}
		}

/// <summary>
/// Resolves rowId through the base TryGetTableRow. An unknown id yields null and false instead of
/// an exception.
/// </summary>
public bool TryGetRow(int rowId, out ICatalogGroupTableItem row)
{
	byte partId;
	int inPartIndex;
	if (TryGetTableRow(rowId, out partId, out inPartIndex)) {
		row = new CatalogGroupTableItemRow(this, partId, inPartIndex);
		return true;
	} else {
		row = null;
		return false;
	}
}

/// <summary>
/// Same lookup as TryGetRow, but an unresolved id throws ArgumentException, with the id formatted
/// by RowId.ToDiagnosticString.
/// </summary>
public ICatalogGroupTableItem GetRow(int rowId)
{
	byte partId;
	int inPartIndex;
	if (!TryGetTableRow(rowId, out partId, out inPartIndex))
		throw new System.ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", LorreNor.PygmyDatabase.RowId.ToDiagnosticString(rowId)), "rowId");
	return new CatalogGroupTableItemRow(this, partId, inPartIndex);
}

/// <summary>
/// Factory handed as the method group GetRow to the base query helpers. The compiler picks between
/// the two GetRow overloads by the delegate type those helpers expect.
/// </summary>
private ICatalogGroupTableItem GetRow(byte partId, int inPartIndex)
{
	return new CatalogGroupTableItemRow(this, partId, inPartIndex);
}

/// <summary>
/// Filtering is done by the base GetRowsWhere, which wraps each matching position with the private
/// GetRow factory.
/// </summary>
public IEnumerable<ICatalogGroupTableItem > GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
{
	return GetRowsWhere<TColumnType, ICatalogGroupTableItem > (GetRow, column, value);
}

public IEnumerable<ICatalogGroupTableItem > GetRowsWhere(params ColumnCondition[] conditions)
{
	return GetRowsWhere<ICatalogGroupTableItem > (GetRow, conditions);
}

public IEnumerable<ICatalogGroupTableItem > GetRowsWhere(IList<ColumnCondition> conditions)
{
	return GetRowsWhere<ICatalogGroupTableItem > (GetRow, conditions);
}

public IEnumerable<ICatalogGroupTableItem > GetRows()
{
	return GetRows<ICatalogGroupTableItem > (GetRow);
}

/// <summary>
/// Caches no values: each property reads its column at call time, so a view reflects later writes
/// to the same position.
/// </summary>
private class CatalogGroupTableItemRow : DatabaseDataRow, ICatalogGroupTableItem
{
	protected override LorreNor.PygmyDatabase.TableBase Table
	{
		get
		{
			return table;
		}
	}

	/// <summary>
	/// Recomposes the row id from the stored part id and in-part index through
	/// RowId.CreateTableRowId.
	/// </summary>
	public override int TableRowId
	{
		get
		{
			return LorreNor.PygmyDatabase.RowId.CreateTableRowId(partId, inPartIndex);
		}
	}

	public CatalogGroupTableItemRow(CatalogGroupTable table, byte partId, int inPartIndex)
	{
		this.table = table;
		this.partId = partId;
		this.inPartIndex = inPartIndex;
	}


#region ICatalogGroupTableItem Members

	public int Id
	{
		get
		{
			return table.IdDataColumn.GetValue(partId, inPartIndex);
		}
	}

	public int GroupId
	{
		get
		{
			return table.GroupIdDataColumn.GetValue(partId, inPartIndex);
		}
	}

	public int CatalogId
	{
		get
		{
			return table.CatalogIdDataColumn.GetValue(partId, inPartIndex);
		}
	}

#endregion
	private byte partId;
	private int inPartIndex;
	private CatalogGroupTable table;
}


/// <summary>
/// An unknown rowId throws ArgumentException here, before the private overload is reached.
/// </summary>
public void UpdateRow(int rowId, CatalogGroupTableItem rowItem)
{
	byte partId;
	int inPartIndex;
	if (!TryGetTableRow(rowId, out partId, out inPartIndex))
		throw new System.ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", LorreNor.PygmyDatabase.RowId.ToDiagnosticString(rowId)), "rowId");
	UpdateRow(partId, inPartIndex, rowItem);
}

private void UpdateRow(byte partId, int inPartIndex, CatalogGroupTableItem rowItem)
{
	if (rowItem == null)
		throw new System.ArgumentNullException("rowItem");
}

		#endregion

		#region Value functions

/// <summary>
/// Read one cell at a known position, skipping the row-id lookup and the view allocation.
/// </summary>
internal int GetIdValue(byte partId, int inPartIndex)
{
	return IdDataColumn.GetValue(partId, inPartIndex);
}
internal int GetGroupIdValue(byte partId, int inPartIndex)
{
	return GroupIdDataColumn.GetValue(partId, inPartIndex);
}
internal int GetCatalogIdValue(byte partId, int inPartIndex)
{
	return CatalogIdDataColumn.GetValue(partId, inPartIndex);
}
		#endregion

		/// <summary>
		/// Column schema in ordinal order. The last argument of each RowRef column names the table
		/// and column it refers to.
		/// </summary>
		public class Columns
		{
public static readonly LorreNor.PygmyDatabase.ColumnInfo IdColumn = new ColumnInfo(0, "Id", typeof (int), "RowId", "", "") ;
public static readonly LorreNor.PygmyDatabase.ColumnInfo GroupIdColumn = new ColumnInfo(1, "GroupId", typeof (int), "RowRef, Clustered", "", "GroupTable.GroupId") ;
public static readonly LorreNor.PygmyDatabase.ColumnInfo CatalogIdColumn = new ColumnInfo(2, "CatalogId", typeof (int), "RowRef, Clustered", "", "CatalogTable.CatalogId") ;
			/// <summary>
			/// ReadOnlyCollection keeps this shared static list from being changed through IList;
			/// its order is the column order given to the base.
			/// </summary>
			public static readonly IList<ColumnInfo > Definitions = new System.Collections.ObjectModel.ReadOnlyCollection<ColumnInfo> (new ColumnInfo[]{IdColumn, GroupIdColumn, CatalogIdColumn});
		}
	}
}
