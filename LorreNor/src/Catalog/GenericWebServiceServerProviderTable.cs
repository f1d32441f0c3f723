/*
 * Defines a typed table in the PygmyDatabase store for generic web service server providers: its
 * column schema, its keys, a plain item class used to insert and update rows, and a row view that
 * reads stored values by position. The constructor hands the static column definitions to
 * TableBase and registers a description property and two keys. Initialize then casts the base's
 * DataColumns into typed fields, which every accessor, AddRow and row view depend on. Lookups turn
 * a row id into a part id and an in-part index through TryGetTableRow and wrap that pair in a row
 * object. Updates write only Name and Description.
 */
#pragma warning disable 1591

namespace LorreNor.Catalog
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using LorreNor.PygmyDatabase;


	[Serializable]
	public sealed partial class GenericWebServiceServerProviderTable : TableBase
	{
		#region Constants and Fields

		/// <summary>
		/// Table name passed to the base constructor together with Columns.Definitions.
		/// </summary>
		public static readonly string TableNameConstant = "GenericWebServiceServerProviderTable";

    public class Columns
    {
		/// <summary>
		/// The first argument is the column position; it must match both this column's place in
		/// Definitions and the DataColumns index cast in Initialize.
		/// </summary>
		public static readonly ColumnInfo GenericWebServiceServerProviderIdColumn = new ColumnInfo(
			0, 
			"GenericWebServiceServerProviderId", 
			typeof(Int32), 
			"RowId", 
			"", 
			"");

		/// <summary>
		/// The last argument names the referenced column, here CatalogTable.CatalogId; DomainId and
		/// TypeId below follow the same pattern.
		/// </summary>
		public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(
			1, 
			"CatalogId", 
			typeof(Int32), 
			"RowRef, Clustered", 
			"", 
			"CatalogTable.CatalogId");

		public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(
			2, 
			"DomainId", 
			typeof(Int32), 
			"RowRef, Clustered", 
			"", 
			"DomainTable.DomainId");

		public static readonly ColumnInfo ProviderEnvironmentColumn = new ColumnInfo(
			3, 
			"ProviderEnvironment", 
			typeof(Int32), 
			"Clustered", 
			"", 
			"");

		/// <summary>
		/// Declared as String, so Initialize must cast position 4 to IDataColumn&lt;String&gt;;
		/// changing the type here without changing that cast makes Initialize throw
		/// InvalidCastException.
		/// </summary>
		public static readonly ColumnInfo NameColumn = new ColumnInfo(
			4, 
			"Name", 
			typeof(String), 
			"InternString", 
			"GenericWebServiceServerProviderNameMap:CombinedMap", 
			"");

		public static readonly ColumnInfo DescriptionColumn = new ColumnInfo(
			5, 
			"Description", 
			typeof(String), 
			"InternString", 
			"GenericWebServiceServerProviderDescriptionMap:CombinedMap", 
			"");

		public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(
			6, 
			"TypeId", 
			typeof(Int32), 
			"RowRef, Clustered", 
			"", 
			"TypeTable.TypeId");

		/// <summary>
		/// The array order gives positions 0 to 6, and the read-only wrapper keeps callers from
		/// altering this shared static schema.
		/// </summary>
		public static readonly IList<ColumnInfo> Definitions = 
			new ReadOnlyCollection<ColumnInfo>(
				new[] 
				{ 
      		GenericWebServiceServerProviderIdColumn,
      		CatalogIdColumn,
      		DomainIdColumn,
      		ProviderEnvironmentColumn,
      		NameColumn,
      		DescriptionColumn,
      		TypeIdColumn
				});
    }
		#endregion

		#region Constructors and Destructor

		public GenericWebServiceServerProviderTable()
			: base(TableNameConstant, Columns.Definitions)
		{
			this.SetOptions("");
			// Stores the table description as property 0, which the static-looking Description
			// accessor reads back with GetProperty<string>(0).
			this.AddProperty(0,"Description","Таблица серверных провайдеров обобщенных веб-сервисов.","");
			// PKey is a composite of CatalogId, DomainId and Name; the first KeyColumnInfo
			// argument is the column's ordinal inside the key.
			this.AddKey("PKey","", 
				new KeyColumnInfo(0,"CatalogId", ""), 
				new KeyColumnInfo(1,"DomainId", ""), 
				new KeyColumnInfo(2,"Name", ""));
			// UqKey is a second key declared on Name alone, independent of catalog and domain.
			this.AddKey("UqKey","", 
				new KeyColumnInfo(0,"Name", ""));
		}

		#endregion

		#region Class Accessors

		/// <summary>
		/// Описание
		/// </summary>
		public System.String Description
		{ 
			get
			{
				return GetProperty<string>(0).Value;
			}
		}
  	#endregion

  	#region Instance Accessors


		#endregion

		#region Methods

		/// <summary>
		/// Casts each base data column by position into its typed field; the typed fields stay null
		/// until this has run.
		/// </summary>
		protected override void Initialize()
		{
  		GenericWebServiceServerProviderIdDataColumn = (IDataColumn<Int32>)DataColumns[0];
  		CatalogIdDataColumn = (IDataColumn<Int32>)DataColumns[1];
  		DomainIdDataColumn = (IDataColumn<Int32>)DataColumns[2];
  		ProviderEnvironmentDataColumn = (IDataColumn<Int32>)DataColumns[3];
  		NameDataColumn = (IDataColumn<String>)DataColumns[4];
  		DescriptionDataColumn = (IDataColumn<String>)DataColumns[5];
  		TypeIdDataColumn = (IDataColumn<Int32>)DataColumns[6];
		}

        #endregion
	}





	public class GenericWebServiceServerProviderTableItem : IGenericWebServiceServerProviderTableItem
	{
		public int GenericWebServiceServerProviderId { get; set; }

		/// <summary>
		/// Каталог ProviderCatalog
		/// </summary>
		public int CatalogId { get; set; }

		/// <summary>
		/// DomainCatalog
		/// </summary>
		public int DomainId { get; set; }

		/// <summary>
		/// ProviderEnvironment
		/// </summary>
		public int ProviderEnvironment { get; set; }

		/// <summary>
		/// Имя
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Описание
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// Type Id
		/// </summary>
		public int TypeId { get; set; }
	}

	public sealed partial class GenericWebServiceServerProviderTable : LorreNor.PygmyDatabase.TableBase
	{
		#region Constants and Fields

		/// <summary>
		/// Filled only by Initialize; every getter, setter and AddRow call goes through these
		/// fields.
		/// </summary>
		private IDataColumn<Int32> GenericWebServiceServerProviderIdDataColumn;

		private IDataColumn<Int32> CatalogIdDataColumn;

		private IDataColumn<Int32> DomainIdDataColumn;

		private IDataColumn<Int32> ProviderEnvironmentDataColumn;

		private IDataColumn<String> NameDataColumn;

		private IDataColumn<String> DescriptionDataColumn;

		private IDataColumn<Int32> TypeIdDataColumn;
		#endregion

		#region Class Accessors
	#endregion

		#region Methods

		/// <summary>
		/// Exposes the typed columns as IColumn so callers can pass them to GetRowsWhere as
		/// filters.
		/// </summary>
		public IColumn<int> GenericWebServiceServerProviderIdColumn { get { return this.GenericWebServiceServerProviderIdDataColumn; } }

		public IColumn<int> CatalogIdColumn { get { return this.CatalogIdDataColumn; } }

		public IColumn<int> DomainIdColumn { get { return this.DomainIdDataColumn; } }

		public IColumn<int> ProviderEnvironmentColumn { get { return this.ProviderEnvironmentDataColumn; } }

		public IColumn<string> NameColumn { get { return this.NameDataColumn; } }

		public IColumn<string> DescriptionColumn { get { return this.DescriptionDataColumn; } }

		public IColumn<int> TypeIdColumn { get { return this.TypeIdDataColumn; } }

		/// <summary>
		/// Each item property is replaced by the value that the matching column's Add returns, so
		/// after the call the item holds what the columns reported back.
		/// </summary>
		public void AddRow(
			GenericWebServiceServerProviderTableItem item)
		{
			// Checked before BeginAddRow so that a null item never opens an add-row scope.
			if(item == null) 
			throw new ArgumentNullException("item");

			// All seven Add calls share the same info, and the using block disposes it even if one
			// of them throws.
			using (var info = this.BeginAddRow())
			{
    		item.GenericWebServiceServerProviderId = this.GenericWebServiceServerProviderIdDataColumn.Add(info, item.GenericWebServiceServerProviderId);
    		item.CatalogId = this.CatalogIdDataColumn.Add(info, item.CatalogId);
    		item.DomainId = this.DomainIdDataColumn.Add(info, item.DomainId);
    		item.ProviderEnvironment = this.ProviderEnvironmentDataColumn.Add(info, item.ProviderEnvironment);
    		item.Name = this.NameDataColumn.Add(info, item.Name);
    		item.Description = this.DescriptionDataColumn.Add(info, item.Description);
    		item.TypeId = this.TypeIdDataColumn.Add(info, item.TypeId);
			}
		}


		/// <summary>
		/// Reports an unknown id by returning false with a null row instead of throwing.
		/// </summary>
		public bool TryGetRow(
			Int32 rowId,
		out IGenericWebServiceServerProviderTableItem row)
		{
			Byte partId;
			Int32 inPartIndex;

			if (this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				// The row is a view over the table, not a copy: its properties read the columns
				// each time they are accessed.
				row = new GenericWebServiceServerProviderTableItemRow(this, partId, inPartIndex);
				return true;
			}

			row = null;
			return false;
		}

		/// <summary>
		/// Same lookup as TryGetRow, but an unknown id throws ArgumentException whose message
		/// contains RowId.ToDiagnosticString of the id.
		/// </summary>
		public IGenericWebServiceServerProviderTableItem GetRow(
			Int32 rowId)
		{
			Byte partId;
			Int32 inPartIndex;

			if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", PygmyDatabase.RowId.ToDiagnosticString(rowId)), "rowId");				
			}
			
			return new GenericWebServiceServerProviderTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Row factory taking part and index, passed as a delegate to the base GetRowsWhere and
		/// GetRows overloads.
		/// </summary>
		private IGenericWebServiceServerProviderTableItem GetRow(
			Byte partId,
			Int32 inPartIndex)
		{
			return new GenericWebServiceServerProviderTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Filters on a single column equal to value, for example NameColumn and a provider name.
		/// </summary>
		public IEnumerable<IGenericWebServiceServerProviderTableItem> GetRowsWhere<TColumnType>(
			IColumn<TColumnType> column, 
			TColumnType value)
		{
			return this.GetRowsWhere(GetRow, column, value);
		}

		/// <summary>
		/// Params and list overloads both forward the conditions to the base with the same row
		/// factory.
		/// </summary>
		public IEnumerable<IGenericWebServiceServerProviderTableItem> GetRowsWhere(
      params ColumnCondition[] conditions)
		{
			return this.GetRowsWhere(GetRow, conditions);
		}

		public IEnumerable<IGenericWebServiceServerProviderTableItem> GetRowsWhere(
      IList<ColumnCondition> conditions)
		{
			return this.GetRowsWhere(GetRow, conditions);
		}

		public IEnumerable<IGenericWebServiceServerProviderTableItem> GetRows()
		{
			return this.GetRows(GetRow);
		}



		/// <summary>
		/// The row id is resolved before rowItem is checked, so if both are bad the caller gets
		/// ArgumentException for rowId, not ArgumentNullException.
		/// </summary>
		public void UpdateRow(
			int rowId,
			GenericWebServiceServerProviderTableItem rowItem)
		{
			Byte partId;
			Int32 inPartIndex;

			if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", PygmyDatabase.RowId.ToDiagnosticString(rowId)), "rowId");				
			}

			this.UpdateRow(partId, inPartIndex, rowItem);
		}				

		private void UpdateRow(
			Byte partId,
			Int32 inPartIndex,
			GenericWebServiceServerProviderTableItem rowItem)
		{
			if(rowItem == null)
				{
					throw new ArgumentNullException("rowItem");
			}

			// Only Name and Description are written; every other property of rowItem is ignored,
			// and these two are replaced by the values SetValue returns.
			rowItem.Name = this.NameDataColumn.SetValue(partId, inPartIndex, rowItem.Name);
			rowItem.Description = this.DescriptionDataColumn.SetValue(partId, inPartIndex, rowItem.Description);
		}

		/// <summary>
		/// Internal positional getters read a single column without creating a row object.
		/// </summary>
		internal Int32 GetGenericWebServiceServerProviderIdValue(
			Byte partId,
			Int32 inPartIndex)
		{
			return this.GenericWebServiceServerProviderIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal Int32 GetCatalogIdValue(
			Byte partId,
			Int32 inPartIndex)
		{
			return this.CatalogIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal Int32 GetDomainIdValue(
			Byte partId,
			Int32 inPartIndex)
		{
			return this.DomainIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal Int32 GetProviderEnvironmentValue(
			Byte partId,
			Int32 inPartIndex)
		{
			return this.ProviderEnvironmentDataColumn.GetValue(partId, inPartIndex);
		}

		internal String GetNameValue(
			Byte partId,
			Int32 inPartIndex)
		{
			return this.NameDataColumn.GetValue(partId, inPartIndex);
		}

		internal String GetDescriptionValue(
			Byte partId,
			Int32 inPartIndex)
		{
			return this.DescriptionDataColumn.GetValue(partId, inPartIndex);
		}

		internal Int32 GetTypeIdValue(
			Byte partId,
			Int32 inPartIndex)
		{
			return this.TypeIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// Unlike UpdateRow, these public setters discard the value that SetValue returns.
		/// </summary>
		public void SetNameValue(
			Byte partId,
			Int32 inPartIndex,
			String value)
		{
			this.NameDataColumn.SetValue(partId, inPartIndex, value);
		}

		public void SetDescriptionValue(
			Byte partId,
			Int32 inPartIndex,
			String value)
		{
			this.DescriptionDataColumn.SetValue(partId, inPartIndex, value);
		}

		#endregion

		/// <summary>
		/// Holds only the owning table and the row's part and index; it exposes no setters.
		/// </summary>
		private class GenericWebServiceServerProviderTableItemRow : DatabaseDataRow, IGenericWebServiceServerProviderTableItem
		{
			private byte partId;
			private int inPartIndex;
			private GenericWebServiceServerProviderTable table;

			public GenericWebServiceServerProviderTableItemRow(GenericWebServiceServerProviderTable table, byte partId, int inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			protected override TableBase Table
			{
				get { return this.table; }
			}

			public override int TableRowId
			{
				// Rebuilds the row id from the stored part and index with RowId.CreateTableRowId
				// instead of keeping the id passed to GetRow.
				get { return PygmyDatabase.RowId.CreateTableRowId(this.partId, this.inPartIndex); }
			}

			public int GenericWebServiceServerProviderId
			{
				// Each getter reads the column at this row's position on every call, so it
				// reflects later SetNameValue or UpdateRow changes.
				get { return this.table.GenericWebServiceServerProviderIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			public int CatalogId
			{
				get { return this.table.CatalogIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			public int DomainId
			{
				get { return this.table.DomainIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			public int ProviderEnvironment
			{
				get { return this.table.ProviderEnvironmentDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			public string Name
			{
				get { return this.table.NameDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			public string Description
			{
				get { return this.table.DescriptionDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			public int TypeId
			{
				get { return this.table.TypeIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
		}
	}
	#pragma warning restore 1591

}
