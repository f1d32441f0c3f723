/*
 * Stores groups as rows of GroupId, GroupName and ProviderId, keyed by GroupName alone. The schema
 * in Columns sets the positions that Initialize uses to bind the typed columns. AddRow writes a
 * GroupTableItem into a new row. Lookups by row id or by column condition return GroupTableItemRow
 * views that read cells on demand. After insertion only GroupName and ProviderId can change,
 * through UpdateRow or the two Set…Value methods.
 */
using System;
using System.Collections.Generic;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	[Serializable]
	public sealed class GroupTable : TableBase
	{
		#region Constructors

		/// <summary>
		/// Registers the description as property 0 and a key PKey whose only column is GroupName;
		/// Description reads back property index 0.
		/// </summary>
		public GroupTable()
			: base(TableNameConstant, Columns.Definitions)
		{
			SetOptions("");
			AddProperty<string > (0, "Description", "Таблица групп.", "");
			AddKey("PKey", "", new KeyColumnInfo(0, "GroupName", ""));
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
		/// Position 1 must be a string column and positions 0 and 2 int columns, matching Columns;
		/// otherwise a cast throws InvalidCastException.
		/// </summary>
		protected override void Initialize()
		{
			this.GroupIdDataColumn = (IDataColumn<int>)this.DataColumns[0];
			this.GroupNameDataColumn = (IDataColumn<string >)this.DataColumns[1];
			this.ProviderIdDataColumn = (IDataColumn<int>)this.DataColumns[2];
		}
		#endregion

		#region Columns

		/// <summary>
		/// Read-only handles for use as the column argument of GetRowsWhere&lt;TColumnType&gt;.
		/// </summary>
		public IColumn<int> GroupIdColumn
		{
			get
			{
				return this.GroupIdDataColumn;
			}
		}

		public IColumn<string > GroupNameColumn
		{
			get
			{
				return this.GroupNameDataColumn;
			}
		}

		public IColumn<int> ProviderIdColumn
		{
			get
			{
				return this.ProviderIdDataColumn;
			}
		}

		/// <summary>
		/// Null until Initialize runs.
		/// </summary>
		private IDataColumn<int> GroupIdDataColumn;
		private IDataColumn<string > GroupNameDataColumn;
		private IDataColumn<int> ProviderIdDataColumn;

		#endregion

		public static readonly string TableNameConstant = "GroupTable";

		#region Row functions

		/// <summary>
		/// Adds GroupId, GroupName and ProviderId in column order within one add-row scope, copying
		/// each value Add returns back into item. A null item throws ArgumentNullException first,
		/// and the scope is disposed even if an Add throws.
		/// </summary>
		public void AddRow(GroupTableItem item)
		{
			if (item == null)
				throw new System.ArgumentNullException("item");
			using (IAddRowInfo addRowInfo = this.BeginAddRow())
			{
item.GroupId = GroupIdDataColumn.Add(addRowInfo, item.GroupId) ;
item.GroupName = GroupNameDataColumn.Add(addRowInfo, item.GroupName) ;
item.ProviderId = ProviderIdDataColumn.Add(addRowInfo, item.ProviderId) ;
			}
		}

/// <summary>
/// An unresolved rowId gives false and a null row, without an exception.
/// </summary>
public bool TryGetRow(int rowId, out IGroupTableItem row)
{
	byte partId;
	int inPartIndex;
	if (TryGetTableRow(rowId, out partId, out inPartIndex)) {
		row = new GroupTableItemRow(this, partId, inPartIndex);
		return true;
	} else {
		row = null;
		return false;
	}
}

/// <summary>
/// Throws ArgumentException naming rowId, formatted by RowId.ToDiagnosticString, when
/// TryGetTableRow fails.
/// </summary>
public IGroupTableItem GetRow(int rowId)
{
	byte partId;
	int inPartIndex;
	if (!TryGetTableRow(rowId, out partId, out inPartIndex))
		throw new System.ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", LorreNor.PygmyDatabase.RowId.ToDiagnosticString(rowId)), "rowId");
	return new GroupTableItemRow(this, partId, inPartIndex);
}

/// <summary>
/// Row factory handed to GetRowsWhere and GetRows as the method group GetRow; the delegate type
/// decides which overload binds.
/// </summary>
private IGroupTableItem GetRow(byte partId, int inPartIndex)
{
	return new GroupTableItemRow(this, partId, inPartIndex);
}

/// <summary>
/// Matching is left to the base GetRowsWhere; each hit is wrapped by the private factory.
/// </summary>
public IEnumerable<IGroupTableItem > GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
{
	return GetRowsWhere<TColumnType, IGroupTableItem > (GetRow, column, value);
}

public IEnumerable<IGroupTableItem > GetRowsWhere(params ColumnCondition[] conditions)
{
	return GetRowsWhere<IGroupTableItem > (GetRow, conditions);
}

public IEnumerable<IGroupTableItem > GetRowsWhere(IList<ColumnCondition> conditions)
{
	return GetRowsWhere<IGroupTableItem > (GetRow, conditions);
}

public IEnumerable<IGroupTableItem > GetRows()
{
	return GetRows<IGroupTableItem > (GetRow);
}

/// <summary>
/// Keeps the table and row position only; GroupId, GroupName and ProviderId are read from the
/// columns on every access.
/// </summary>
private class GroupTableItemRow : DatabaseDataRow, IGroupTableItem
{
	protected override LorreNor.PygmyDatabase.TableBase Table
	{
		get
		{
			return table;
		}
	}

	/// <summary>
	/// Recomposes the row id from part id and in-part index via RowId.CreateTableRowId.
	/// </summary>
	public override int TableRowId
	{
		get
		{
			return LorreNor.PygmyDatabase.RowId.CreateTableRowId(partId, inPartIndex);
		}
	}

	public GroupTableItemRow(GroupTable table, byte partId, int inPartIndex)
	{
		this.table = table;
		this.partId = partId;
		this.inPartIndex = inPartIndex;
	}


#region IGroupTableItem Members

	public int GroupId
	{
		get
		{
			return table.GroupIdDataColumn.GetValue(partId, inPartIndex);
		}
	}

	public string GroupName
	{
		get
		{
			return table.GroupNameDataColumn.GetValue(partId, inPartIndex);
		}
	}

	public int ProviderId
	{
		get
		{
			return table.ProviderIdDataColumn.GetValue(partId, inPartIndex);
		}
	}

#endregion
	private byte partId;
	private int inPartIndex;
	private GroupTable table;
}


/// <summary>
/// Throws ArgumentException for an unknown rowId before any column is written.
/// </summary>
public void UpdateRow(int rowId, GroupTableItem rowItem)
{
	byte partId;
	int inPartIndex;
	if (!TryGetTableRow(rowId, out partId, out inPartIndex))
		throw new System.ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", LorreNor.PygmyDatabase.RowId.ToDiagnosticString(rowId)), "rowId");
	UpdateRow(partId, inPartIndex, rowItem);
}

/// <summary>
/// Writes GroupName and ProviderId and copies each SetValue result back into rowItem.
/// rowItem.GroupId is ignored, so the row's GroupId is never changed here.
/// </summary>
private void UpdateRow(byte partId, int inPartIndex, GroupTableItem rowItem)
{
	if (rowItem == null)
		throw new System.ArgumentNullException("rowItem");
	rowItem.GroupName = GroupNameDataColumn.SetValue(partId, inPartIndex, rowItem.GroupName);
	rowItem.ProviderId = ProviderIdDataColumn.SetValue(partId, inPartIndex, rowItem.ProviderId);
}

		#endregion

		#region Value functions

/// <summary>
/// Direct reads of one cell at a known position, without resolving a row id.
/// </summary>
internal int GetGroupIdValue(byte partId, int inPartIndex)
{
	return GroupIdDataColumn.GetValue(partId, inPartIndex);
}
internal string GetGroupNameValue(byte partId, int inPartIndex)
{
	return GroupNameDataColumn.GetValue(partId, inPartIndex);
}
internal int GetProviderIdValue(byte partId, int inPartIndex)
{
	return ProviderIdDataColumn.GetValue(partId, inPartIndex);
}

		/// <summary>
		/// Single-cell writes at a known position. The value SetValue returns is discarded, unlike
		/// in UpdateRow.
		/// </summary>
		public void SetGroupNameValue(byte partId, int inPartIndex, string value)
		{
			GroupNameDataColumn.SetValue(partId, inPartIndex, value);
		}

		public void SetProviderIdValue(byte partId, int inPartIndex, int value)
		{
			ProviderIdDataColumn.SetValue(partId, inPartIndex, value);
		}
		#endregion

		/// <summary>
		/// Schema in ordinal order. GroupId is the RowId column, GroupName is an InternString
		/// column, and ProviderId has no flags but names ProviderTable.ProviderId as its reference.
		/// </summary>
		public class Columns
		{
public static readonly LorreNor.PygmyDatabase.ColumnInfo GroupIdColumn = new ColumnInfo(0, "GroupId", typeof (int), "RowId", "", "") ;
public static readonly LorreNor.PygmyDatabase.ColumnInfo GroupNameColumn = new ColumnInfo(1, "GroupName", typeof (string), "InternString", "", "") ;
public static readonly LorreNor.PygmyDatabase.ColumnInfo ProviderIdColumn = new ColumnInfo(2, "ProviderId", typeof (int), "", "", "ProviderTable.ProviderId") ;
			/// <summary>
			/// Read-only list of the three definitions, in the column order given to the base.
			/// </summary>
			public static readonly IList<ColumnInfo > Definitions = new System.Collections.ObjectModel.ReadOnlyCollection<ColumnInfo> (new ColumnInfo[]{GroupIdColumn, GroupNameColumn, ProviderIdColumn});
		}
	}
}
