//! Файл сгенерирован. Не редактируйте его руками.

#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Defines an eleven-column table of web service contracts on top of TableBase. Each row is
	/// identified by its own ContractId and holds references to a catalog, a domain and two
	/// TypeTable rows, plus name, route, version, site and network strings and a discoverable flag.
	/// The nested Columns class supplies the schema, and Initialize binds the typed column fields
	/// by the same positions. Rows are added from a mutable GenericWebContractTableItem through
	/// AddRow and changed through UpdateRow or per-column setters addressed by part id and in-part
	/// index. Row views read each value from the columns when asked, and TryGetTableRow turns row
	/// ids into those coordinates.
	/// </summary>
	[Serializable]
	public sealed class GenericWebContractTable : TableBase
	{
		/// <summary>
		/// Table name handed to the base constructor together with Columns.Definitions.
		/// </summary>
		public static readonly String TableNameConstant = "GenericWebContractTable";
		/// <summary>
		/// Typed column handles, null until Initialize runs; the row view, AddRow, UpdateRow and
		/// every accessor depend on them being bound.
		/// </summary>
		private IDataColumn<Int32> ContractIdDataColumn;
		private IDataColumn<Int32> CatalogIdDataColumn;
		private IDataColumn<Int32> DomainIdDataColumn;
		private IDataColumn<String> NameDataColumn;
		private IDataColumn<String> RouteDataColumn;
		private IDataColumn<Int32> TypeIdDataColumn;
		private IDataColumn<Int32> ImplementationTypeIdDataColumn;
		private IDataColumn<String> VersionDataColumn;
		private IDataColumn<String> SiteDataColumn;
		private IDataColumn<String> NetworkDataColumn;
		private IDataColumn<Boolean> IsDiscoverableDataColumn;
		/// <summary>
		/// Static schema in column order; each ColumnInfo carries index, name, CLR type, store
		/// method, store options and an optional referenced column.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// Column 0 is the RowId column; AddRow stores whatever its Add returns into
			/// item.ContractId.
			/// </summary>
			public static readonly ColumnInfo ContractIdColumn = new ColumnInfo(
				/* columnIndex */ 0,
				/* name */ "ContractId",
				/* type */ typeof(Int32),
				/* storeMethod */ "RowId",
				/* storeOptions */ "",
				/* refColumn */ ""
			);
			/// <summary>
			/// CatalogId and DomainId combine RowRef with Clustered in storeMethod; their refColumn
			/// strings point at CatalogTable.CatalogId and DomainTable.DomainId.
			/// </summary>
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(
				/* columnIndex */ 1,
				/* name */ "CatalogId",
				/* type */ typeof(Int32),
				/* storeMethod */ "RowRef, Clustered",
				/* storeOptions */ "",
				/* refColumn */ @"CatalogTable.CatalogId"
			);
			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(
				/* columnIndex */ 2,
				/* name */ "DomainId",
				/* type */ typeof(Int32),
				/* storeMethod */ "RowRef, Clustered",
				/* storeOptions */ "",
				/* refColumn */ @"DomainTable.DomainId"
			);
			/// <summary>
			/// Name is stored by InternString into the map named in storeOptions.
			/// </summary>
			public static readonly ColumnInfo NameColumn = new ColumnInfo(
				/* columnIndex */ 3,
				/* name */ "Name",
				/* type */ typeof(String),
				/* storeMethod */ "InternString",
				/* storeOptions */ @"GenericWebContractNameMap:CombinedMap",
				/* refColumn */ ""
			);
			/// <summary>
			/// Route names the same map as Name in its storeOptions, GenericWebContractNameMap,
			/// rather than a map of its own.
			/// </summary>
			public static readonly ColumnInfo RouteColumn = new ColumnInfo(
				/* columnIndex */ 4,
				/* name */ "Route",
				/* type */ typeof(String),
				/* storeMethod */ "InternString",
				/* storeOptions */ @"GenericWebContractNameMap:CombinedMap",
				/* refColumn */ ""
			);
			/// <summary>
			/// TypeId and ImplementationTypeId are both RowRef columns pointing into
			/// TypeTable.TypeId.
			/// </summary>
			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(
				/* columnIndex */ 5,
				/* name */ "TypeId",
				/* type */ typeof(Int32),
				/* storeMethod */ "RowRef",
				/* storeOptions */ "",
				/* refColumn */ @"TypeTable.TypeId"
			);
			public static readonly ColumnInfo ImplementationTypeIdColumn = new ColumnInfo(
				/* columnIndex */ 6,
				/* name */ "ImplementationTypeId",
				/* type */ typeof(Int32),
				/* storeMethod */ "RowRef",
				/* storeOptions */ "",
				/* refColumn */ @"TypeTable.TypeId"
			);
			/// <summary>
			/// Version, Site and Network each use InternString with the separate map named in their
			/// storeOptions.
			/// </summary>
			public static readonly ColumnInfo VersionColumn = new ColumnInfo(
				/* columnIndex */ 7,
				/* name */ "Version",
				/* type */ typeof(String),
				/* storeMethod */ "InternString",
				/* storeOptions */ @"GenericWebContractVersionMap:CombinedMap",
				/* refColumn */ ""
			);
			public static readonly ColumnInfo SiteColumn = new ColumnInfo(
				/* columnIndex */ 8,
				/* name */ "Site",
				/* type */ typeof(String),
				/* storeMethod */ "InternString",
				/* storeOptions */ @"GenericWebContractSiteMap:CombinedMap",
				/* refColumn */ ""
			);
			public static readonly ColumnInfo NetworkColumn = new ColumnInfo(
				/* columnIndex */ 9,
				/* name */ "Network",
				/* type */ typeof(String),
				/* storeMethod */ "InternString",
				/* storeOptions */ @"GenericWebContractNetworkMap:CombinedMap",
				/* refColumn */ ""
			);
			/// <summary>
			/// The only column with an empty storeMethod and no map or reference; it holds a plain
			/// Boolean.
			/// </summary>
			public static readonly ColumnInfo IsDiscoverableColumn = new ColumnInfo(
				/* columnIndex */ 10,
				/* name */ "IsDiscoverable",
				/* type */ typeof(Boolean),
				/* storeMethod */ "",
				/* storeOptions */ "",
				/* refColumn */ ""
			);
			/// <summary>
			/// The order here must agree with every columnIndex above and with the DataColumns
			/// positions read in Initialize.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new[]{ContractIdColumn, 
				CatalogIdColumn, 
				DomainIdColumn, 
				NameColumn, 
				RouteColumn, 
				TypeIdColumn, 
				ImplementationTypeIdColumn, 
				VersionColumn, 
				SiteColumn, 
				NetworkColumn, 
				IsDiscoverableColumn});
		}
		/// <summary>
		/// Registers the name and schema, adds the Description property at index 0 for the
		/// Description getter, and defines a single key, PKey, with one key column whose role is
		/// Name.
		/// </summary>
		public GenericWebContractTable() 
			: base(TableNameConstant, Columns.Definitions)
		{
			SetOptions("");
			AddProperty<String>(/* index */ 0, /* name */ "Description", /* value */ @"Таблица контрактов веб-сервисов обобщенной подсистемы.", /* options */ "");
			AddKey("PKey", /* unique */ "", new KeyColumnInfo(/* columnIndex */ 0, /* columnRole */ "Name", ""));
		}
		public String Description
		{
			get { return GetProperty<String>(0).Value; }
		}
		/// <summary>
		/// Eleven positional casts; indexes 0 to 10 must line up with Definitions, or a cast throws
		/// when types differ or a field binds the wrong column when they match.
		/// </summary>
		protected override void Initialize()
		{
			ContractIdDataColumn = (IDataColumn<Int32>)DataColumns[0];
			CatalogIdDataColumn = (IDataColumn<Int32>)DataColumns[1];
			DomainIdDataColumn = (IDataColumn<Int32>)DataColumns[2];
			NameDataColumn = (IDataColumn<String>)DataColumns[3];
			RouteDataColumn = (IDataColumn<String>)DataColumns[4];
			TypeIdDataColumn = (IDataColumn<Int32>)DataColumns[5];
			ImplementationTypeIdDataColumn = (IDataColumn<Int32>)DataColumns[6];
			VersionDataColumn = (IDataColumn<String>)DataColumns[7];
			SiteDataColumn = (IDataColumn<String>)DataColumns[8];
			NetworkDataColumn = (IDataColumn<String>)DataColumns[9];
			IsDiscoverableDataColumn = (IDataColumn<Boolean>)DataColumns[10];
		}
		/// <summary>
		/// Column handles are exposed as IColumn for use in GetRowsWhere; writes go through AddRow,
		/// UpdateRow and the setters instead.
		/// </summary>
		public IColumn<Int32> ContractIdColumn
		{
			get { return ContractIdDataColumn; }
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
		public IColumn<String> RouteColumn
		{
			get { return RouteDataColumn; }
		}
		public IColumn<Int32> TypeIdColumn
		{
			get { return TypeIdDataColumn; }
		}
		public IColumn<Int32> ImplementationTypeIdColumn
		{
			get { return ImplementationTypeIdDataColumn; }
		}
		public IColumn<String> VersionColumn
		{
			get { return VersionDataColumn; }
		}
		public IColumn<String> SiteColumn
		{
			get { return SiteDataColumn; }
		}
		public IColumn<String> NetworkColumn
		{
			get { return NetworkDataColumn; }
		}
		public IColumn<Boolean> IsDiscoverableColumn
		{
			get { return IsDiscoverableDataColumn; }
		}
		public void AddRow(GenericWebContractTableItem item)
		{
			// A null item is rejected before a row is begun.
			if (item == null) throw new ArgumentNullException("item");
			// All eleven columns are added inside one BeginAddRow scope in definition order, and
			// the scope is disposed when the block ends. Each Add's result is written back into
			// item, so after the call item.ContractId and the string fields hold the values the
			// columns returned.
			using (var addRowInfo = BeginAddRow())
			{
				item.ContractId = ContractIdDataColumn.Add(addRowInfo, item.ContractId);
				item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
				item.DomainId = DomainIdDataColumn.Add(addRowInfo, item.DomainId);
				item.Name = NameDataColumn.Add(addRowInfo, item.Name);
				item.Route = RouteDataColumn.Add(addRowInfo, item.Route);
				item.TypeId = TypeIdDataColumn.Add(addRowInfo, item.TypeId);
				item.ImplementationTypeId = ImplementationTypeIdDataColumn.Add(addRowInfo, item.ImplementationTypeId);
				item.Version = VersionDataColumn.Add(addRowInfo, item.Version);
				item.Site = SiteDataColumn.Add(addRowInfo, item.Site);
				item.Network = NetworkDataColumn.Add(addRowInfo, item.Network);
				item.IsDiscoverable = IsDiscoverableDataColumn.Add(addRowInfo, item.IsDiscoverable);
			}
		}
		/// <summary>
		/// Read-only row view that stores just the table and the row's coordinates; no values are
		/// copied, so each property reads the column at the moment it is called.
		/// </summary>
		private class GenericWebContractTableItemRow : DatabaseDataRow, IGenericWebContractTableItem
		{
			private Byte partId;
			private Int32 inPartIndex;
			private GenericWebContractTable table;
			public GenericWebContractTableItemRow(GenericWebContractTable table, Byte partId, Int32 inPartIndex)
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
				// Combines the part id and in-part index back into a row id via
				// RowId.CreateTableRowId.
				get { return RowId.CreateTableRowId(partId, inPartIndex); }
			}
			/// <summary>
			/// Each getter reaches the table's private column field, which the nested class can
			/// access as a member of the enclosing type.
			/// </summary>
			public Int32 ContractId
			{
				get { return table.ContractIdDataColumn.GetValue(partId, inPartIndex); }
			}
			public Int32 CatalogId
			{
				get { return table.CatalogIdDataColumn.GetValue(partId, inPartIndex); }
			}
			public Int32 DomainId
			{
				get { return table.DomainIdDataColumn.GetValue(partId, inPartIndex); }
			}
			public String Name
			{
				get { return table.NameDataColumn.GetValue(partId, inPartIndex); }
			}
			public String Route
			{
				get { return table.RouteDataColumn.GetValue(partId, inPartIndex); }
			}
			public Int32 TypeId
			{
				get { return table.TypeIdDataColumn.GetValue(partId, inPartIndex); }
			}
			public Int32 ImplementationTypeId
			{
				get { return table.ImplementationTypeIdDataColumn.GetValue(partId, inPartIndex); }
			}
			public String Version
			{
				get { return table.VersionDataColumn.GetValue(partId, inPartIndex); }
			}
			public String Site
			{
				get { return table.SiteDataColumn.GetValue(partId, inPartIndex); }
			}
			public String Network
			{
				get { return table.NetworkDataColumn.GetValue(partId, inPartIndex); }
			}
			public Boolean IsDiscoverable
			{
				get { return table.IsDiscoverableDataColumn.GetValue(partId, inPartIndex); }
			}
		}
		/// <summary>
		/// Returns false and sets row to null when the id doesn't resolve; on success returns a
		/// fresh view over the resolved coordinates.
		/// </summary>
		public bool TryGetRow(Int32 rowId, out IGenericWebContractTableItem row)
		{
			Byte partId;
			Int32 inPartIndex;
			if (TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new GenericWebContractTableItemRow(this, partId, inPartIndex);
				return true;
			}
			else
			{
				row = null;
				return false;
			}
		}
		/// <summary>
		/// Throws ArgumentException for rowId, with the value formatted by
		/// RowId.ToDiagnosticString, when the id doesn't resolve.
		/// </summary>
		public IGenericWebContractTableItem GetRow(Int32 rowId)
		{
			Byte partId;
			Int32 inPartIndex;
			if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			return new GenericWebContractTableItemRow(this, partId, inPartIndex);
		}
		/// <summary>
		/// Factory matching the delegate shape the base GetRows and GetRowsWhere helpers take; the
		/// GetRow method group passed below binds to this overload.
		/// </summary>
		private IGenericWebContractTableItem GetRow(Byte partId, Int32 inPartIndex)
		{
			return new GenericWebContractTableItemRow(this, partId, inPartIndex);
		}
		/// <summary>
		/// Matches rows where the given column equals value and wraps each one through the private
		/// factory.
		/// </summary>
		public IEnumerable<IGenericWebContractTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			return GetRowsWhere<TColumnType, IGenericWebContractTableItem>(GetRow, column, value);
		}
		/// <summary>
		/// Forwards the conditions to the base helper with the private GetRow factory; the IList
		/// overload below does the same for a prebuilt list.
		/// </summary>
		public IEnumerable<IGenericWebContractTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			return GetRowsWhere(GetRow, conditions);
		}
		public IEnumerable<IGenericWebContractTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return GetRowsWhere(GetRow, conditions);
		}
		public IEnumerable<IGenericWebContractTableItem> GetRows()
		{
			return GetRows(GetRow);
		}
		/// <summary>
		/// The row id is resolved before rowItem is null-checked, so a bad id throws
		/// ArgumentException first.
		/// </summary>
		public void UpdateRow(Int32 rowId, GenericWebContractTableItem rowItem)
		{
			Byte partId;
			Int32 inPartIndex;
			if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			UpdateRow(partId, inPartIndex, rowItem);
		}
		/// <summary>
		/// Updates Name through IsDiscoverable only. ContractId, CatalogId and DomainId aren't
		/// written, so changing them on rowItem has no effect here and they keep the values AddRow
		/// stored. Each SetValue result is copied back into rowItem.
		/// </summary>
		private void UpdateRow(Byte partId, Int32 inPartIndex, GenericWebContractTableItem rowItem)
		{
			if (rowItem == null) throw new ArgumentNullException("rowItem");
			rowItem.Name = NameDataColumn.SetValue(partId, inPartIndex, rowItem.Name);
			rowItem.Route = RouteDataColumn.SetValue(partId, inPartIndex, rowItem.Route);
			rowItem.TypeId = TypeIdDataColumn.SetValue(partId, inPartIndex, rowItem.TypeId);
			rowItem.ImplementationTypeId = ImplementationTypeIdDataColumn.SetValue(partId, inPartIndex, rowItem.ImplementationTypeId);
			rowItem.Version = VersionDataColumn.SetValue(partId, inPartIndex, rowItem.Version);
			rowItem.Site = SiteDataColumn.SetValue(partId, inPartIndex, rowItem.Site);
			rowItem.Network = NetworkDataColumn.SetValue(partId, inPartIndex, rowItem.Network);
			rowItem.IsDiscoverable = IsDiscoverableDataColumn.SetValue(partId, inPartIndex, rowItem.IsDiscoverable);
		}
		/// <summary>
		/// Internal coordinate-based readers that skip row-id decoding and row-view allocation when
		/// the caller already holds a part id and index.
		/// </summary>
		internal Int32 GetContractIdValue(Byte partId, Int32 inPartIndex)
		{
			return ContractIdDataColumn.GetValue(partId, inPartIndex);
		}
		internal Int32 GetCatalogIdValue(Byte partId, Int32 inPartIndex)
		{
			return CatalogIdDataColumn.GetValue(partId, inPartIndex);
		}
		internal Int32 GetDomainIdValue(Byte partId, Int32 inPartIndex)
		{
			return DomainIdDataColumn.GetValue(partId, inPartIndex);
		}
		internal String GetNameValue(Byte partId, Int32 inPartIndex)
		{
			return NameDataColumn.GetValue(partId, inPartIndex);
		}
		internal String GetRouteValue(Byte partId, Int32 inPartIndex)
		{
			return RouteDataColumn.GetValue(partId, inPartIndex);
		}
		internal Int32 GetTypeIdValue(Byte partId, Int32 inPartIndex)
		{
			return TypeIdDataColumn.GetValue(partId, inPartIndex);
		}
		internal Int32 GetImplementationTypeIdValue(Byte partId, Int32 inPartIndex)
		{
			return ImplementationTypeIdDataColumn.GetValue(partId, inPartIndex);
		}
		internal String GetVersionValue(Byte partId, Int32 inPartIndex)
		{
			return VersionDataColumn.GetValue(partId, inPartIndex);
		}
		internal String GetSiteValue(Byte partId, Int32 inPartIndex)
		{
			return SiteDataColumn.GetValue(partId, inPartIndex);
		}
		internal String GetNetworkValue(Byte partId, Int32 inPartIndex)
		{
			return NetworkDataColumn.GetValue(partId, inPartIndex);
		}
		internal Boolean GetIsDiscoverableValue(Byte partId, Int32 inPartIndex)
		{
			return IsDiscoverableDataColumn.GetValue(partId, inPartIndex);
		}
		/// <summary>
		/// Setters exist only for the columns UpdateRow writes, with none for ContractId, CatalogId
		/// or DomainId, and each discards SetValue's return value.
		/// </summary>
		public void SetNameValue(Byte partId, Int32 inPartIndex, String value)
		{
			NameDataColumn.SetValue(partId, inPartIndex, value);
		}
		public void SetRouteValue(Byte partId, Int32 inPartIndex, String value)
		{
			RouteDataColumn.SetValue(partId, inPartIndex, value);
		}
		public void SetTypeIdValue(Byte partId, Int32 inPartIndex, Int32 value)
		{
			TypeIdDataColumn.SetValue(partId, inPartIndex, value);
		}
		public void SetImplementationTypeIdValue(Byte partId, Int32 inPartIndex, Int32 value)
		{
			ImplementationTypeIdDataColumn.SetValue(partId, inPartIndex, value);
		}
		public void SetVersionValue(Byte partId, Int32 inPartIndex, String value)
		{
			VersionDataColumn.SetValue(partId, inPartIndex, value);
		}
		public void SetSiteValue(Byte partId, Int32 inPartIndex, String value)
		{
			SiteDataColumn.SetValue(partId, inPartIndex, value);
		}
		public void SetNetworkValue(Byte partId, Int32 inPartIndex, String value)
		{
			NetworkDataColumn.SetValue(partId, inPartIndex, value);
		}
		public void SetIsDiscoverableValue(Byte partId, Int32 inPartIndex, Boolean value)
		{
			IsDiscoverableDataColumn.SetValue(partId, inPartIndex, value);
		}
	}
}
#pragma warning restore 1591
