/*
 * Stores user-interface units as a typed table on top of TableBase. Nine columns are declared in a
 * fixed ordinal order, and Initialize binds a typed data column to each of them by the same index.
 * A row id is resolved by TryGetTableRow into a part id and an in-part index, and every read and
 * write then uses that pair. UiUnitTableItemRow is a live view over the table's columns for one
 * row. UiUnitTableItem is a separate value holder that AddRow and UpdateRow read from and write
 * back into. The typed data-column fields are only set in Initialize, so every accessor depends on
 * that call having run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using LorreNor.PygmyDatabase;



namespace LorreNor.Ux.Catalog
{
	[Serializable]
	public sealed class UiUnitTable : TableBase
	{
		#region Constant

		public static readonly string TableNameConstant = "UiUnitTable";
		
		#endregion
		
		#region Column definitions

		/// <summary>
		/// Each column's first argument is its ordinal. Ordinals must match both the order of
		/// Definitions and the DataColumns indexes cast in Initialize.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// UnitId is the only column carrying the "RowId" option string. UpdateRow never writes
			/// it.
			/// </summary>
			public static readonly ColumnInfo UnitIdColumn = new ColumnInfo
				(0, "UnitId", typeof(Int32), "RowId", "", "");
			/// <summary>
			/// ItemTypeId, CatalogId and DomainId carry "RowRef, Clustered" plus a "Table.Column"
			/// target string. TypeId carries "RowRef" without "Clustered".
			/// </summary>
			public static readonly ColumnInfo ItemTypeIdColumn = new ColumnInfo
				(1, "ItemTypeId", typeof(Int32), "RowRef, Clustered", "", "ItemTypeTable.ItemTypeId");
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo
				(2, "CatalogId", typeof(Int32), "RowRef, Clustered", "", "CatalogTable.CatalogId");
			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo
				(3, "DomainId", typeof(Int32), "RowRef, Clustered", "", "DomainTable.DomainId");
			/// <summary>
			/// Name is the only column with "InternString" options and a map argument.
			/// </summary>
			public static readonly ColumnInfo NameColumn = new ColumnInfo
				(4, "Name", typeof(String), "InternString", "UnitNameMap:CombinedMap", "");
			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo
				(5, "TypeId", typeof(Int32), "RowRef", "", "TypeTable.TypeId");
			public static readonly ColumnInfo PriorityColumn = new ColumnInfo
				(6, "Priority", typeof(Int32), "", "", "");
			public static readonly ColumnInfo PropertiesBinaryColumn = new ColumnInfo
				(7, "PropertiesBinary", typeof(BinaryBlob), "", "", "");
			/// <summary>
			/// PropertiesRuntime is marked "Runtime", unlike PropertiesBinary, which has no
			/// options.
			/// </summary>
			public static readonly ColumnInfo PropertiesRuntimeColumn = new ColumnInfo
				(8, "PropertiesRuntime", typeof(IList<UiUnitProperty>), "Runtime", "", "");

			/// <summary>
			/// The column list is wrapped read-only and handed to the base constructor. Its order
			/// defines the ordinals used everywhere else in this class.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[] 
			{
				UnitIdColumn, ItemTypeIdColumn, CatalogIdColumn, DomainIdColumn, 
				NameColumn, TypeIdColumn, PriorityColumn, PropertiesBinaryColumn, 
				PropertiesRuntimeColumn
			});
		}

		#endregion

		#region Fields


		/// <summary>
		/// These fields are null until Initialize casts the DataColumns entries into them. If a
		/// column's declared type changes in Columns, the cast here must change too, or it throws
		/// InvalidCastException.
		/// </summary>
		IDataColumn<Int32> UnitIdDataColumn;
		IDataColumn<Int32> ItemTypeIdDataColumn;
		IDataColumn<Int32> CatalogIdDataColumn;
		IDataColumn<Int32> DomainIdDataColumn;
		IDataColumn<String> NameDataColumn;
		IDataColumn<Int32> TypeIdDataColumn;
		IDataColumn<Int32> PriorityDataColumn;
		IDataColumn<BinaryBlob> PropertiesBinaryDataColumn;
		IDataColumn<IList<UiUnitProperty>> PropertiesRuntimeDataColumn;

		#endregion

		#region Interface
		
		public UiUnitTable()
			: base(TableNameConstant, Columns.Definitions)
		{
			this.SetOptions("");
			
			// The description is stored as property 0, the same index the Description getter reads
			// back.
			this.AddProperty<string>(0, "Description", "Таблица элементов пользовательского интерфейса.", "");
			
			// Keys name their columns by string, so renaming a column in Columns means renaming it
			// here as well. PKey spans ItemTypeId, CatalogId, DomainId and Name, while UqKey spans
			// only DomainId and Name.
			this.AddKey("PKey", "", new KeyColumnInfo[] {
					new KeyColumnInfo(0, "ItemTypeId", ""), 
					new KeyColumnInfo(1, "CatalogId", ""), 
					new KeyColumnInfo(2, "DomainId", ""), 
					new KeyColumnInfo(3, "Name", "")});
			
			this.AddKey("UqKey", "", new KeyColumnInfo[] {
					new KeyColumnInfo(0, "DomainId", ""), 
					new KeyColumnInfo(1, "Name", "")});
		}
		
		public string Description
		{
			get 
			{
				return GetProperty<string>(0).Value;
			}
		}
		
		/// <summary>
		/// Each index matches the ordinal in Columns. For example, DataColumns[4] is Name and is
		/// cast to IDataColumn&lt;String&gt;.
		/// </summary>
		protected override void Initialize()
		{
			UnitIdDataColumn = (IDataColumn<Int32>)DataColumns[0];
			ItemTypeIdDataColumn = (IDataColumn<Int32>)DataColumns[1];
			CatalogIdDataColumn = (IDataColumn<Int32>)DataColumns[2];
			DomainIdDataColumn = (IDataColumn<Int32>)DataColumns[3];
			NameDataColumn = (IDataColumn<String>)DataColumns[4];
			TypeIdDataColumn = (IDataColumn<Int32>)DataColumns[5];
			PriorityDataColumn = (IDataColumn<Int32>)DataColumns[6];
			PropertiesBinaryDataColumn = (IDataColumn<BinaryBlob>)DataColumns[7];
			PropertiesRuntimeDataColumn = (IDataColumn<IList<UiUnitProperty>>)DataColumns[8];
		}

		public IColumn<Int32> UnitIdColumn
		{
			get { return UnitIdDataColumn; }
		}

		public IColumn<Int32> ItemTypeIdColumn
		{
			get { return ItemTypeIdDataColumn; }
		}

		public IColumn<Int32> CatalogIdColumn
		{
			get { return CatalogIdDataColumn; }
		}

		public IColumn<Int32> DomainIdColumn
		{
			get { return DomainIdDataColumn; }
		}

		public IColumn<String> NameColumn
		{
			get { return NameDataColumn; }
		}

		public IColumn<Int32> TypeIdColumn
		{
			get { return TypeIdDataColumn; }
		}

		public IColumn<Int32> PriorityColumn
		{
			get { return PriorityDataColumn; }
		}

		public IColumn<BinaryBlob> PropertiesBinaryColumn
		{
			get { return PropertiesBinaryDataColumn; }
		}

		public IColumn<IList<UiUnitProperty>> PropertiesRuntimeColumn
		{
			get { return PropertiesRuntimeDataColumn; }
		}

		/// <summary>
		/// All nine columns are added inside a single BeginAddRow scope, which is disposed only
		/// after the last one. Each column's Add return value is written back into the item, so
		/// afterwards the item holds what the columns returned rather than what the caller passed
		/// in.
		/// </summary>
		public void AddRow(UiUnitTableItem item)
		{
			if(item == null) throw new ArgumentNullException("item");
			
			using(IAddRowInfo addRowInfo = BeginAddRow())
			{
				item.UnitId = UnitIdDataColumn.Add(addRowInfo, item.UnitId);
				item.ItemTypeId = ItemTypeIdDataColumn.Add(addRowInfo, item.ItemTypeId);
				item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
				item.DomainId = DomainIdDataColumn.Add(addRowInfo, item.DomainId);
				item.Name = NameDataColumn.Add(addRowInfo, item.Name);
				item.TypeId = TypeIdDataColumn.Add(addRowInfo, item.TypeId);
				item.Priority = PriorityDataColumn.Add(addRowInfo, item.Priority);
				item.PropertiesBinary = PropertiesBinaryDataColumn.Add(addRowInfo, item.PropertiesBinary);
				item.PropertiesRuntime = PropertiesRuntimeDataColumn.Add(addRowInfo, item.PropertiesRuntime);
			}
		}

		/// <summary>
		/// On success, row is a view bound to the resolved part id and index rather than a copy.
		/// Later changes to those cells show up through it. On failure, row is null and the method
		/// returns false.
		/// </summary>
		public bool TryGetRow(int rowId, out IUiUnitTableItem row)
		{
			byte partId; int inPartIndex;
			if(TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new UiUnitTableItemRow(this, partId, inPartIndex);
				return true;
			}
			row = null;
			return false;
		}

		/// <summary>
		/// Same resolution as TryGetRow. An unknown id throws ArgumentException on rowId, carrying
		/// the id's diagnostic form from RowId.ToDiagnosticString.
		/// </summary>
		public IUiUnitTableItem GetRow(int rowId)
		{
			byte partId; int inPartIndex;
			if(!TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			return new UiUnitTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// This overload is the row factory passed as a method group to the base GetRowsWhere and
		/// GetRows. Those base methods locate rows, and this method wraps each located part/index
		/// pair in a view.
		/// </summary>
		IUiUnitTableItem GetRow(byte partId, int inPartIndex)
		{
			return new UiUnitTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// The column and value are forwarded unchanged, so matching is done entirely by the base
		/// class.
		/// </summary>
		public IEnumerable<IUiUnitTableItem> GetRowsWhere<TColumnType>(
			IColumn<TColumnType> column, TColumnType value)
		{
			return GetRowsWhere(GetRow, column, value);
		}

		public IEnumerable<IUiUnitTableItem> GetRowsWhere(
			params ColumnCondition[] conditions)
		{
			return GetRowsWhere(GetRow, conditions);
		}

		public IEnumerable<IUiUnitTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return GetRowsWhere(GetRow, conditions);
		}

		public IEnumerable<IUiUnitTableItem> GetRows()
		{
			return GetRows(GetRow);
		}

		/// <summary>
		/// The id is checked before the item. With an unknown id and a null rowItem, the caller
		/// gets ArgumentException, not ArgumentNullException.
		/// </summary>
		public void UpdateRow(int rowId, UiUnitTableItem rowItem)
		{
			byte partId; int inPartIndex;
			if(!TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			UpdateRow(partId, inPartIndex, rowItem);
		}

		/// <summary>
		/// Only Name, TypeId, Priority, PropertiesBinary and PropertiesRuntime are written. The
		/// item's UnitId, ItemTypeId, CatalogId and DomainId are ignored and stay unchanged in the
		/// table. Each SetValue return value is copied back into rowItem.
		/// </summary>
		void UpdateRow(byte partId, int inPartIndex, UiUnitTableItem rowItem)
		{
			if(rowItem == null) throw new ArgumentNullException("rowItem");
			
			rowItem.Name = NameDataColumn.SetValue(partId, inPartIndex, rowItem.Name);
			rowItem.TypeId = TypeIdDataColumn.SetValue(partId, inPartIndex, rowItem.TypeId);
			rowItem.Priority = PriorityDataColumn.SetValue(partId, inPartIndex, rowItem.Priority);
			rowItem.PropertiesBinary = PropertiesBinaryDataColumn.SetValue(partId, inPartIndex, rowItem.PropertiesBinary);
			rowItem.PropertiesRuntime = PropertiesRuntimeDataColumn.SetValue(partId, inPartIndex, rowItem.PropertiesRuntime);
		}

		/// <summary>
		/// The internal getters read one cell directly by part id and in-part index, skipping
		/// row-id resolution.
		/// </summary>
		internal int GetUnitIdValue(byte partId, int inPartIndex)
		{
			return UnitIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetItemTypeIdValue(byte partId, int inPartIndex)
		{
			return ItemTypeIdDataColumn.GetValue(partId, inPartIndex);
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

		internal int GetTypeIdValue(byte partId, int inPartIndex)
		{
			return TypeIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetPriorityValue(byte partId, int inPartIndex)
		{
			return PriorityDataColumn.GetValue(partId, inPartIndex);
		}

		internal BinaryBlob GetPropertiesBinaryValue(byte partId, int inPartIndex)
		{
			return PropertiesBinaryDataColumn.GetValue(partId, inPartIndex);
		}

		internal IList<UiUnitProperty> GetPropertiesRuntimeValue(byte partId, int inPartIndex)
		{
			return PropertiesRuntimeDataColumn.GetValue(partId, inPartIndex);
		}
		
		#region SetValue extension methods

		/// <summary>
		/// Unlike UpdateRow, these setters discard SetValue's return value. Setters exist only for
		/// the five columns UpdateRow writes.
		/// </summary>
		public void SetNameValue(byte partId, int inPartIndex, string value)
		{
			NameDataColumn.SetValue(partId, inPartIndex, value);
		}

		public void SetTypeIdValue(byte partId, int inPartIndex, int value)
		{
			TypeIdDataColumn.SetValue(partId, inPartIndex, value);
		}

		public void SetPriorityValue(byte partId, int inPartIndex, int value)
		{
			PriorityDataColumn.SetValue(partId, inPartIndex, value);
		}

		public void SetPropertiesBinaryValue(byte partId, int inPartIndex, BinaryBlob value)
		{
			PropertiesBinaryDataColumn.SetValue(partId, inPartIndex, value);
		}

		public void SetPropertiesRuntimeValue(byte partId, int inPartIndex, IList<UiUnitProperty> value)
		{
			PropertiesRuntimeDataColumn.SetValue(partId, inPartIndex, value);
		}

		#endregion

		#endregion

		#region Nested

		/// <summary>
		/// Holds only the table and the row's location. Each property reads the column at the
		/// moment it is called, so nothing is cached and values reflect any later SetValue.
		/// SetPropertiesRuntime is its only write path.
		/// </summary>
		class UiUnitTableItemRow : DatabaseDataRow, IUiUnitTableItem
		{
			#region Fields

			byte partId;
			int inPartIndex;

			UiUnitTable table;

			#endregion

			#region Interface
			
			public UiUnitTableItemRow(UiUnitTable table, byte partId, int inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}
			
			#endregion
		
			#region DataRow Members

			protected override TableBase Table
			{
				get { return table; }
			}

			/// <summary>
			/// The row id is rebuilt from the stored part id and in-part index through
			/// RowId.CreateTableRowId rather than kept as a field.
			/// </summary>
			public override int TableRowId
			{
				get { return RowId.CreateTableRowId(partId, inPartIndex); }
			}

			public int UnitId
			{
				get { return table.UnitIdDataColumn.GetValue(partId, inPartIndex); }
			}

			public int ItemTypeId
			{
				get { return table.ItemTypeIdDataColumn.GetValue(partId, inPartIndex); }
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

			public int TypeId
			{
				get { return table.TypeIdDataColumn.GetValue(partId, inPartIndex); }
			}

			public int Priority
			{
				get { return table.PriorityDataColumn.GetValue(partId, inPartIndex); }
			}

			public BinaryBlob PropertiesBinary
			{
				get { return table.PropertiesBinaryDataColumn.GetValue(partId, inPartIndex); }
			}	

			#endregion
			
			#region UiUnitTableItemRow Members

			public IList<UiUnitProperty> PropertiesRuntime
			{
				get
				{
					return table.PropertiesRuntimeDataColumn.GetValue(partId, inPartIndex);
				}
            }							

			#endregion

			#region IUiUnitTableItem Members
			
			
			/// <summary>
			/// Writes straight into the table's PropertiesRuntime column for this row, so the
			/// change is visible through every view of the same row.
			/// </summary>
			public void SetPropertiesRuntime(IList<UiUnitProperty> value)
			{
				table.PropertiesRuntimeDataColumn.SetValue(partId, inPartIndex, value);
			}
			
			#endregion
		}

		#endregion
	}
}
