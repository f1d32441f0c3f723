#region Using Directives

using System;
using System.Collections.Generic;
using LorreNor.PygmyDatabase;

#endregion // Using Directives

namespace LorreNor.Catalog
{
    /// <summary>
    /// Plain value holder for AddRow and UpdateRow; the table writes stored values back into it.
    /// </summary>
    public class VisitorTriggerTableItem : IVisitorTriggerTableItem
    {
        public Int32 Id { get; set; }
        public Int32 CatalogId { get; set; }
        public Int32 DomainId { get; set; }
        public Int32 TypeId { get; set; }
        public String Name { get; set; }
        public String BatchName { get; set; }
    }

	/// <summary>
	/// 
	/// 
	/// 
	/// Таблица имен типов контрактов сервисов обобщенной подсистемы.
	/// 
	/// 
	/// </summary>
	[Serializable]
	public sealed class VisitorTriggerTable
	: TableBase
	{
		#region Constructors

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="VisitorTriggerTable" /> базы данных.
		/// </summary>
		public VisitorTriggerTable() : base( TableNameConstant, VisitorTriggerTable.Columns.Definitions )
		{
			// Options are set and the description property and primary key are registered in the
			// constructor, before any row is added.
			this.SetOptions( "" );

			this.AddProperty< string >(0, "Description", "Таблица имен типов контрактов сервисов обобщенной подсистемы.", "" );

			// Primary key over Name and then BatchName, so a trigger name is unique only within
			// its batch.
			this.AddKey(
				"PKey",
				"",
				new KeyColumnInfo( 0, "Name", "" ),
				new KeyColumnInfo( 1, "BatchName", "" )
			);
		}

		#endregion	// Constructors

		#region Properties

		/// <summary>
        /// Gets description property of the table
		/// </summary>
        /// <value>Table description property</value>
		public string Description
		{
			get { return base.GetProperty< string >( 0 ).Value; }
		}
		protected override void Initialize()
		{
			// Columns are cast by position; these indexes must match the order in
			// Columns.RawDefinitions, where TypeId is 3 and Name is 4, unlike the contract table.
			this.IdDataColumn = (IDataColumn< Int32 >) this.DataColumns[ 0 ];
			this.CatalogIdDataColumn = (IDataColumn< Int32 >) this.DataColumns[ 1 ];
			this.DomainIdDataColumn = (IDataColumn< Int32 >) this.DataColumns[ 2 ];
			this.TypeIdDataColumn = (IDataColumn< Int32 >) this.DataColumns[ 3 ];
			this.NameDataColumn = (IDataColumn< String >) this.DataColumns[ 4 ];
			this.BatchNameDataColumn = (IDataColumn< String >) this.DataColumns[ 5 ];
		}
		#endregion	// Properties

		#region Columns

		/// <summary>
		/// Gets column Id of the table
		/// </summary>
		public IColumn< Int32 > IdColumn
		{
			get { return this.IdDataColumn; }
		}

		/// <summary>
		/// Gets column CatalogId of the table
		/// </summary>
		public IColumn< Int32 > CatalogIdColumn
		{
			get { return this.CatalogIdDataColumn; }
		}

		/// <summary>
		/// Gets column DomainId of the table
		/// </summary>
		public IColumn< Int32 > DomainIdColumn
		{
			get { return this.DomainIdDataColumn; }
		}

		/// <summary>
		/// Gets column TypeId of the table
		/// </summary>
		public IColumn< Int32 > TypeIdColumn
		{
			get { return this.TypeIdDataColumn; }
		}

		/// <summary>
		/// Gets column Name of the table
		/// </summary>
		public IColumn< String > NameColumn
		{
			get { return this.NameDataColumn; }
		}

		/// <summary>
		/// Gets column BatchName of the table
		/// </summary>
		public IColumn< String > BatchNameColumn
		{
			get { return this.BatchNameDataColumn; }
		}

		#endregion  // Columns

		#region Public Methods

		/// <summary>
		/// Adds new row item to the table
		/// </summary>
		/// <param name="item">row item</param>
		public void AddRow( VisitorTriggerTableItem item )
		{
			if ( item == null) throw new ArgumentNullException("item");
			// All six columns are added inside one add operation, which is disposed at the end of
			// the using block even if an Add throws.
			using ( IAddRowInfo operation = this.BeginAddRow() )
			{
				// Each Add returns the value as stored, and it is written back into the item,
				// including the Id of the RowId column.
				item.Id = this.IdDataColumn.Add( operation, item.Id );
				item.CatalogId = this.CatalogIdDataColumn.Add( operation, item.CatalogId );
				item.DomainId = this.DomainIdDataColumn.Add( operation, item.DomainId );
				item.TypeId = this.TypeIdDataColumn.Add( operation, item.TypeId );
				item.Name = this.NameDataColumn.Add( operation, item.Name );
				item.BatchName = this.BatchNameDataColumn.Add( operation, item.BatchName );
			}
		}

		/// <summary>
		/// Gets table row by index if it is present in the table. Returns true and row item if the row is present, false otherwise.
		/// </summary>
		/// <param name="rowId">Index of the row</param>
		/// <param name="row">Up-casted row item or null</param>
		/// <returns>True if the row is present, false otherwise</returns>
		public bool TryGetRow( System.Int32 rowId, out IVisitorTriggerTableItem row )
		{
			byte partId;
			int inPartIndex;
			if ( this.TryGetTableRow( rowId, out partId, out inPartIndex ) )
			{
				// The returned row reads from the table on each property access and keeps no copy
				// of the values.
				row = new VisitorTriggerTableItemRow( this, partId, inPartIndex );
				return true;
			}

			row = null;
			return false;
		}

		/// <summary>
		/// Gets table row by specified row index
		/// </summary>
		/// <param name="rowId">The index of the row</param>
		/// <exception cref="System.ArgumentException">If rowId is corrupted</exception>
		/// <returns>Up-casted row item</returns>
		public IVisitorTriggerTableItem GetRow( System.Int32 rowId )
		{
			byte partId;
			int inPartIndex;
			if ( !this.TryGetTableRow( rowId, out partId, out inPartIndex ) )
				throw new ArgumentException( string.Format( "Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString( rowId ) ), "rowId" );

			return new VisitorTriggerTableItemRow( this, partId, inPartIndex );
		}

		/// <summary>
		/// Adapter passed to the base query methods, which enumerate rows by part and in-part
		/// index.
		/// </summary>
		private IVisitorTriggerTableItem GetRow( byte partId, int inPartIndex )
		{
			return new VisitorTriggerTableItemRow( this, partId, inPartIndex );
		}

		/// <summary>
		/// Return list of rows matched by specified condition over column and value. NULL values are never matched.
		/// </summary>
		/// <typeparam name="TColumnType">Type of provided column</typeparam>
		/// <param name="column">Column to check the condition</param>
		/// <param name="value">Value to compare with values in provided column</param>
		/// <returns>Enumerable of all matched rows</returns>
		public IEnumerable< IVisitorTriggerTableItem > GetRowsWhere< TColumnType >( IColumn< TColumnType > column, TColumnType value )
		{
			return base.GetRowsWhere< TColumnType, IVisitorTriggerTableItem >( this.GetRow, column, value );
		}

		/// <summary>
		/// Return list of rows matched by specified set of conditions over columns and values. All conditions must be ok. For single condition specific methods are more effective.
		/// </summary>
		/// <param name="conditions">Enumerable of all possible conditions</param>
		/// <returns>Enumerable of all matched rows</returns>
		public IEnumerable< IVisitorTriggerTableItem > GetRowsWhere( params ColumnCondition[] conditions )
		{
			// The params array is passed on as an IList, so both overloads share one
			// implementation.
			return base.GetRowsWhere< IVisitorTriggerTableItem >( this.GetRow, conditions);
		}

		/// <summary>
		/// Return list of rows matched by specified set of conditions over columns and values. All conditions must be ok. For single condition specific methods are more effective.
		/// </summary>
		/// <param name="conditions">Enumerable of all possible conditions</param>
		/// <returns>Enumerable of all matched rows</returns>
		public IEnumerable< IVisitorTriggerTableItem > GetRowsWhere( IList< ColumnCondition > conditions )
		{
			return base.GetRowsWhere< IVisitorTriggerTableItem >( this.GetRow, conditions );
		}

		/// <summary>
		/// Return all the table rows
		/// </summary>
		/// <returns>Enumerable of all the table rows</returns>
		public IEnumerable< IVisitorTriggerTableItem > GetRows()
		{
			return base.GetRows< IVisitorTriggerTableItem >( this.GetRow );
		}

		/// <summary>
		/// Updates record at specific location with new values
		/// </summary>
		/// <param name="rowId">index of the row</param>
		/// <param name="rowItem">new values for the row</param>
		/// <exception cref="System.ArgumentException">If rowId is corrupted</exception>
		/// <exception cref="System.ArgumentNullException">If rowItem is null</exception>
		public void UpdateRow( System.Int32 rowId, VisitorTriggerTableItem rowItem )
		{
			byte partId;
			int inPartIndex;
			if ( !this.TryGetTableRow( rowId, out partId, out inPartIndex ) )
				throw new ArgumentException( string.Format( "Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString( rowId ) ), "rowId" );

			this.UpdateRow( partId, inPartIndex, rowItem );
		}

		/// <summary>
		/// Id, CatalogId and DomainId are not changed; Name and BatchName, the primary key columns,
		/// can be rewritten here.
		/// </summary>
		private void UpdateRow( byte partId, int inPartIndex, VisitorTriggerTableItem  rowItem  )
		{
			if ( rowItem == null )
				throw new ArgumentNullException( "rowItem" );

			// SetValue returns the stored value, and it is copied back into rowItem.
			rowItem.TypeId = this.TypeIdDataColumn.SetValue( partId, inPartIndex, rowItem.TypeId );
			rowItem.Name = this.NameDataColumn.SetValue( partId, inPartIndex, rowItem.Name );
			rowItem.BatchName = this.BatchNameDataColumn.SetValue( partId, inPartIndex, rowItem.BatchName );
		}
		internal Int32 GetIdValue( byte partId, int inPartIndex )
		{
			return this.IdDataColumn.GetValue( partId, inPartIndex  );
		}
		internal Int32 GetCatalogIdValue( byte partId, int inPartIndex )
		{
			return this.CatalogIdDataColumn.GetValue( partId, inPartIndex  );
		}
		internal Int32 GetDomainIdValue( byte partId, int inPartIndex )
		{
			return this.DomainIdDataColumn.GetValue( partId, inPartIndex  );
		}
		internal Int32 GetTypeIdValue( byte partId, int inPartIndex )
		{
			return this.TypeIdDataColumn.GetValue( partId, inPartIndex  );
		}
		internal String GetNameValue( byte partId, int inPartIndex )
		{
			return this.NameDataColumn.GetValue( partId, inPartIndex  );
		}
		internal String GetBatchNameValue( byte partId, int inPartIndex )
		{
			return this.BatchNameDataColumn.GetValue( partId, inPartIndex  );
		}
		/// <summary>
		/// Sets value of the TypeId column
		/// </summary>
		/// <param name="partId">Part id in the table</param>
		/// <param name="inPartIndex">Index inside the part</param>
		/// <param name="value">New value</param>
		public void SetTypeIdValue( byte partId, int inPartIndex, Int32 value )
		{
			this.TypeIdDataColumn.SetValue( partId, inPartIndex, value );
		}
		/// <summary>
		/// Sets value of the Name column
		/// </summary>
		/// <param name="partId">Part id in the table</param>
		/// <param name="inPartIndex">Index inside the part</param>
		/// <param name="value">New value</param>
		public void SetNameValue( byte partId, int inPartIndex, String value )
		{
			this.NameDataColumn.SetValue( partId, inPartIndex, value );
		}
		/// <summary>
		/// Sets value of the BatchName column
		/// </summary>
		/// <param name="partId">Part id in the table</param>
		/// <param name="inPartIndex">Index inside the part</param>
		/// <param name="value">New value</param>
		public void SetBatchNameValue( byte partId, int inPartIndex, String value )
		{
			this.BatchNameDataColumn.SetValue( partId, inPartIndex, value );
		}
		#endregion // Public Methods

		#region Data Members

		/// <summary>
		/// Table name constant
		/// </summary>
		public static readonly string TableNameConstant = "VisitorTriggerTable";

		private IDataColumn< Int32 > IdDataColumn;
		private IDataColumn< Int32 > CatalogIdDataColumn;
		private IDataColumn< Int32 > DomainIdDataColumn;
		private IDataColumn< Int32 > TypeIdDataColumn;
		private IDataColumn< String > NameDataColumn;
		private IDataColumn< String > BatchNameDataColumn;
		#endregion	// Data Members

		#region Sub Types

		/// <summary>
		/// Describes columns of the table
		/// </summary>
		public class Columns
		{
		   #region Constructors

			/// <summary>
			/// Initializes a new instance of the <see cref="Columns" /> class
			/// </summary>
			public Columns() {}

			#endregion	// Constructors

			#region Definition

			/// <summary>
			/// Column 0 has the RowId kind, so Id is the table row id and not a value chosen by the
			/// caller.
			/// </summary>
			public static readonly ColumnInfo IdColumn = new ColumnInfo
			(
                0,
				"Id",
				typeof( int ),
				"RowId",
				"",
				""
			);

			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo
			(
                1,
				"CatalogId",
				typeof( int ),
				"RowRef, Clustered",
				"",
				"CatalogTable.CatalogId"
			);

			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo
			(
                2,
				"DomainId",
				typeof( int ),
				"RowRef, Clustered",
				"",
				"DomainTable.DomainId"
			);

			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo
			(
                3,
				"TypeId",
				typeof( int ),
				"RowRef",
				"",
				"TypeTable.TypeId"
			);

			/// <summary>
			/// Name and BatchName are interned through separate maps.
			/// </summary>
			public static readonly ColumnInfo NameColumn = new ColumnInfo
			(
                4,
				"Name",
				typeof( string ),
				"InternString",
				"VisitorTriggerNameMap:CombinedMap",
				""
			);

			public static readonly ColumnInfo BatchNameColumn = new ColumnInfo
			(
                5,
				"BatchName",
				typeof( string ),
				"InternString",
				"VisitorTriggerBatchNameMap:CombinedMap",
				""
			);

			/// <summary>
			/// Order of this array fixes the column ordinals used in Initialize.
			/// </summary>
			private static readonly ColumnInfo[] RawDefinitions = new ColumnInfo[]
			{
				IdColumn,
				CatalogIdColumn,
				DomainIdColumn,
				TypeIdColumn,
				NameColumn,
				BatchNameColumn,
			};

			/// <summary>
			/// Gets descriptions of all the columns
			/// </summary>
			public static readonly IList< ColumnInfo > Definitions = new System.Collections.ObjectModel.ReadOnlyCollection< ColumnInfo >( RawDefinitions );
			#endregion	// Definition
		}
		#endregion	// Sub Types

		#region VisitorTriggerTableItemRow Class

		/// <summary>
		/// Implementation of IVisitorTriggerTableItem interface, reads the values of a row stored in the table.
		/// </summary>
		private class VisitorTriggerTableItemRow : DatabaseDataRow, IVisitorTriggerTableItem
		{
			#region	Constructors

			/// <summary>
			/// A lightweight view over one row: it holds only the table and the row location.
			/// </summary>
			public VisitorTriggerTableItemRow( VisitorTriggerTable table, byte partId, int inPartIndex )
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}
			#endregion	// Constructors

			#region Overrides

			protected override TableBase Table
			{
				get { return this.table; }
			}

			public override Int32 TableRowId
			{
				// Rebuilt from the part id and in-part index, so it matches the rowId that
				// TryGetRow accepts.
				get { return RowId.CreateTableRowId( this.partId, this.inPartIndex ); }
			}
			#endregion // Overrides

			#region Properties

			public Int32 Id
			{
				get { return this.table.IdDataColumn.GetValue( this.partId, this.inPartIndex ); }
			}

			public Int32 CatalogId
			{
				get { return this.table.CatalogIdDataColumn.GetValue( this.partId, this.inPartIndex ); }
			}

			public Int32 DomainId
			{
				get { return this.table.DomainIdDataColumn.GetValue( this.partId, this.inPartIndex ); }
			}

			public Int32 TypeId
			{
				get { return this.table.TypeIdDataColumn.GetValue( this.partId, this.inPartIndex ); }
			}

			public String Name
			{
				get { return this.table.NameDataColumn.GetValue( this.partId, this.inPartIndex ); }
			}

			public String BatchName
			{
				get { return this.table.BatchNameDataColumn.GetValue( this.partId, this.inPartIndex ); }
			}
			#endregion	// Properties

			#region Data Members

			private byte partId = default( byte );
			private int inPartIndex = default( int );
			private VisitorTriggerTable table;
			#endregion	// Data Members
		}
		#endregion	// VisitorTriggerTableItemRow Class
	}
}
