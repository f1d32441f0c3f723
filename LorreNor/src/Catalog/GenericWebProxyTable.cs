/*
 * Defines the layout of a nine-column table and typed access to it, built on TableBase and keyed
 * by catalog, domain and name. The nested Columns list fixes each column's index, type, flags and
 * referenced table; the constructor passes that list to the base and registers one description
 * property and two keys. Initialize then binds the typed column fields by position, and AddRow,
 * UpdateRow, the Get/Set helpers and the row wrapper all reach storage through those fields with a
 * partId and inPartIndex pair resolved from a row id. Rows are handed out as views that read the
 * columns on each access.
 */
#pragma warning disable 1591

namespace LorreNor.Catalog
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using LorreNor.PygmyDatabase;


	[Serializable]
	public sealed partial class GenericWebProxyTable : TableBase
	{
		#region Constants and Fields

		public static readonly string TableNameConstant = "GenericWebProxyTable";

    public class Columns
    {
		/// <summary>
		/// Index 0 carries the RowId flag, so this column is the one that identifies a row.
		/// </summary>
		public static readonly ColumnInfo GenericWebProxyIdColumn = new ColumnInfo(
			0, 
			"GenericWebProxyId", 
			typeof(Int32), 
			"RowId", 
			"", 
			"");

		/// <summary>
		/// RowRef columns name the table and column they point to as "Table.Column"; CatalogId
		/// points to CatalogTable.CatalogId.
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

		/// <summary>
		/// String columns flagged InternString each name a map after the flags; the map names are
		/// used as they stand.
		/// </summary>
		public static readonly ColumnInfo NameColumn = new ColumnInfo(
			3, 
			"Name", 
			typeof(String), 
			"InternString", 
			"GenericWebProxyNameMap:CombinedMap", 
			"");

		public static readonly ColumnInfo DescriptionColumn = new ColumnInfo(
			4, 
			"Description", 
			typeof(String), 
			"InternString", 
			"GenericWebProxyDescriptionMap:CombinedMap", 
			"");

		public static readonly ColumnInfo VersionColumn = new ColumnInfo(
			5, 
			"Version", 
			typeof(String), 
			"InternString", 
			"GenericWebProxyVersionMap:CombinedMap", 
			"");

		public static readonly ColumnInfo SiteColumn = new ColumnInfo(
			6, 
			"Site", 
			typeof(String), 
			"InternString", 
			"GenericWebContractSiteMap:CombinedMap", 
			"");

		public static readonly ColumnInfo NetworkColumn = new ColumnInfo(
			7, 
			"Network", 
			typeof(String), 
			"InternString", 
			"GenericWebContractNetworkMap:CombinedMap", 
			"");

		/// <summary>
		/// TypeId is a RowRef into TypeTable.TypeId and, like CatalogId and DomainId, is also
		/// flagged Clustered.
		/// </summary>
		public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(
			8, 
			"TypeId", 
			typeof(Int32), 
			"RowRef, Clustered", 
			"", 
			"TypeTable.TypeId");

		/// <summary>
		/// The array order must match each ColumnInfo index, because Initialize casts
		/// DataColumns[0] through DataColumns[8] by position against this list.
		/// </summary>
		public static readonly IList<ColumnInfo> Definitions = 
			new ReadOnlyCollection<ColumnInfo>(
				new[] 
				{ 
      		GenericWebProxyIdColumn,
      		CatalogIdColumn,
      		DomainIdColumn,
      		NameColumn,
      		DescriptionColumn,
      		VersionColumn,
      		SiteColumn,
      		NetworkColumn,
      		TypeIdColumn
				});
    }
		#endregion

		#region Constructors and Destructor

		public GenericWebProxyTable()
			: base(TableNameConstant, Columns.Definitions)
		{
			this.SetOptions("");
			// Registers property 0 with a fixed text; the Description getter below reads it back
			// by the same number.
			this.AddProperty(0,"Description","Таблица веб-прокси.","");
			// In both keys the leading numbers run from 0 within the key and are not the column
			// indices from Columns, where CatalogId is 1 and Name is 3.
			this.AddKey("PKey","", 
				new KeyColumnInfo(0,"CatalogId", ""), 
				new KeyColumnInfo(1,"DomainId", ""), 
				new KeyColumnInfo(2,"Name", ""));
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
				// Reads property 0 registered in the constructor, so the two numbers must stay in
				// step.
				return GetProperty<string>(0).Value;
			}
		}
  	#endregion

  	#region Instance Accessors


		#endregion

		#region Methods

		/// <summary>
		/// Binds each typed field to the base column at the same index; a type that differs from
		/// the Columns definition fails the cast here, and every accessor, AddRow, UpdateRow and
		/// the row wrapper read these fields.
		/// </summary>
		protected override void Initialize()
		{
  		GenericWebProxyIdDataColumn = (IDataColumn<Int32>)DataColumns[0];
  		CatalogIdDataColumn = (IDataColumn<Int32>)DataColumns[1];
  		DomainIdDataColumn = (IDataColumn<Int32>)DataColumns[2];
  		NameDataColumn = (IDataColumn<String>)DataColumns[3];
  		DescriptionDataColumn = (IDataColumn<String>)DataColumns[4];
  		VersionDataColumn = (IDataColumn<String>)DataColumns[5];
  		SiteDataColumn = (IDataColumn<String>)DataColumns[6];
  		NetworkDataColumn = (IDataColumn<String>)DataColumns[7];
  		TypeIdDataColumn = (IDataColumn<Int32>)DataColumns[8];
		}

        #endregion
	}



	public sealed partial class GenericWebProxyTable : LorreNor.PygmyDatabase.TableBase
	{
		#region Constants and Fields

		/// <summary>
		/// These nine fields stay null until Initialize assigns them.
		/// </summary>
		private IDataColumn<Int32> GenericWebProxyIdDataColumn;

		private IDataColumn<Int32> CatalogIdDataColumn;

		private IDataColumn<Int32> DomainIdDataColumn;

		private IDataColumn<String> NameDataColumn;

		private IDataColumn<String> DescriptionDataColumn;

		private IDataColumn<String> VersionDataColumn;

		private IDataColumn<String> SiteDataColumn;

		private IDataColumn<String> NetworkDataColumn;

		private IDataColumn<Int32> TypeIdDataColumn;
		#endregion

		#region Class Accessors
	#endregion

		#region Methods

		/// <summary>
		/// The public column properties expose the data columns only as IColumn, which GetRowsWhere
		/// takes to choose the column to compare.
		/// </summary>
		public IColumn<int> GenericWebProxyIdColumn { get { return this.GenericWebProxyIdDataColumn; } }

		public IColumn<int> CatalogIdColumn { get { return this.CatalogIdDataColumn; } }

		public IColumn<int> DomainIdColumn { get { return this.DomainIdDataColumn; } }

		public IColumn<string> NameColumn { get { return this.NameDataColumn; } }

		public IColumn<string> DescriptionColumn { get { return this.DescriptionDataColumn; } }

		public IColumn<string> VersionColumn { get { return this.VersionDataColumn; } }

		public IColumn<string> SiteColumn { get { return this.SiteDataColumn; } }

		public IColumn<string> NetworkColumn { get { return this.NetworkDataColumn; } }

		public IColumn<int> TypeIdColumn { get { return this.TypeIdDataColumn; } }

		public void AddRow(
			GenericWebProxyTableItem item)
		{
			// Throws before BeginAddRow, so a null item opens no add operation.
			if(item == null) 
			throw new ArgumentNullException("item");

			// The using block disposes the add info even when a column's Add throws partway
			// through the nine columns.
			using (var info = this.BeginAddRow())
			{
    		// Each Add returns a value that is written back into the item, so after the call the
    		// item holds what the columns returned rather than what the caller passed.
    		item.GenericWebProxyId = this.GenericWebProxyIdDataColumn.Add(info, item.GenericWebProxyId);
    		item.CatalogId = this.CatalogIdDataColumn.Add(info, item.CatalogId);
    		item.DomainId = this.DomainIdDataColumn.Add(info, item.DomainId);
    		item.Name = this.NameDataColumn.Add(info, item.Name);
    		item.Description = this.DescriptionDataColumn.Add(info, item.Description);
    		item.Version = this.VersionDataColumn.Add(info, item.Version);
    		item.Site = this.SiteDataColumn.Add(info, item.Site);
    		item.Network = this.NetworkDataColumn.Add(info, item.Network);
    		item.TypeId = this.TypeIdDataColumn.Add(info, item.TypeId);
			}
		}


		public bool TryGetRow(
			Int32 rowId,
		out IGenericWebProxyTableItem row)
		{
			Byte partId;
			Int32 inPartIndex;

			// TryGetTableRow splits the row id into the part and the index inside it; a miss
			// leaves row null and returns false instead of throwing.
			if (this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				// The wrapper keeps only the table and the location, so its properties show
				// current column values, not a copy taken here.
				row = new GenericWebProxyTableItemRow(this, partId, inPartIndex);
				return true;
			}

			row = null;
			return false;
		}

		public IGenericWebProxyTableItem GetRow(
			Int32 rowId)
		{
			Byte partId;
			Int32 inPartIndex;

			if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				// Unlike TryGetRow, an unknown id raises ArgumentException with the id shown
				// through ToDiagnosticString.
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", PygmyDatabase.RowId.ToDiagnosticString(rowId)), "rowId");				
			}
			
			return new GenericWebProxyTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Factory passed as a delegate to the base GetRowsWhere and GetRows, which supply each
		/// matching part and index.
		/// </summary>
		private IGenericWebProxyTableItem GetRow(
			Byte partId,
			Int32 inPartIndex)
		{
			return new GenericWebProxyTableItemRow(this, partId, inPartIndex);
		}

		public IEnumerable<IGenericWebProxyTableItem> GetRowsWhere<TColumnType>(
			IColumn<TColumnType> column, 
			TColumnType value)
		{
			return this.GetRowsWhere(GetRow, column, value);
		}

		public IEnumerable<IGenericWebProxyTableItem> GetRowsWhere(
      params ColumnCondition[] conditions)
		{
			return this.GetRowsWhere(GetRow, conditions);
		}

		public IEnumerable<IGenericWebProxyTableItem> GetRowsWhere(
      IList<ColumnCondition> conditions)
		{
			return this.GetRowsWhere(GetRow, conditions);
		}

		public IEnumerable<IGenericWebProxyTableItem> GetRows()
		{
			return this.GetRows(GetRow);
		}



		public void UpdateRow(
			int rowId,
			GenericWebProxyTableItem rowItem)
		{
			Byte partId;
			Int32 inPartIndex;

			// The id is resolved before rowItem is checked, so a bad id with a null item gives
			// ArgumentException, not ArgumentNullException.
			if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", PygmyDatabase.RowId.ToDiagnosticString(rowId)), "rowId");				
			}

			this.UpdateRow(partId, inPartIndex, rowItem);
		}				

		/// <summary>
		/// Writes only Name, Description, Version, Site and Network; the four Int32 columns keep
		/// their stored values whatever rowItem holds.
		/// </summary>
		private void UpdateRow(
			Byte partId,
			Int32 inPartIndex,
			GenericWebProxyTableItem rowItem)
		{
			if(rowItem == null)
				{
					throw new ArgumentNullException("rowItem");
			}

			// SetValue's result is copied back into rowItem, as AddRow does, so the item ends up
			// holding what the column returned.
			rowItem.Name = this.NameDataColumn.SetValue(partId, inPartIndex, rowItem.Name);
			rowItem.Description = this.DescriptionDataColumn.SetValue(partId, inPartIndex, rowItem.Description);
			rowItem.Version = this.VersionDataColumn.SetValue(partId, inPartIndex, rowItem.Version);
			rowItem.Site = this.SiteDataColumn.SetValue(partId, inPartIndex, rowItem.Site);
			rowItem.Network = this.NetworkDataColumn.SetValue(partId, inPartIndex, rowItem.Network);
		}

		internal Int32 GetGenericWebProxyIdValue(
			Byte partId,
			Int32 inPartIndex)
		{
			return this.GenericWebProxyIdDataColumn.GetValue(partId, inPartIndex);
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

		internal String GetVersionValue(
			Byte partId,
			Int32 inPartIndex)
		{
			return this.VersionDataColumn.GetValue(partId, inPartIndex);
		}

		internal String GetSiteValue(
			Byte partId,
			Int32 inPartIndex)
		{
			return this.SiteDataColumn.GetValue(partId, inPartIndex);
		}

		internal String GetNetworkValue(
			Byte partId,
			Int32 inPartIndex)
		{
			return this.NetworkDataColumn.GetValue(partId, inPartIndex);
		}

		internal Int32 GetTypeIdValue(
			Byte partId,
			Int32 inPartIndex)
		{
			return this.TypeIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// The single-column setters discard SetValue's result and do no null check on the value
		/// before passing it on.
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

		public void SetVersionValue(
			Byte partId,
			Int32 inPartIndex,
			String value)
		{
			this.VersionDataColumn.SetValue(partId, inPartIndex, value);
		}

		public void SetSiteValue(
			Byte partId,
			Int32 inPartIndex,
			String value)
		{
			this.SiteDataColumn.SetValue(partId, inPartIndex, value);
		}

		public void SetNetworkValue(
			Byte partId,
			Int32 inPartIndex,
			String value)
		{
			this.NetworkDataColumn.SetValue(partId, inPartIndex, value);
		}

		#endregion

		/// <summary>
		/// A view over one stored row: each property call reads the column at this part and index
		/// again.
		/// </summary>
		private class GenericWebProxyTableItemRow : DatabaseDataRow, IGenericWebProxyTableItem
		{
			private byte partId;
			private int inPartIndex;
			private GenericWebProxyTable table;

			public GenericWebProxyTableItemRow(GenericWebProxyTable table, byte partId, int inPartIndex)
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
				// The external row id is rebuilt from partId and inPartIndex on each read rather
				// than stored.
				get { return PygmyDatabase.RowId.CreateTableRowId(this.partId, this.inPartIndex); }
			}

			public int GenericWebProxyId
			{
				get { return this.table.GenericWebProxyIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			public int CatalogId
			{
				get { return this.table.CatalogIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			public int DomainId
			{
				get { return this.table.DomainIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			public string Name
			{
				get { return this.table.NameDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			public string Description
			{
				get { return this.table.DescriptionDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			public string Version
			{
				get { return this.table.VersionDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			public string Site
			{
				get { return this.table.SiteDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			public string Network
			{
				get { return this.table.NetworkDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			public int TypeId
			{
				get { return this.table.TypeIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
		}
	}
	#pragma warning restore 1591

}
