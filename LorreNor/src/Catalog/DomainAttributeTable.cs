/*
 * Stores string attributes per domain in five columns: Id, DomainId, AttributeName, AttributeValue
 * and AttributeType. Rows are keyed by DomainId and AttributeName. Initialize binds the typed
 * columns by their position in Columns.Definitions. AddRow appends all five values, while reads go
 * through DomainAttributeTableItemRow views that fetch each cell when it is accessed. Changes
 * after insertion reach only AttributeName and AttributeValue, either through UpdateRow by row id
 * or through the Set…Value methods by a known position.
 */
using System;
using System.Collections.Generic;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	[Serializable]
	public sealed class DomainAttributeTable : TableBase
	{
		#region Constructors

		/// <summary>
		/// Registers the description as property 0 and a key PKey over DomainId, then
		/// AttributeName; Description reads property index 0.
		/// </summary>
		public DomainAttributeTable()
			: base(TableNameConstant, Columns.Definitions)
		{
			SetOptions("");
			AddProperty<string > (0, "Description", "Таблица атрибутов доменов.", "");
			AddKey("PKey", "", new KeyColumnInfo(0, "DomainId", ""), new KeyColumnInfo(1, "AttributeName", ""));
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
		/// Positions 0 and 1 must be int columns and 2 to 4 string columns, as typed in Columns. A
		/// mismatch makes these casts throw InvalidCastException.
		/// </summary>
		protected override void Initialize()
		{
			this.IdDataColumn = (IDataColumn<int>)this.DataColumns[0];
			this.DomainIdDataColumn = (IDataColumn<int>)this.DataColumns[1];
			this.AttributeNameDataColumn = (IDataColumn<string >)this.DataColumns[2];
			this.AttributeValueDataColumn = (IDataColumn<string >)this.DataColumns[3];
			this.AttributeTypeDataColumn = (IDataColumn<string >)this.DataColumns[4];
		}
		#endregion

		#region Columns

		/// <summary>
		/// Read-only column handles, meant to be passed as the column argument of
		/// GetRowsWhere&lt;TColumnType&gt;.
		/// </summary>
		public IColumn<int> IdColumn
		{
			get
			{
				return this.IdDataColumn;
			}
		}

		public IColumn<int> DomainIdColumn
		{
			get
			{
				return this.DomainIdDataColumn;
			}
		}

		public IColumn<string > AttributeNameColumn
		{
			get
			{
				return this.AttributeNameDataColumn;
			}
		}

		public IColumn<string > AttributeValueColumn
		{
			get
			{
				return this.AttributeValueDataColumn;
			}
		}

		public IColumn<string > AttributeTypeColumn
		{
			get
			{
				return this.AttributeTypeDataColumn;
			}
		}

		/// <summary>
		/// Null until Initialize assigns them.
		/// </summary>
		private IDataColumn<int> IdDataColumn;
		private IDataColumn<int> DomainIdDataColumn;
		private IDataColumn<string > AttributeNameDataColumn;
		private IDataColumn<string > AttributeValueDataColumn;
		private IDataColumn<string > AttributeTypeDataColumn;

		#endregion

		public static readonly string TableNameConstant = "DomainAttributeTable";

		#region Row functions

		/// <summary>
		/// Adds the five values in column order within a single add-row scope and writes each
		/// returned value back into item. For example, after the call item.AttributeName holds what
		/// the name column's Add returned. A null item throws ArgumentNullException before the
		/// scope opens.
		/// </summary>
		public void AddRow(DomainAttributeTableItem item)
		{
			if (item == null)
				throw new System.ArgumentNullException("item");
			using (IAddRowInfo addRowInfo = this.BeginAddRow())
			{
item.Id = IdDataColumn.Add(addRowInfo, item.Id) ;
item.DomainId = DomainIdDataColumn.Add(addRowInfo, item.DomainId) ;
item.AttributeName = AttributeNameDataColumn.Add(addRowInfo, item.AttributeName) ;
item.AttributeValue = AttributeValueDataColumn.Add(addRowInfo, item.AttributeValue) ;
item.AttributeType = AttributeTypeDataColumn.Add(addRowInfo, item.AttributeType) ;
			}
		}

/// <summary>
/// Returns false with a null row when TryGetTableRow cannot resolve rowId. Otherwise it returns a
/// new view over the resolved position.
/// </summary>
public bool TryGetRow(int rowId, out IDomainAttributeTableItem row)
{
	byte partId;
	int inPartIndex;
	if (TryGetTableRow(rowId, out partId, out inPartIndex)) {
		row = new DomainAttributeTableItemRow(this, partId, inPartIndex);
		return true;
	} else {
		row = null;
		return false;
	}
}

/// <summary>
/// Throws ArgumentException for an unresolved id, with the id shown through
/// RowId.ToDiagnosticString.
/// </summary>
public IDomainAttributeTableItem GetRow(int rowId)
{
	byte partId;
	int inPartIndex;
	if (!TryGetTableRow(rowId, out partId, out inPartIndex))
		throw new System.ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", LorreNor.PygmyDatabase.RowId.ToDiagnosticString(rowId)), "rowId");
	return new DomainAttributeTableItemRow(this, partId, inPartIndex);
}

/// <summary>
/// Used as the row factory delegate for GetRowsWhere and GetRows. The delegate type the base
/// helpers expect decides that this (byte, int) overload is bound.
/// </summary>
private IDomainAttributeTableItem GetRow(byte partId, int inPartIndex)
{
	return new DomainAttributeTableItemRow(this, partId, inPartIndex);
}

/// <summary>
/// The base GetRowsWhere does the matching; this only supplies the factory that wraps each match as
/// a view.
/// </summary>
public IEnumerable<IDomainAttributeTableItem > GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
{
	return GetRowsWhere<TColumnType, IDomainAttributeTableItem > (GetRow, column, value);
}

public IEnumerable<IDomainAttributeTableItem > GetRowsWhere(params ColumnCondition[] conditions)
{
	return GetRowsWhere<IDomainAttributeTableItem > (GetRow, conditions);
}

public IEnumerable<IDomainAttributeTableItem > GetRowsWhere(IList<ColumnCondition> conditions)
{
	return GetRowsWhere<IDomainAttributeTableItem > (GetRow, conditions);
}

public IEnumerable<IDomainAttributeTableItem > GetRows()
{
	return GetRows<IDomainAttributeTableItem > (GetRow);
}

/// <summary>
/// Holds the owning table and a row position only. Every property reads its column on access, so
/// nothing goes stale after an update.
/// </summary>
private class DomainAttributeTableItemRow : DatabaseDataRow, IDomainAttributeTableItem
{
	protected override LorreNor.PygmyDatabase.TableBase Table
	{
		get
		{
			return table;
		}
	}

	/// <summary>
	/// Rebuilds the row id from the stored part id and in-part index.
	/// </summary>
	public override int TableRowId
	{
		get
		{
			return LorreNor.PygmyDatabase.RowId.CreateTableRowId(partId, inPartIndex);
		}
	}

	public DomainAttributeTableItemRow(DomainAttributeTable table, byte partId, int inPartIndex)
	{
		this.table = table;
		this.partId = partId;
		this.inPartIndex = inPartIndex;
	}


#region IDomainAttributeTableItem Members

	public int Id
	{
		get
		{
			return table.IdDataColumn.GetValue(partId, inPartIndex);
		}
	}

	public int DomainId
	{
		get
		{
			return table.DomainIdDataColumn.GetValue(partId, inPartIndex);
		}
	}

	public string AttributeName
	{
		get
		{
			return table.AttributeNameDataColumn.GetValue(partId, inPartIndex);
		}
	}

	public string AttributeValue
	{
		get
		{
			return table.AttributeValueDataColumn.GetValue(partId, inPartIndex);
		}
	}

	public string AttributeType
	{
		get
		{
			return table.AttributeTypeDataColumn.GetValue(partId, inPartIndex);
		}
	}

#endregion
	private byte partId;
	private int inPartIndex;
	private DomainAttributeTable table;
}


/// <summary>
/// Resolves rowId first and throws ArgumentException if it is unknown, so a bad id never reaches
/// the private overload.
/// </summary>
public void UpdateRow(int rowId, DomainAttributeTableItem rowItem)
{
	byte partId;
	int inPartIndex;
	if (!TryGetTableRow(rowId, out partId, out inPartIndex))
		throw new System.ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", LorreNor.PygmyDatabase.RowId.ToDiagnosticString(rowId)), "rowId");
	UpdateRow(partId, inPartIndex, rowItem);
}

/// <summary>
/// Writes only AttributeName and AttributeValue, copying each SetValue result back into rowItem.
/// Id, DomainId and AttributeType in rowItem are ignored, so a row can be renamed but not moved to
/// another domain or retyped here.
/// </summary>
private void UpdateRow(byte partId, int inPartIndex, DomainAttributeTableItem rowItem)
{
	if (rowItem == null)
		throw new System.ArgumentNullException("rowItem");
	rowItem.AttributeName = AttributeNameDataColumn.SetValue(partId, inPartIndex, rowItem.AttributeName);
	rowItem.AttributeValue = AttributeValueDataColumn.SetValue(partId, inPartIndex, rowItem.AttributeValue);
}

		#endregion

		#region Value functions

/// <summary>
/// Read one cell directly at a known position, with no row-id lookup or view allocation.
/// </summary>
internal int GetIdValue(byte partId, int inPartIndex)
{
	return IdDataColumn.GetValue(partId, inPartIndex);
}
internal int GetDomainIdValue(byte partId, int inPartIndex)
{
	return DomainIdDataColumn.GetValue(partId, inPartIndex);
}
internal string GetAttributeNameValue(byte partId, int inPartIndex)
{
	return AttributeNameDataColumn.GetValue(partId, inPartIndex);
}
internal string GetAttributeValueValue(byte partId, int inPartIndex)
{
	return AttributeValueDataColumn.GetValue(partId, inPartIndex);
}
internal string GetAttributeTypeValue(byte partId, int inPartIndex)
{
	return AttributeTypeDataColumn.GetValue(partId, inPartIndex);
}

		/// <summary>
		/// Write one cell at a known position. Unlike UpdateRow, these discard what SetValue
		/// returns, so the caller never sees the stored value.
		/// </summary>
		public void SetAttributeNameValue(byte partId, int inPartIndex, string value)
		{
			AttributeNameDataColumn.SetValue(partId, inPartIndex, value);
		}

		public void SetAttributeValueValue(byte partId, int inPartIndex, string value)
		{
			AttributeValueDataColumn.SetValue(partId, inPartIndex, value);
		}
		#endregion

		/// <summary>
		/// Schema in ordinal order. The first argument is the position Initialize relies on, and
		/// DomainId refers to DomainTable.DomainId. The three string columns are InternString
		/// columns, each naming its own map in the fifth argument; AttributeType is also Clustered.
		/// </summary>
		public class Columns
		{
public static readonly LorreNor.PygmyDatabase.ColumnInfo IdColumn = new ColumnInfo(0, "Id", typeof (int), "RowId", "", "") ;
public static readonly LorreNor.PygmyDatabase.ColumnInfo DomainIdColumn = new ColumnInfo(1, "DomainId", typeof (int), "RowRef, Clustered", "", "DomainTable.DomainId") ;
public static readonly LorreNor.PygmyDatabase.ColumnInfo AttributeNameColumn = new ColumnInfo(2, "AttributeName", typeof (string), "InternString", "DomainAttributeNameMap:OrdinalMap", "") ;
public static readonly LorreNor.PygmyDatabase.ColumnInfo AttributeValueColumn = new ColumnInfo(3, "AttributeValue", typeof (string), "InternString", "DomainAttributeValueMap:OrdinalMap", "") ;
public static readonly LorreNor.PygmyDatabase.ColumnInfo AttributeTypeColumn = new ColumnInfo(4, "AttributeType", typeof (string), "Clustered, InternString", "DomainAttributeTypeMap:CombinedMap", "") ;
			/// <summary>
			/// Read-only wrapper over the array; the array order is the column order passed to the
			/// base constructor.
			/// </summary>
			public static readonly IList<ColumnInfo > Definitions = new System.Collections.ObjectModel.ReadOnlyCollection<ColumnInfo> (new ColumnInfo[]{IdColumn, DomainIdColumn, AttributeNameColumn, AttributeValueColumn, AttributeTypeColumn});
		}
	}
}
