 using System;
using System.Collections.Generic;
using System.ComponentModel;
using LorreNor.Catalog.Configuration;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	#region CLASS: ProviderTable

	/// <summary>
	/// The <see cref="T:LorreNor.Catalog.ProviderTable"/> 'data' class.
	/// </summary>
	[System.Serializable]
	public sealed class ProviderTable : TableBase
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ProviderTable"/> class.
		/// </summary>
		public ProviderTable() : base(TableNameConstant, Columns.Definitions)
		{
			SetOptions("");
			// The table description is stored as property 0, and the Description getter reads it
			// back by that same index.
			AddProperty<string>(0, "Description", "Таблица провайдеров.", "");

			// The unique key is the pair TypeNamespace and TypeName, so two rows may share a type
			// name only if their namespaces differ.
			AddKey("UqKey", "", new KeyColumnInfo(0, "TypeNamespace", ""),
				new KeyColumnInfo(1, "TypeName", ""));
		}

		#endregion

		#region Properties

		/// <summary>
		/// Descriptive text related to this table.
		/// </summary>
		public string Description { get { return GetProperty<string>(0).Value; } }

		#endregion

		#region Fields

		/// <summary>
		/// Name of this table.
		/// </summary>
		public static readonly string TableNameConstant = "ProviderTable";

		private IDataColumn<int> ProviderIdDataColumn;

		private IDataColumn<string> TypeNamespaceDataColumn;

		private IDataColumn<string> TypeNameDataColumn;

		private IDataColumn<string> AssemblyNameDataColumn;

		private IDataColumn<string> AssemblyVersionDataColumn;

		private IDataColumn<string> AssemblyCultureDataColumn;

		private IDataColumn<string> AssemblyPublicKeyTokenDataColumn;

		private IDataColumn<int> ProviderOrderDataColumn;

		private IDataColumn<int> ProviderKindDataColumn;

		private IDataColumn<ICatalogProvider> ProviderInstanceDataColumn;

		#endregion

		#region Methods

		/// <summary>
		/// Called when the table is initialized.
		/// </summary>
		protected override void Initialize()
		{
			// The index into DataColumns must match both the ColumnInfo index and the position in
			// Columns.Definitions. Reordering either list without this one makes the casts fail or
			// bind the wrong column.
			ProviderIdDataColumn = (IDataColumn<int>) DataColumns[0];
			TypeNamespaceDataColumn = (IDataColumn<string>) DataColumns[1];
			TypeNameDataColumn = (IDataColumn<string>) DataColumns[2];
			AssemblyNameDataColumn = (IDataColumn<string>) DataColumns[3];
			AssemblyVersionDataColumn = (IDataColumn<string>) DataColumns[4];
			AssemblyCultureDataColumn = (IDataColumn<string>) DataColumns[5];
			AssemblyPublicKeyTokenDataColumn = (IDataColumn<string>) DataColumns[6];
			ProviderOrderDataColumn = (IDataColumn<int>) DataColumns[7];
			ProviderKindDataColumn = (IDataColumn<int>) DataColumns[8];
			// This column carries the "Runtime" option and holds the live ICatalogProvider object
			// rather than descriptive data.
			ProviderInstanceDataColumn = (IDataColumn<ICatalogProvider>) DataColumns[9];
		}

		/// <summary>
		///  Columns of this instance.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// Describes the ProviderIdColumn.
			/// </summary>
			public static readonly ColumnInfo ProviderIdColumn = new ColumnInfo(0, "ProviderId", typeof(System.Int32), "RowId", "", "");

			/// <summary>
			/// Describes the TypeNamespaceColumn.
			/// </summary>
			public static readonly ColumnInfo TypeNamespaceColumn = new ColumnInfo(1, "TypeNamespace", typeof(System.String), "Clustered, InternString", "TypeNamespaceMap:CombinedMap", "");

			/// <summary>
			/// Describes the TypeNameColumn.
			/// </summary>
			public static readonly ColumnInfo TypeNameColumn = new ColumnInfo(2, "TypeName", typeof(System.String), "InternString", "TypeNameMap:CombinedMap", "");

			/// <summary>
			/// Describes the AssemblyNameColumn.
			/// </summary>
			public static readonly ColumnInfo AssemblyNameColumn = new ColumnInfo(3, "AssemblyName", typeof(System.String), "Clustered, InternString", "AssemblyNameMap:CombinedMap", "");

			/// <summary>
			/// Describes the AssemblyVersionColumn.
			/// </summary>
			public static readonly ColumnInfo AssemblyVersionColumn = new ColumnInfo(4, "AssemblyVersion", typeof(System.String), "Clustered, InternString", "VersionMap:CombinedMap", "");

			/// <summary>
			/// Describes the AssemblyCultureColumn.
			/// </summary>
			public static readonly ColumnInfo AssemblyCultureColumn = new ColumnInfo(5, "AssemblyCulture", typeof(System.String), "Clustered, InternString", "CultureMap:CombinedMap", "");

			/// <summary>
			/// Describes the AssemblyPublicKeyTokenColumn.
			/// </summary>
			public static readonly ColumnInfo AssemblyPublicKeyTokenColumn = new ColumnInfo(6, "AssemblyPublicKeyToken", typeof(System.String), "Clustered, InternString", "PublicKeyMap:CombinedMap", "");

			/// <summary>
			/// Describes the ProviderOrderColumn.
			/// </summary>
			public static readonly ColumnInfo ProviderOrderColumn = new ColumnInfo(7, "ProviderOrder", typeof(System.Int32), "", "", "");

			/// <summary>
			/// Describes the ProviderKindColumn.
			/// </summary>
			public static readonly ColumnInfo ProviderKindColumn = new ColumnInfo(8, "ProviderKind", typeof(System.Int32), "Clustered", "", "");

			/// <summary>
			/// Describes the ProviderInstanceColumn.
			/// </summary>
			public static readonly ColumnInfo ProviderInstanceColumn = new ColumnInfo(9, "ProviderInstance", typeof(ICatalogProvider), "Runtime", "", "");

			/// <summary>
			/// Describes the column definitions of this table.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new System.Collections.ObjectModel.ReadOnlyCollection<ColumnInfo>(new ColumnInfo[] {
				ProviderIdColumn,
				TypeNamespaceColumn,
				TypeNameColumn,
				AssemblyNameColumn,
				AssemblyVersionColumn,
				AssemblyCultureColumn,
				AssemblyPublicKeyTokenColumn,
				ProviderOrderColumn,
				ProviderKindColumn,
				ProviderInstanceColumn
			});

		}

		/// <summary>
		/// Gets an item that represents the ProviderIdColumn of this <see cref="T:LorreNor.Catalog.ProviderTable"/> table.
		/// </summary>
		public IColumn<int> ProviderIdColumn { get { return ProviderIdDataColumn; } }

		/// <summary>
		/// Gets an item that represents the TypeNamespaceColumn of this <see cref="T:LorreNor.Catalog.ProviderTable"/> table.
		/// </summary>
		public IColumn<string> TypeNamespaceColumn { get { return TypeNamespaceDataColumn; } }

		/// <summary>
		/// Gets an item that represents the TypeNameColumn of this <see cref="T:LorreNor.Catalog.ProviderTable"/> table.
		/// </summary>
		public IColumn<string> TypeNameColumn { get { return TypeNameDataColumn; } }

		/// <summary>
		/// Gets an item that represents the AssemblyNameColumn of this <see cref="T:LorreNor.Catalog.ProviderTable"/> table.
		/// </summary>
		public IColumn<string> AssemblyNameColumn { get { return AssemblyNameDataColumn; } }

		/// <summary>
		/// Gets an item that represents the AssemblyVersionColumn of this <see cref="T:LorreNor.Catalog.ProviderTable"/> table.
		/// </summary>
		public IColumn<string> AssemblyVersionColumn { get { return AssemblyVersionDataColumn; } }

		/// <summary>
		/// Gets an item that represents the AssemblyCultureColumn of this <see cref="T:LorreNor.Catalog.ProviderTable"/> table.
		/// </summary>
		public IColumn<string> AssemblyCultureColumn { get { return AssemblyCultureDataColumn; } }

		/// <summary>
		/// Gets an item that represents the AssemblyPublicKeyTokenColumn of this <see cref="T:LorreNor.Catalog.ProviderTable"/> table.
		/// </summary>
		public IColumn<string> AssemblyPublicKeyTokenColumn { get { return AssemblyPublicKeyTokenDataColumn; } }

		/// <summary>
		/// Gets an item that represents the ProviderOrderColumn of this <see cref="T:LorreNor.Catalog.ProviderTable"/> table.
		/// </summary>
		public IColumn<int> ProviderOrderColumn { get { return ProviderOrderDataColumn; } }

		/// <summary>
		/// Gets an item that represents the ProviderKindColumn of this <see cref="T:LorreNor.Catalog.ProviderTable"/> table.
		/// </summary>
		public IColumn<int> ProviderKindColumn { get { return ProviderKindDataColumn; } }

		/// <summary>
		/// Gets an item that represents the ProviderInstanceColumn of this <see cref="T:LorreNor.Catalog.ProviderTable"/> table.
		/// </summary>
		public IColumn<ICatalogProvider> ProviderInstanceColumn { get { return ProviderInstanceDataColumn; } }

		/// <summary>
		/// Adds a new row to this table.
		/// </summary>
		/// <param name="item">The new row to be added.</param>
		public void AddRow(ProviderTableItem item)
		{
			// A null item is rejected before BeginAddRow, so no half-built row is started for it.
			if(item == null) throw new System.ArgumentNullException("item");

			// All column writes for one row go through the same IAddRowInfo inside this using
			// block. Every column in Definitions is written exactly once here, in column order.
			using(IAddRowInfo info = BeginAddRow())
			{
				// Each Add returns the value the column actually holds, and that value replaces
				// the field on the item. For ProviderId, whose column carries the "RowId" option,
				// the caller reads the stored id back from the item after the call.
				item.ProviderId = ProviderIdDataColumn.Add(info, item.ProviderId);
				item.TypeNamespace = TypeNamespaceDataColumn.Add(info, item.TypeNamespace);
				item.TypeName = TypeNameDataColumn.Add(info, item.TypeName);
				item.AssemblyName = AssemblyNameDataColumn.Add(info, item.AssemblyName);
				item.AssemblyVersion = AssemblyVersionDataColumn.Add(info, item.AssemblyVersion);
				item.AssemblyCulture = AssemblyCultureDataColumn.Add(info, item.AssemblyCulture);
				item.AssemblyPublicKeyToken = AssemblyPublicKeyTokenDataColumn.Add(info, item.AssemblyPublicKeyToken);
				item.ProviderOrder = ProviderOrderDataColumn.Add(info, item.ProviderOrder);
				item.ProviderKind = ProviderKindDataColumn.Add(info, item.ProviderKind);
				item.ProviderInstance = ProviderInstanceDataColumn.Add(info, item.ProviderInstance);
			}
		}
		/// <summary>
		/// Gets the <see cref="ProviderTableItem"/>
		/// row that corresponds to the specified <see cref="ProviderTableItem.TableRowId"/> row Id.
		/// </summary>
		/// <param name="rowId">The TableRowId of the requested row.</param>
		/// <param name="row">The row corresponding to the specified rowId. If the row isn't found in the table, this row is null.</param>
		/// <returns>True if the requested row is found in the table, false otherwise.</returns>
		public bool TryGetRow(int rowId, out IProviderTableItem row)
		{
			byte partId;
			int inPartIndex;

			// On a miss, row is set to null and false is returned, so callers must test the result
			// before using row.
			if(TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new ProviderTableItemRow(this, partId, inPartIndex);
				return true;
			}
			else
			{
				row = null;
				return false;
			}
		}

		/// <summary>
		/// Gets the <see cref="ProviderTableItem"/>
		/// row that corresponds to the specified <see cref="ProviderTableItem.TableRowId"/> row Id.
		/// </summary>
		/// <param name="rowId">The TableRowId of the requested row.</param>
		/// <returns>The row corresponding to the specified rowId.</returns>
		/// <exception cref="System.ArgumentException">Thrown when the specified rowId does not correspond to any row in this table.</exception>
		public IProviderTableItem GetRow(int rowId)
		{
			byte partId;
			int inPartIndex;

			// Unlike TryGetRow, a rowId that is not found throws here. The message shows the id
			// through RowId.ToDiagnosticString.
			if(!TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new System.ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			return new ProviderTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Gets the row at the specified position.
		/// </summary>
		/// <param name="partId">The part Id.</param>
		/// <param name="inPartIndex">The row Id within the specified part.</param>
		/// <returns>The row at the specified position.</returns>
		private IProviderTableItem GetRow(byte partId, int inPartIndex)
		{
			// This overload is the row factory passed to the base query helpers. It does no
			// existence check, so positions must come from the table itself.
			return new ProviderTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// This is a lightweight view over one position in the table, holding only the table and
		/// the part id and index. Every getter reads the current column value, so a view shows
		/// later SetValue changes rather than a snapshot.
		/// </summary>
		class ProviderTableItemRow : DatabaseDataRow, IProviderTableItem
		{
			public ProviderTableItemRow(ProviderTable table, byte partId, int inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			byte partId;
			int inPartIndex;
			ProviderTable table;


			protected override TableBase Table { get { return table; } }

			/// <summary>
			/// The public row id is rebuilt from partId and inPartIndex, so it round-trips through
			/// TryGetTableRow in GetRow and UpdateRow.
			/// </summary>
			public override int TableRowId { get { return RowId.CreateTableRowId(partId, inPartIndex); } }

			/// <summary>
			/// Gets the value of the <see cref="IProviderTableItem.ProviderId"/> column for this row.
			/// </summary>
			public int ProviderId { get { return table.ProviderIdDataColumn.GetValue(partId, inPartIndex); } }

			/// <summary>
			/// Gets the value of the <see cref="IProviderTableItem.TypeNamespace"/> column for this row.
			/// </summary>
			public string TypeNamespace { get { return table.TypeNamespaceDataColumn.GetValue(partId, inPartIndex); } }

			/// <summary>
			/// Gets the value of the <see cref="IProviderTableItem.TypeName"/> column for this row.
			/// </summary>
			public string TypeName { get { return table.TypeNameDataColumn.GetValue(partId, inPartIndex); } }

			/// <summary>
			/// Gets the value of the <see cref="IProviderTableItem.AssemblyName"/> column for this row.
			/// </summary>
			public string AssemblyName { get { return table.AssemblyNameDataColumn.GetValue(partId, inPartIndex); } }

			/// <summary>
			/// Gets the value of the <see cref="IProviderTableItem.AssemblyVersion"/> column for this row.
			/// </summary>
			public string AssemblyVersion { get { return table.AssemblyVersionDataColumn.GetValue(partId, inPartIndex); } }

			/// <summary>
			/// Gets the value of the <see cref="IProviderTableItem.AssemblyCulture"/> column for this row.
			/// </summary>
			public string AssemblyCulture { get { return table.AssemblyCultureDataColumn.GetValue(partId, inPartIndex); } }

			/// <summary>
			/// Gets the value of the <see cref="IProviderTableItem.AssemblyPublicKeyToken"/> column for this row.
			/// </summary>
			public string AssemblyPublicKeyToken { get { return table.AssemblyPublicKeyTokenDataColumn.GetValue(partId, inPartIndex); } }

			/// <summary>
			/// Gets the value of the <see cref="IProviderTableItem.ProviderOrder"/> column for this row.
			/// </summary>
			public int ProviderOrder { get { return table.ProviderOrderDataColumn.GetValue(partId, inPartIndex); } }

			/// <summary>
			/// Gets the value of the <see cref="IProviderTableItem.ProviderKind"/> column for this row.
			/// </summary>
			public int ProviderKind { get { return table.ProviderKindDataColumn.GetValue(partId, inPartIndex); } }

			/// <summary>
			/// Gets the value of the <see cref="IProviderTableItem.ProviderInstance"/> column for this row.
			/// </summary>
			public ICatalogProvider ProviderInstance { get { return table.ProviderInstanceDataColumn.GetValue(partId, inPartIndex); } }

			/// <summary>
			/// Sets the <see cref="IProviderTableItem.ProviderInstance"/> column for this row.
			/// </summary>
			public void SetProviderInstance(ICatalogProvider value) { table.ProviderInstanceDataColumn.SetValue(partId, inPartIndex, value); }
		}

		/// <summary>
		/// Returns an enumerable collection of rows,
		/// where the specified column matches the specified value.
		/// </summary>
		/// <typeparam name="TColumnType">Data type of the searched column.</typeparam>
		/// <param name="column">The column to match during row search.</param>
		/// <param name="value">The value of the column where the row matches.</param>
		/// <returns>An enumerable collection of rows where the specified column contains the specified value.</returns>
		public IEnumerable<IProviderTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			// The private GetRow(byte, int) overload is chosen here as the factory delegate.
			return GetRowsWhere<TColumnType, IProviderTableItem>(GetRow, column, value);
		}

		/// <summary>
		/// Returns an enumerable collection of rows,
		/// where the values of the specified columns match the specified values.
		/// </summary>
		/// <param name="conditions">Enumerable collection of conditions that are used to filter the table.</param>
		/// <returns>An enumerable collection of rows where the specified columns contain the specified values.</returns>
		public IEnumerable<IProviderTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			// A params array implements IList, so the cast only selects the list-based base
			// overload.
			return GetRowsWhere<IProviderTableItem>(GetRow, conditions);
		}

		/// <summary>
		/// Returns an enumerable collection of rows,
		/// where the values of the specified columns match the specified values.
		/// </summary>
		/// <param name="conditions">List of conditions that are used to filter the table.</param>
		/// <returns>An enumerable collection of rows where the specified columns contain the specified values.</returns>
		public IEnumerable<IProviderTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return GetRowsWhere<IProviderTableItem>(GetRow, conditions);
		}

		/// <summary>
		/// Gets an enumerable collection of every <see cref="ProviderTableItem"/> row in this table.
		/// </summary>
		/// <returns>An enumerable collection of every <see cref="ProviderTableItem"/> row in this table.</returns>
		public IEnumerable<IProviderTableItem> GetRows()
		{
			return GetRows<IProviderTableItem>(GetRow);
		}

		/// <summary>
		/// Updates the specified row of this table with cells of the <see cref="ProviderTableItem"/>.
		/// </summary>
		/// <param name="rowId">The TableRowId of the row to update.</param>
		/// <param name="rowItem">The structure containing the new row values.</param>
		/// <exception cref="System.ArgumentException">Thrown when the specified rowId does not correspond to any row in this table.</exception>
		/// <exception cref="System.ArgumentNullException">Thrown when the specified <see cref="ProviderTableItem"/> object is null.</exception>
		public void UpdateRow(int rowId, ProviderTableItem rowItem)
		{
			byte partId;
			int inPartIndex;

			// An unknown rowId throws before any column is touched.
			if(!TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new System.ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			UpdateRow(partId, inPartIndex, rowItem);
		}

		/// <summary>
		/// Updates the value of the <see cref="ProviderTableItem.TypeName"/> column
		/// at the specified row.
		/// </summary>
		/// <param name="partId">The part Id.</param>
		/// <param name="inPartIndex">The row Id within the specified part.</param>
		/// <param name="value">The new value for the <see cref="ProviderTableItem.TypeName"/> column.</param>
		public void SetTypeNameValue(byte partId, int inPartIndex, string value) { TypeNameDataColumn.SetValue(partId, inPartIndex, value); }

		/// <summary>
		/// Updates the value of the <see cref="ProviderTableItem.ProviderOrder"/> column
		/// at the specified row.
		/// </summary>
		/// <param name="partId">The part Id.</param>
		/// <param name="inPartIndex">The row Id within the specified part.</param>
		/// <param name="value">The new value for the <see cref="ProviderTableItem.ProviderOrder"/> column.</param>
		public void SetProviderOrderValue(byte partId, int inPartIndex, int value) { ProviderOrderDataColumn.SetValue(partId, inPartIndex, value); }

		/// <summary>
		/// Updates the value of the <see cref="ProviderTableItem.ProviderInstance"/> column
		/// at the specified row.
		/// </summary>
		/// <param name="partId">The part Id.</param>
		/// <param name="inPartIndex">The row Id within the specified part.</param>
		/// <param name="value">The new value for the <see cref="ProviderTableItem.ProviderInstance"/> column.</param>
		public void SetProviderInstanceValue(byte partId, int inPartIndex, ICatalogProvider value) { ProviderInstanceDataColumn.SetValue(partId, inPartIndex, value); }

		/// <summary>
		/// Updates the specified row of this table with cells of the <see cref="ProviderTableItem"/>.
		/// </summary>
		/// <param name="partId">Part ID of the row to update.</param>
		/// <param name="inPartIndex">index of the row within the part with the specified ID.</param>
		/// <param name="rowItem">The structure containing the new row values.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when the specified <see cref="ProviderTableItem"/> object is null.</exception>
		private void UpdateRow(byte partId, int inPartIndex, ProviderTableItem rowItem)
		{
			// The null check runs before any column is touched, so a null item leaves the row
			// unchanged.
			if(rowItem == null) throw new System.ArgumentNullException("rowItem");

			// Only TypeName, ProviderOrder and ProviderInstance are rewritten here. The id,
			// namespace, assembly identity and kind columns keep the values they got in AddRow.
			rowItem.TypeName = TypeNameDataColumn.SetValue(partId, inPartIndex, rowItem.TypeName);
			// As in AddRow, the value returned by SetValue is written back into the item.
			rowItem.ProviderOrder = ProviderOrderDataColumn.SetValue(partId, inPartIndex, rowItem.ProviderOrder);
			rowItem.ProviderInstance = ProviderInstanceDataColumn.SetValue(partId, inPartIndex, rowItem.ProviderInstance);
		}
		internal int GetProviderIdValue(byte partId, int inPartIndex) { return ProviderIdDataColumn.GetValue(partId, inPartIndex); }

		internal string GetTypeNamespaceValue(byte partId, int inPartIndex) { return TypeNamespaceDataColumn.GetValue(partId, inPartIndex); }

		internal string GetTypeNameValue(byte partId, int inPartIndex) { return TypeNameDataColumn.GetValue(partId, inPartIndex); }

		internal string GetAssemblyNameValue(byte partId, int inPartIndex) { return AssemblyNameDataColumn.GetValue(partId, inPartIndex); }

		internal string GetAssemblyVersionValue(byte partId, int inPartIndex) { return AssemblyVersionDataColumn.GetValue(partId, inPartIndex); }

		internal string GetAssemblyCultureValue(byte partId, int inPartIndex) { return AssemblyCultureDataColumn.GetValue(partId, inPartIndex); }

		internal string GetAssemblyPublicKeyTokenValue(byte partId, int inPartIndex) { return AssemblyPublicKeyTokenDataColumn.GetValue(partId, inPartIndex); }

		internal int GetProviderOrderValue(byte partId, int inPartIndex) { return ProviderOrderDataColumn.GetValue(partId, inPartIndex); }

		internal int GetProviderKindValue(byte partId, int inPartIndex) { return ProviderKindDataColumn.GetValue(partId, inPartIndex); }

		internal ICatalogProvider GetProviderInstanceValue(byte partId, int inPartIndex) { return ProviderInstanceDataColumn.GetValue(partId, inPartIndex); }

		#endregion

	}

	#endregion CLASS ProviderTable

	#region CLASS: ProviderApplicabilityTableItem

	/// <summary>
	/// The <see cref="T:LorreNor.Catalog.ProviderApplicabilityTableItem"/> 'data' class.
	/// </summary>
	public class ProviderApplicabilityTableItem : IProviderApplicabilityTableItem
	{
		public int Id { get; set; }
		public int CatalogPurpose { get; set; }
		public int ProviderId { get; set; }
	}
	#endregion CLASS ProviderApplicabilityTableItem

	#region CLASS: ProviderApplicabilityTable

	/// <summary>
	/// The <see cref="T:LorreNor.Catalog.ProviderApplicabilityTable"/> 'data' class.
	/// </summary>
	[System.Serializable]
	public sealed class ProviderApplicabilityTable : TableBase
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ProviderApplicabilityTable"/> class.
		/// </summary>
		public ProviderApplicabilityTable() : base(TableNameConstant, Columns.Definitions)
		{
			SetOptions("");
			AddProperty<string>(0, "Description", "Таблица применимости провайдеров к предназначениям каталогов.", "");

			// The primary key is the pair CatalogPurpose and ProviderId, so a provider appears at
			// most once for each purpose.
			AddKey("PKey", "", new KeyColumnInfo(0, "CatalogPurpose", ""),
				new KeyColumnInfo(1, "ProviderId", ""));
		}

		#endregion

		#region Properties

		/// <summary>
		/// Descriptive text related to this table.
		/// </summary>
		public string Description { get { return GetProperty<string>(0).Value; } }

		#endregion

		#region Fields

		/// <summary>
		/// Name of this table.
		/// </summary>
		public static readonly string TableNameConstant = "ProviderApplicabilityTable";

		private IDataColumn<int> IdDataColumn;

		private IDataColumn<int> CatalogPurposeDataColumn;

		private IDataColumn<int> ProviderIdDataColumn;

		#endregion

		#region Methods

		/// <summary>
		/// Called when the table is initialized.
		/// </summary>
		protected override void Initialize()
		{
			// These indices must follow the order of Columns.Definitions: Id, then CatalogPurpose,
			// then ProviderId.
			IdDataColumn = (IDataColumn<int>) DataColumns[0];
			CatalogPurposeDataColumn = (IDataColumn<int>) DataColumns[1];
			ProviderIdDataColumn = (IDataColumn<int>) DataColumns[2];
		}

		/// <summary>
		///  Columns of this instance.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// Describes the IdColumn.
			/// </summary>
			public static readonly ColumnInfo IdColumn = new ColumnInfo(0, "Id", typeof(System.Int32), "RowId", "", "");

			/// <summary>
			/// Describes the CatalogPurposeColumn.
			/// </summary>
			public static readonly ColumnInfo CatalogPurposeColumn = new ColumnInfo(1, "CatalogPurpose", typeof(System.Int32), "Clustered", "", "CatalogTable.CatalogId");

			/// <summary>
			/// Describes the ProviderIdColumn.
			/// </summary>
			public static readonly ColumnInfo ProviderIdColumn = new ColumnInfo(2, "ProviderId", typeof(System.Int32), "RowRef", "", "ProviderTable.ProviderId");

			/// <summary>
			/// Describes the column definitions of this table.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new System.Collections.ObjectModel.ReadOnlyCollection<ColumnInfo>(new ColumnInfo[] {
				IdColumn,
				CatalogPurposeColumn,
				ProviderIdColumn
			});

		}

		/// <summary>
		/// Gets an item that represents the IdColumn of this <see cref="T:LorreNor.Catalog.ProviderApplicabilityTable"/> table.
		/// </summary>
		public IColumn<int> IdColumn { get { return IdDataColumn; } }

		/// <summary>
		/// Gets an item that represents the CatalogPurposeColumn of this <see cref="T:LorreNor.Catalog.ProviderApplicabilityTable"/> table.
		/// </summary>
		public IColumn<int> CatalogPurposeColumn { get { return CatalogPurposeDataColumn; } }

		/// <summary>
		/// Gets an item that represents the ProviderIdColumn of this <see cref="T:LorreNor.Catalog.ProviderApplicabilityTable"/> table.
		/// </summary>
		public IColumn<int> ProviderIdColumn { get { return ProviderIdDataColumn; } }

		/// <summary>
		/// Adds a new row to this table.
		/// </summary>
		/// <param name="item">The new row to be added.</param>
		public void AddRow(ProviderApplicabilityTableItem item)
		{
			if(item == null) throw new System.ArgumentNullException("item");

			using(IAddRowInfo info = BeginAddRow())
			{
				// Id is the RowId column, and its stored value is copied back into the item.
				item.Id = IdDataColumn.Add(info, item.Id);
				item.CatalogPurpose = CatalogPurposeDataColumn.Add(info, item.CatalogPurpose);
				item.ProviderId = ProviderIdDataColumn.Add(info, item.ProviderId);
			}
		}
		/// <summary>
		/// Gets the <see cref="ProviderApplicabilityTableItem"/>
		/// row that corresponds to the specified <see cref="ProviderApplicabilityTableItem.TableRowId"/> row Id.
		/// </summary>
		/// <param name="rowId">The TableRowId of the requested row.</param>
		/// <param name="row">The row corresponding to the specified rowId. If the row isn't found in the table, this row is null.</param>
		/// <returns>True if the requested row is found in the table, false otherwise.</returns>
		public bool TryGetRow(int rowId, out IProviderApplicabilityTableItem row)
		{
			byte partId;
			int inPartIndex;

			// On a miss, row is null and the result is false.
			if(TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new ProviderApplicabilityTableItemRow(this, partId, inPartIndex);
				return true;
			}
			else
			{
				row = null;
				return false;
			}
		}

		/// <summary>
		/// Gets the <see cref="ProviderApplicabilityTableItem"/>
		/// row that corresponds to the specified <see cref="ProviderApplicabilityTableItem.TableRowId"/> row Id.
		/// </summary>
		/// <param name="rowId">The TableRowId of the requested row.</param>
		/// <returns>The row corresponding to the specified rowId.</returns>
		/// <exception cref="System.ArgumentException">Thrown when the specified rowId does not correspond to any row in this table.</exception>
		public IProviderApplicabilityTableItem GetRow(int rowId)
		{
			byte partId;
			int inPartIndex;

			// An unknown rowId throws ArgumentException instead of returning null.
			if(!TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new System.ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			return new ProviderApplicabilityTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Gets the row at the specified position.
		/// </summary>
		/// <param name="partId">The part Id.</param>
		/// <param name="inPartIndex">The row Id within the specified part.</param>
		/// <returns>The row at the specified position.</returns>
		private IProviderApplicabilityTableItem GetRow(byte partId, int inPartIndex)
		{
			return new ProviderApplicabilityTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// As with ProviderTableItemRow, each getter reads the live column value at this position.
		/// </summary>
		class ProviderApplicabilityTableItemRow : DatabaseDataRow, IProviderApplicabilityTableItem
		{
			public ProviderApplicabilityTableItemRow(ProviderApplicabilityTable table, byte partId, int inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			byte partId;
			int inPartIndex;
			ProviderApplicabilityTable table;


			protected override TableBase Table { get { return table; } }

			public override int TableRowId { get { return RowId.CreateTableRowId(partId, inPartIndex); } }

			/// <summary>
			/// Gets the value of the <see cref="IProviderApplicabilityTableItem.Id"/> column for this row.
			/// </summary>
			public int Id { get { return table.IdDataColumn.GetValue(partId, inPartIndex); } }

			/// <summary>
			/// Gets the value of the <see cref="IProviderApplicabilityTableItem.CatalogPurpose"/> column for this row.
			/// </summary>
			public int CatalogPurpose { get { return table.CatalogPurposeDataColumn.GetValue(partId, inPartIndex); } }

			/// <summary>
			/// Gets the value of the <see cref="IProviderApplicabilityTableItem.ProviderId"/> column for this row.
			/// </summary>
			public int ProviderId { get { return table.ProviderIdDataColumn.GetValue(partId, inPartIndex); } }
		}

		/// <summary>
		/// Returns an enumerable collection of rows,
		/// where the specified column matches the specified value.
		/// </summary>
		/// <typeparam name="TColumnType">Data type of the searched column.</typeparam>
		/// <param name="column">The column to match during row search.</param>
		/// <param name="value">The value of the column where the row matches.</param>
		/// <returns>An enumerable collection of rows where the specified column contains the specified value.</returns>
		public IEnumerable<IProviderApplicabilityTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			return GetRowsWhere<TColumnType, IProviderApplicabilityTableItem>(GetRow, column, value);
		}

		/// <summary>
		/// Returns an enumerable collection of rows,
		/// where the values of the specified columns match the specified values.
		/// </summary>
		/// <param name="conditions">Enumerable collection of conditions that are used to filter the table.</param>
		/// <returns>An enumerable collection of rows where the specified columns contain the specified values.</returns>
		public IEnumerable<IProviderApplicabilityTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			// The array is passed through as an IList to the shared filter.
			return GetRowsWhere<IProviderApplicabilityTableItem>(GetRow, conditions);
		}

		/// <summary>
		/// Returns an enumerable collection of rows,
		/// where the values of the specified columns match the specified values.
		/// </summary>
		/// <param name="conditions">List of conditions that are used to filter the table.</param>
		/// <returns>An enumerable collection of rows where the specified columns contain the specified values.</returns>
		public IEnumerable<IProviderApplicabilityTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return GetRowsWhere<IProviderApplicabilityTableItem>(GetRow, conditions);
		}

		/// <summary>
		/// Gets an enumerable collection of every <see cref="ProviderApplicabilityTableItem"/> row in this table.
		/// </summary>
		/// <returns>An enumerable collection of every <see cref="ProviderApplicabilityTableItem"/> row in this table.</returns>
		public IEnumerable<IProviderApplicabilityTableItem> GetRows()
		{
			return GetRows<IProviderApplicabilityTableItem>(GetRow);
		}

		/// <summary>
		/// Updates the specified row of this table with cells of the <see cref="ProviderApplicabilityTableItem"/>.
		/// </summary>
		/// <param name="rowId">The TableRowId of the row to update.</param>
		/// <param name="rowItem">The structure containing the new row values.</param>
		/// <exception cref="System.ArgumentException">Thrown when the specified rowId does not correspond to any row in this table.</exception>
		/// <exception cref="System.ArgumentNullException">Thrown when the specified <see cref="ProviderApplicabilityTableItem"/> object is null.</exception>
		public void UpdateRow(int rowId, ProviderApplicabilityTableItem rowItem)
		{
			byte partId;
			int inPartIndex;

			if(!TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new System.ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			UpdateRow(partId, inPartIndex, rowItem);
		}

		/// <summary>
		/// Updates the value of the <see cref="ProviderApplicabilityTableItem.ProviderId"/> column
		/// at the specified row.
		/// </summary>
		/// <param name="partId">The part Id.</param>
		/// <param name="inPartIndex">The row Id within the specified part.</param>
		/// <param name="value">The new value for the <see cref="ProviderApplicabilityTableItem.ProviderId"/> column.</param>
		public void SetProviderIdValue(byte partId, int inPartIndex, int value) { ProviderIdDataColumn.SetValue(partId, inPartIndex, value); }

		/// <summary>
		/// Updates the specified row of this table with cells of the <see cref="ProviderApplicabilityTableItem"/>.
		/// </summary>
		/// <param name="partId">Part ID of the row to update.</param>
		/// <param name="inPartIndex">index of the row within the part with the specified ID.</param>
		/// <param name="rowItem">The structure containing the new row values.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when the specified <see cref="ProviderApplicabilityTableItem"/> object is null.</exception>
		private void UpdateRow(byte partId, int inPartIndex, ProviderApplicabilityTableItem rowItem)
		{
			if(rowItem == null) throw new System.ArgumentNullException("rowItem");

			// Only ProviderId is changed here. Id and CatalogPurpose keep the values they got in
			// AddRow.
			rowItem.ProviderId = ProviderIdDataColumn.SetValue(partId, inPartIndex, rowItem.ProviderId);
		}
		internal int GetIdValue(byte partId, int inPartIndex) { return IdDataColumn.GetValue(partId, inPartIndex); }

		internal int GetCatalogPurposeValue(byte partId, int inPartIndex) { return CatalogPurposeDataColumn.GetValue(partId, inPartIndex); }

		internal int GetProviderIdValue(byte partId, int inPartIndex) { return ProviderIdDataColumn.GetValue(partId, inPartIndex); }

		#endregion

	}

	#endregion CLASS ProviderApplicabilityTable

	#region CLASS: CatalogTableItem

	/// <summary>
	/// The <see cref="T:LorreNor.Catalog.CatalogTableItem"/> 'data' class.
	/// </summary>
	public class CatalogTableItem : ICatalogTableItem
	{
		public int CatalogId { get; set; }
		public string CatalogName { get; set; }
		public string CatalogLocation { get; set; }
		public string CatalogVersionFile { get; set; }
		public string CatalogConfigFile { get; set; }
		/// <summary>
		/// Model and version text are kept as TextBlob values next to the file names they are read
		/// from.
		/// </summary>
		public TextBlob CatalogModelBlob { get; set; }
		public TextBlob CatalogVersionBlob { get; set; }
		public CatalogModelInfo CatalogModelInfo { get; set; }
		/// <summary>
		/// The explicit interface method sets the same property as the public setter, so both
		/// routes store one value.
		/// </summary>
		void ICatalogTableItem.SetCatalogModelInfo(CatalogModelInfo value) { CatalogModelInfo = value; }
	}
	#endregion CLASS CatalogTableItem
}
