/*
 * Stores one table of instrumentation event identifiers in the PygmyDatabase layer, plus a plain
 * item class that carries a minimum and a maximum value instead of a single one. EventIdTable
 * declares ten columns in a fixed index order. Initialize binds a typed column handle to each of
 * those indexes, and every read and write afterwards goes through a handle using a part id and an
 * index within that part. Rows are added from an EventIdTableItem inside a single add-row scope
 * and looked up by a packed row id. Lookups return row views that read column storage on every
 * property access.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel.Composition;

using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	#region Таблицы

	[Serializable]
	public sealed class EventIdTable : TableBase
	{
		/// <summary>
		/// Passed to the base constructor as the table's name.
		/// </summary>
		public static readonly String TableNameConstant = "EventIdTable";

		/// <summary>
		/// The first ColumnInfo argument is the column index. It must equal the column's position
		/// in Definitions and the DataColumns index cast in Initialize. For the three RowRef
		/// columns, the last string names a column in another table, for example CatalogId points
		/// to CatalogTable.CatalogId.
		/// </summary>
		public class Columns
		{
			public static readonly ColumnInfo EventIdIdColumn = new ColumnInfo(0, "EventIdId", typeof(Int32),
				"RowId", "", "");
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(Int32),
				"RowRef, Clustered", "", "CatalogTable.CatalogId");
			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(Int32),
				"RowRef, Clustered", "", "DomainTable.DomainId");
			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(3, "TypeId", typeof(Int32),
				"RowRef, Clustered", "", "TypeTable.TypeId");
			public static readonly ColumnInfo TypeNamespaceColumn = new ColumnInfo(4, "TypeNamespace", typeof(String),
				"Clustered, InternString", "TypeNamespaceMap:CombinedMap", "");
			/// <summary>
			/// DeclaringTypeNames and TypeName name the same map, TypeNameMap, while TypeNamespace
			/// and FieldName each name their own.
			/// </summary>
			public static readonly ColumnInfo DeclaringTypeNamesColumn = new ColumnInfo(5, "DeclaringTypeNames", typeof(String),
				"Clustered, InternString", "TypeNameMap:CombinedMap", "");
			public static readonly ColumnInfo TypeNameColumn = new ColumnInfo(6, "TypeName", typeof(String),
				"InternString", "TypeNameMap:CombinedMap", "");
			public static readonly ColumnInfo FieldNameColumn = new ColumnInfo(7, "FieldName", typeof(String),
				"InternString", "EventIdFieldNameMap:CombinedMap", "");
			public static readonly ColumnInfo DescriptionColumn = new ColumnInfo(8, "Description", typeof(String),
				"", "", "");
			public static readonly ColumnInfo ValueColumn = new ColumnInfo(9, "Value", typeof(Int32),
				"", "", "");

			/// <summary>
			/// A ReadOnlyCollection wraps the array, so code holding this shared static list cannot
			/// add, remove or replace definitions.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new System.Collections.ObjectModel.ReadOnlyCollection<ColumnInfo>(new ColumnInfo[]
			{
				Columns.EventIdIdColumn,
				Columns.CatalogIdColumn,
				Columns.DomainIdColumn,
				Columns.TypeIdColumn,
				Columns.TypeNamespaceColumn,
				Columns.DeclaringTypeNamesColumn,
				Columns.TypeNameColumn,
				Columns.FieldNameColumn,
				Columns.DescriptionColumn,
				Columns.ValueColumn
			});
		}
		public EventIdTable()
			: base(TableNameConstant, Columns.Definitions)
		{
			this.SetOptions("");

			this.AddProperty(0, "Description", "Таблица идентификаторов событий инструментирования.", "");
			// PKey covers six columns, from CatalogId down to FieldName.
			this.AddKey("PKey", "", new KeyColumnInfo(0, "CatalogId", ""), new KeyColumnInfo(1, "DomainId", ""), new KeyColumnInfo(2, "TypeNamespace", ""), new KeyColumnInfo(3, "DeclaringTypeNames", ""), new KeyColumnInfo(4, "TypeName", ""), new KeyColumnInfo(5, "FieldName", ""));
			// UqKey holds the same columns as PKey except CatalogId, starting at DomainId.
			this.AddKey("UqKey", "", new KeyColumnInfo(0, "DomainId", ""), new KeyColumnInfo(1, "TypeNamespace", ""), new KeyColumnInfo(2, "DeclaringTypeNames", ""), new KeyColumnInfo(3, "TypeName", ""), new KeyColumnInfo(4, "FieldName", ""));
		}
		/// <summary>
		/// Reads property 0, which the constructor registers as "Description".
		/// </summary>
		public String Description
		{ get { return this.GetProperty<String>(0).Value; } }

		/// <summary>
		/// Typed handles into DataColumns. They are assigned only in Initialize and are null before
		/// it runs, so every method below depends on Initialize having been called.
		/// </summary>
		private IDataColumn<Int32> EventIdIdDataColumn;
		private IDataColumn<Int32> CatalogIdDataColumn;
		private IDataColumn<Int32> DomainIdDataColumn;
		private IDataColumn<Int32> TypeIdDataColumn;
		private IDataColumn<String> TypeNamespaceDataColumn;
		private IDataColumn<String> DeclaringTypeNamesDataColumn;
		private IDataColumn<String> TypeNameDataColumn;
		private IDataColumn<String> FieldNameDataColumn;
		private IDataColumn<String> DescriptionDataColumn;
		private IDataColumn<Int32> ValueDataColumn;

		/// <summary>
		/// Each cast relies on DataColumns following the Definitions order and types. If a
		/// definition is reordered or retyped without updating this method, the cast throws
		/// InvalidCastException or binds the wrong column.
		/// </summary>
		protected override void Initialize()
		{
			this.EventIdIdDataColumn = (IDataColumn<Int32>)this.DataColumns[0];
			this.CatalogIdDataColumn = (IDataColumn<Int32>)this.DataColumns[1];
			this.DomainIdDataColumn = (IDataColumn<Int32>)this.DataColumns[2];
			this.TypeIdDataColumn = (IDataColumn<Int32>)this.DataColumns[3];
			this.TypeNamespaceDataColumn = (IDataColumn<String>)this.DataColumns[4];
			this.DeclaringTypeNamesDataColumn = (IDataColumn<String>)this.DataColumns[5];
			this.TypeNameDataColumn = (IDataColumn<String>)this.DataColumns[6];
			this.FieldNameDataColumn = (IDataColumn<String>)this.DataColumns[7];
			this.DescriptionDataColumn = (IDataColumn<String>)this.DataColumns[8];
			this.ValueDataColumn = (IDataColumn<Int32>)this.DataColumns[9];
		}
		public IColumn<Int32> EventIdIdColumn
		{ get { return this.EventIdIdDataColumn; } }
		public IColumn<Int32> CatalogIdColumn
		{ get { return this.CatalogIdDataColumn; } }
		public IColumn<Int32> DomainIdColumn
		{ get { return this.DomainIdDataColumn; } }
		public IColumn<Int32> TypeIdColumn
		{ get { return this.TypeIdDataColumn; } }
		public IColumn<String> TypeNamespaceColumn
		{ get { return this.TypeNamespaceDataColumn; } }
		public IColumn<String> DeclaringTypeNamesColumn
		{ get { return this.DeclaringTypeNamesDataColumn; } }
		public IColumn<String> TypeNameColumn
		{ get { return this.TypeNameDataColumn; } }
		public IColumn<String> FieldNameColumn
		{ get { return this.FieldNameDataColumn; } }
		public IColumn<String> DescriptionColumn
		{ get { return this.DescriptionDataColumn; } }
		public IColumn<Int32> ValueColumn
		{ get { return this.ValueDataColumn; } }

		/// <summary>
		/// A null item throws ArgumentNullException before any add-row scope is opened, so no
		/// partial row is started.
		/// </summary>
		public void AddRow(EventIdTableItem item)
		{
			if (null == item)
				throw new ArgumentNullException("item");

			// All ten column Adds happen inside one scope from BeginAddRow, which is disposed when
			// the block ends, even if an Add throws.
			using (IAddRowInfo addRowInfo = this.BeginAddRow())
			{
				// Each Add's return value is written back into item, so after the call the item
				// holds what every column reports for the new row, not only what the caller passed
				// in.
				item.EventIdId = this.EventIdIdDataColumn.Add(addRowInfo, item.EventIdId);
				item.CatalogId = this.CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
				item.DomainId = this.DomainIdDataColumn.Add(addRowInfo, item.DomainId);
				item.TypeId = this.TypeIdDataColumn.Add(addRowInfo, item.TypeId);
				item.TypeNamespace = this.TypeNamespaceDataColumn.Add(addRowInfo, item.TypeNamespace);
				item.DeclaringTypeNames = this.DeclaringTypeNamesDataColumn.Add(addRowInfo, item.DeclaringTypeNames);
				item.TypeName = this.TypeNameDataColumn.Add(addRowInfo, item.TypeName);
				item.FieldName = this.FieldNameDataColumn.Add(addRowInfo, item.FieldName);
				item.Description = this.DescriptionDataColumn.Add(addRowInfo, item.Description);
				item.Value = this.ValueDataColumn.Add(addRowInfo, item.Value);
			}
		}
		/// <summary>
		/// Uses the same TryGetTableRow lookup as GetRow. An unknown rowId yields false and a null
		/// row instead of an exception.
		/// </summary>
		public Boolean TryGetRow(Int32 rowId, out IEventIdTableItem row)
		{
			Byte partId;
			Int32 inPartIndex;
			if (this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new EventIdTableItemRow(this, partId, inPartIndex);
				return true;
			}
			row = null;
			return false;
		}
		public IEventIdTableItem GetRow(Int32 rowId)
		{
			Byte partId;
			Int32 inPartIndex;
			// An unknown rowId throws ArgumentException. RowId.ToDiagnosticString formats the id
			// for the message.
			if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			return new EventIdTableItemRow(this, partId, inPartIndex);
		}
		/// <summary>
		/// Private factory from a part id and an in-part index. The GetRowsWhere and GetRows
		/// overloads pass it to the base class to build each result row.
		/// </summary>
		private IEventIdTableItem GetRow(Byte partId, Int32 inPartIndex)
		{ return new EventIdTableItemRow(this, partId, inPartIndex); }
		/// <summary>
		/// Filters on one column equal to value. The base class produces the rows, and this class
		/// only supplies the row factory.
		/// </summary>
		public IEnumerable<IEventIdTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{ return base.GetRowsWhere<TColumnType, IEventIdTableItem>(GetRow, column, value); }
		public IEnumerable<IEventIdTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{ return base.GetRowsWhere<IEventIdTableItem>(GetRow, conditions); }
		public IEnumerable<IEventIdTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{ return base.GetRowsWhere<IEventIdTableItem>(GetRow, conditions); }
		public IEnumerable<IEventIdTableItem> GetRows()
		{ return base.GetRows<IEventIdTableItem>(GetRow); }
		/// <summary>
		/// Resolves rowId to a part id and an index with the same check as GetRow, then writes
		/// through the private overload.
		/// </summary>
		public void UpdateRow(Int32 rowId, EventIdTableItem rowItem)
		{
			Byte partId;
			Int32 inPartIndex;
			if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			UpdateRow(partId, inPartIndex, rowItem);
		}
		/// <summary>
		/// Only TypeName, FieldName, Description and Value are written. EventIdId, CatalogId,
		/// DomainId, TypeId, TypeNamespace and DeclaringTypeNames keep their stored values whatever
		/// rowItem holds. As in AddRow, each SetValue result is copied back into rowItem.
		/// </summary>
		private void UpdateRow(Byte partId, Int32 inPartIndex, EventIdTableItem rowItem)
		{
			if (null == rowItem)
				throw new ArgumentNullException("rowItem");

			rowItem.TypeName = this.TypeNameDataColumn.SetValue(partId, inPartIndex, rowItem.TypeName);
			rowItem.FieldName = this.FieldNameDataColumn.SetValue(partId, inPartIndex, rowItem.FieldName);
			rowItem.Description = this.DescriptionDataColumn.SetValue(partId, inPartIndex, rowItem.Description);
			rowItem.Value = this.ValueDataColumn.SetValue(partId, inPartIndex, rowItem.Value);
		}
		/// <summary>
		/// Internal single-cell readers by part id and in-part index. They perform no range check
		/// of their own.
		/// </summary>
		internal Int32 GetEventIdIdValue(Byte partId, Int32 inPartIndex)
		{ return this.EventIdIdDataColumn.GetValue(partId, inPartIndex); }
		internal Int32 GetCatalogIdValue(Byte partId, Int32 inPartIndex)
		{ return this.CatalogIdDataColumn.GetValue(partId, inPartIndex); }
		internal Int32 GetDomainIdValue(Byte partId, Int32 inPartIndex)
		{ return this.DomainIdDataColumn.GetValue(partId, inPartIndex); }
		internal Int32 GetTypeIdValue(Byte partId, Int32 inPartIndex)
		{ return this.TypeIdDataColumn.GetValue(partId, inPartIndex); }
		internal String GetTypeNamespaceValue(Byte partId, Int32 inPartIndex)
		{ return this.TypeNamespaceDataColumn.GetValue(partId, inPartIndex); }
		internal String GetDeclaringTypeNamesValue(Byte partId, Int32 inPartIndex)
		{ return this.DeclaringTypeNamesDataColumn.GetValue(partId, inPartIndex); }
		internal String GetTypeNameValue(Byte partId, Int32 inPartIndex)
		{ return this.TypeNameDataColumn.GetValue(partId, inPartIndex); }
		internal String GetFieldNameValue(Byte partId, Int32 inPartIndex)
		{ return this.FieldNameDataColumn.GetValue(partId, inPartIndex); }
		internal String GetDescriptionValue(Byte partId, Int32 inPartIndex)
		{ return this.DescriptionDataColumn.GetValue(partId, inPartIndex); }
		internal Int32 GetValueValue(Byte partId, Int32 inPartIndex)
		{ return this.ValueDataColumn.GetValue(partId, inPartIndex); }
		/// <summary>
		/// Public single-cell writers exist only for the same four columns that UpdateRow writes.
		/// </summary>
		public void SetTypeNameValue(Byte partId, Int32 inPartIndex, String value)
		{ this.TypeNameDataColumn.SetValue(partId, inPartIndex, value); }
		public void SetFieldNameValue(Byte partId, Int32 inPartIndex, String value)
		{ this.FieldNameDataColumn.SetValue(partId, inPartIndex, value); }
		public void SetDescriptionValue(Byte partId, Int32 inPartIndex, String value)
		{ this.DescriptionDataColumn.SetValue(partId, inPartIndex, value); }
		public void SetValueValue(Byte partId, Int32 inPartIndex, Int32 value)
		{ this.ValueDataColumn.SetValue(partId, inPartIndex, value); }

		#region class EventIdTableItemRow
		/// <summary>
		/// A row view holds just the table and a position, not copies of the values. Each property
		/// reads the column again, so a later SetValue on that cell is seen through a view created
		/// earlier.
		/// </summary>
		private class EventIdTableItemRow : DatabaseDataRow, IEventIdTableItem
		{
			private Byte partId;
			private Int32 inPartIndex;
			private EventIdTable table;
			public EventIdTableItemRow(EventIdTable table, Byte partId, Int32 inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}
			protected override TableBase Table
			{ get { return this.table; } }
			/// <summary>
			/// Rebuilds the packed row id from partId and inPartIndex on every call, through
			/// RowId.CreateTableRowId.
			/// </summary>
			public override Int32 TableRowId
			{ get { return RowId.CreateTableRowId(this.partId, this.inPartIndex); } }
			public Int32 EventIdId
			{ get { return this.table.EventIdIdDataColumn.GetValue(this.partId, this.inPartIndex); } }
			public Int32 CatalogId
			{ get { return this.table.CatalogIdDataColumn.GetValue(this.partId, this.inPartIndex); } }
			public Int32 DomainId
			{ get { return this.table.DomainIdDataColumn.GetValue(this.partId, this.inPartIndex); } }
			public Int32 TypeId
			{ get { return this.table.TypeIdDataColumn.GetValue(this.partId, this.inPartIndex); } }
			public String TypeNamespace
			{ get { return this.table.TypeNamespaceDataColumn.GetValue(this.partId, this.inPartIndex); } }
			public String DeclaringTypeNames
			{ get { return this.table.DeclaringTypeNamesDataColumn.GetValue(this.partId, this.inPartIndex); } }
			public String TypeName
			{ get { return this.table.TypeNameDataColumn.GetValue(this.partId, this.inPartIndex); } }
			public String FieldName
			{ get { return this.table.FieldNameDataColumn.GetValue(this.partId, this.inPartIndex); } }
			public String Description
			{ get { return this.table.DescriptionDataColumn.GetValue(this.partId, this.inPartIndex); } }
			public Int32 Value
			{ get { return this.table.ValueDataColumn.GetValue(this.partId, this.inPartIndex); } }
		}
		#endregion class EventIdTableItemRow
	}
	#endregion Таблицы

	#region Дополнительно

	/// <summary>
	/// Plain mutable item with automatic properties and no checks. Nothing here requires MinValue
	/// to be at most MaxValue, or any string to be non-null.
	/// </summary>
	public class EventIdIntervalTableItem : IEventIdIntervalTableItem
	{
		public Int32 EventIdIntervalId { get; set; }
		public Int32 CatalogId { get; set; }
		public Int32 DomainId { get; set; }
		public Int32 TypeId { get; set; }
		public String TypeNamespace { get; set; }
		public String DeclaringTypeNames { get; set; }
		public String TypeName { get; set; }
		public String FieldName { get; set; }
		public String Description { get; set; }
		public Int32 MinValue { get; set; }
		public Int32 MaxValue { get; set; }
	}
	#endregion Дополнительно
}
