#region Using Directives

using System;
using System.Collections.Generic;
using LorreNor.PygmyDatabase;

#endregion // Using Directives

namespace LorreNor.Catalog
{
	/// <summary>
	/// 
	/// 
	/// 
	/// Таблица контрактов сервисов обобщенной подсистемы.
	/// 
	/// 
	/// </summary>
	[Serializable]
	public sealed class GenericContractTable
	: TableBase
	{
		#region Constructors

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="GenericContractTable" /> базы данных.
		/// </summary>
		public GenericContractTable() : base( TableNameConstant, GenericContractTable.Columns.Definitions )
		{
			// Options are set and the description property and keys are registered in the
			// constructor, before any row is added.
			this.SetOptions( "" );

			this.AddProperty< string >(0, "Description", "Таблица контрактов сервисов обобщенной подсистемы.", "" );

			// Primary key over CatalogId, DomainId and Name, numbered 0 to 2 in that order; a
			// contract name is identified within its catalog and domain.
			this.AddKey(
				"PKey",
				"",
				new KeyColumnInfo( 0, "CatalogId", "" ),
				new KeyColumnInfo( 1, "DomainId", "" ),
				new KeyColumnInfo( 2, "Name", "" )
			);

			// Second key over DomainId and Name only, so by its name a contract name is unique
			// within a domain across all catalogs.
			this.AddKey(
				"UqKey",
				"",
				new KeyColumnInfo( 0, "DomainId", "" ),
				new KeyColumnInfo( 1, "Name", "" )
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
		#endregion	// Properties

		#region Protected Methods

		protected override void Initialize()
		{
			// Columns are cast by position, so these indexes must match the ordinal of each entry
			// in Columns.RawDefinitions; reordering either side breaks the casts or binds the
			// wrong column.
			this.ContractIdDataColumn = (IDataColumn< Int32 >) this.DataColumns[ 0 ];
			this.CatalogIdDataColumn = (IDataColumn< Int32 >) this.DataColumns[ 1 ];
			this.DomainIdDataColumn = (IDataColumn< Int32 >) this.DataColumns[ 2 ];
			this.NameDataColumn = (IDataColumn< String >) this.DataColumns[ 3 ];
			this.TypeIdDataColumn = (IDataColumn< Int32 >) this.DataColumns[ 4 ];
			this.ImplementationTypeIdDataColumn = (IDataColumn< Int32 >) this.DataColumns[ 5 ];
		}
		#endregion // Protected Methods

		#region Columns

		/// <summary>
		/// Gets column ContractId of the table
		/// </summary>
		public IColumn< Int32 > ContractIdColumn
		{
			get { return this.ContractIdDataColumn; }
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
		/// Gets column Name of the table
		/// </summary>
		public IColumn< String > NameColumn
		{
			get { return this.NameDataColumn; }
		}

		/// <summary>
		/// Gets column TypeId of the table
		/// </summary>
		public IColumn< Int32 > TypeIdColumn
		{
			get { return this.TypeIdDataColumn; }
		}

		/// <summary>
		/// Gets column ImplementationTypeId of the table
		/// </summary>
		public IColumn< Int32 > ImplementationTypeIdColumn
		{
			get { return this.ImplementationTypeIdDataColumn; }
		}

		#endregion  // Columns

		#region Public Methods

		/// <summary>
		/// Adds new row item to the table
		/// </summary>
		/// <param name="item">row item</param>
		public void AddRow( GenericContractTableItem item )
		{
			if ( item == null) throw new ArgumentNullException("item");
			// All six columns are added inside one add operation, which is disposed at the end of
			// the using block even if a column Add throws.
			using ( IAddRowInfo operation = this.BeginAddRow() )
			{
				// Each Add returns the value as stored, and it is written back into the item, so
				// after the call the item holds what the table keeps, including the ContractId of
				// the RowId column.
				item.ContractId = this.ContractIdDataColumn.Add( operation, item.ContractId );
				item.CatalogId = this.CatalogIdDataColumn.Add( operation, item.CatalogId );
				item.DomainId = this.DomainIdDataColumn.Add( operation, item.DomainId );
				item.Name = this.NameDataColumn.Add( operation, item.Name );
				item.TypeId = this.TypeIdDataColumn.Add( operation, item.TypeId );
				item.ImplementationTypeId = this.ImplementationTypeIdDataColumn.Add( operation, item.ImplementationTypeId );
			}
		}

		/// <summary>
		/// Gets table row by index if it is present in the table. Returns true and row item if the row is present, false otherwise.
		/// </summary>
		/// <param name="rowId">Index of the row</param>
		/// <param name="row">Up-casted row item or null</param>
		/// <returns>True if the row is present, false otherwise</returns>
		public bool TryGetRow( System.Int32 rowId, out IGenericContractTableItem row )
		{
			// The row id is split into a part id and an index inside that part, and these two
			// locate the row in every column.
			byte partId;
			int inPartIndex;
			if ( this.TryGetTableRow( rowId, out partId, out inPartIndex ) )
			{
				// The returned row reads its values from the table on each property access and
				// keeps no copy of them.
				row = new GenericContractTableItemRow( this, partId, inPartIndex );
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
		public IGenericContractTableItem GetRow( System.Int32 rowId )
		{
			byte partId;
			int inPartIndex;
			if ( !this.TryGetTableRow( rowId, out partId, out inPartIndex ) )
				throw new ArgumentException( string.Format( "Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString( rowId ) ), "rowId" );

			return new GenericContractTableItemRow( this, partId, inPartIndex );
		}

		/// <summary>
		/// Adapter passed to the base query methods, which enumerate rows by part and in-part
		/// index.
		/// </summary>
		private IGenericContractTableItem GetRow( byte partId, int inPartIndex )
		{
			return new GenericContractTableItemRow( this, partId, inPartIndex );
		}

		/// <summary>
		/// Return list of rows matched by specified condition over column and value. NULL values are never matched.
		/// </summary>
		/// <typeparam name="TColumnType">Type of provided column</typeparam>
		/// <param name="column">Column to check the condition</param>
		/// <param name="value">Value to compare with values in provided column</param>
		/// <returns>Enumerable of all matched rows</returns>
		public IEnumerable< IGenericContractTableItem > GetRowsWhere< TColumnType >( IColumn< TColumnType > column, TColumnType value )
		{
			return base.GetRowsWhere< TColumnType, IGenericContractTableItem >( this.GetRow, column, value );
		}

		/// <summary>
		/// Return list of rows matched by specified set of conditions over columns and values. All conditions must be ok. For single condition specific methods are more effective.
		/// </summary>
		/// <param name="conditions">Enumerable of all possible conditions</param>
		/// <returns>Enumerable of all matched rows</returns>
		public IEnumerable< IGenericContractTableItem > GetRowsWhere( params ColumnCondition[] conditions )
		{
			// The params array is passed on as an IList, so this overload and the next one share
			// one implementation.
			return base.GetRowsWhere< IGenericContractTableItem >( this.GetRow, conditions);
		}

		/// <summary>
		/// Return list of rows matched by specified set of conditions over columns and values. All conditions must be ok. For single condition specific methods are more effective.
		/// </summary>
		/// <param name="conditions">Enumerable of all possible conditions</param>
		/// <returns>Enumerable of all matched rows</returns>
		public IEnumerable< IGenericContractTableItem > GetRowsWhere( IList< ColumnCondition > conditions )
		{
			return base.GetRowsWhere< IGenericContractTableItem >( this.GetRow, conditions );
		}

		/// <summary>
		/// Return all the table rows
		/// </summary>
		/// <returns>Enumerable of all the table rows</returns>
		public IEnumerable< IGenericContractTableItem > GetRows()
		{
			return base.GetRows< IGenericContractTableItem >( this.GetRow );
		}

		/// <summary>
		/// Updates record at specific location with new values
		/// </summary>
		/// <param name="rowId">index of the row</param>
		/// <param name="rowItem">new values for the row</param>
		/// <exception cref="System.ArgumentException">If rowId is corrupted</exception>
		/// <exception cref="System.ArgumentNullException">If rowItem is null</exception>
		public void UpdateRow( System.Int32 rowId, GenericContractTableItem rowItem )
		{
			byte partId;
			int inPartIndex;
			if ( !this.TryGetTableRow( rowId, out partId, out inPartIndex ) )
				throw new ArgumentException( string.Format( "Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString( rowId ) ), "rowId" );

			this.UpdateRow( partId, inPartIndex, rowItem );
		}

		/// <summary>
		/// Only Name, TypeId and ImplementationTypeId are rewritten; ContractId, CatalogId and
		/// DomainId, the key and reference columns, keep their values.
		/// </summary>
		private void UpdateRow( byte partId, int inPartIndex, GenericContractTableItem  rowItem  )
		{
			if ( rowItem == null )
				throw new ArgumentNullException( "rowItem" );

			// SetValue returns the stored value, and it is copied back into rowItem, the same as
			// in AddRow.
			rowItem.Name = this.NameDataColumn.SetValue( partId, inPartIndex, rowItem.Name );
			rowItem.TypeId = this.TypeIdDataColumn.SetValue( partId, inPartIndex, rowItem.TypeId );
			rowItem.ImplementationTypeId = this.ImplementationTypeIdDataColumn.SetValue( partId, inPartIndex, rowItem.ImplementationTypeId );
		}
		internal Int32 GetContractIdValue( byte partId, int inPartIndex )
		{
			return this.ContractIdDataColumn.GetValue( partId, inPartIndex  );
		}
		internal Int32 GetCatalogIdValue( byte partId, int inPartIndex )
		{
			return this.CatalogIdDataColumn.GetValue( partId, inPartIndex  );
		}
		internal Int32 GetDomainIdValue( byte partId, int inPartIndex )
		{
			return this.DomainIdDataColumn.GetValue( partId, inPartIndex  );
		}
		internal String GetNameValue( byte partId, int inPartIndex )
		{
			return this.NameDataColumn.GetValue( partId, inPartIndex  );
		}
		internal Int32 GetTypeIdValue( byte partId, int inPartIndex )
		{
			return this.TypeIdDataColumn.GetValue( partId, inPartIndex  );
		}
		internal Int32 GetImplementationTypeIdValue( byte partId, int inPartIndex )
		{
			return this.ImplementationTypeIdDataColumn.GetValue( partId, inPartIndex  );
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
		/// Sets value of the ImplementationTypeId column
		/// </summary>
		/// <param name="partId">Part id in the table</param>
		/// <param name="inPartIndex">Index inside the part</param>
		/// <param name="value">New value</param>
		public void SetImplementationTypeIdValue( byte partId, int inPartIndex, Int32 value )
		{
			this.ImplementationTypeIdDataColumn.SetValue( partId, inPartIndex, value );
		}
		#endregion // Public Methods

		#region Data Members

		/// <summary>
		/// Table name constant
		/// </summary>
		public static readonly string TableNameConstant = "GenericContractTable";

		private IDataColumn< Int32 > ContractIdDataColumn;
		private IDataColumn< Int32 > CatalogIdDataColumn;
		private IDataColumn< Int32 > DomainIdDataColumn;
		private IDataColumn< String > NameDataColumn;
		private IDataColumn< Int32 > TypeIdDataColumn;
		private IDataColumn< Int32 > ImplementationTypeIdDataColumn;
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
			/// Column 0 has the RowId kind, so its value is the table row id and not a value chosen
			/// by the caller.
			/// </summary>
			public static readonly ColumnInfo ContractIdColumn = new ColumnInfo
			(
                0,
				"ContractId",
				typeof( int ),
				"RowId",
				"",
				""
			);

			/// <summary>
			/// RowRef, Clustered: a reference to CatalogTable.CatalogId.
			/// </summary>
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

			/// <summary>
			/// InternString: names are kept through the map named
			/// GenericContractNameMap:CombinedMap.
			/// </summary>
			public static readonly ColumnInfo NameColumn = new ColumnInfo
			(
                3,
				"Name",
				typeof( string ),
				"InternString",
				"GenericContractNameMap:CombinedMap",
				""
			);

			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo
			(
                4,
				"TypeId",
				typeof( int ),
				"RowRef",
				"",
				"TypeTable.TypeId"
			);

			/// <summary>
			/// ImplementationTypeId and TypeId both refer to TypeTable.TypeId.
			/// </summary>
			public static readonly ColumnInfo ImplementationTypeIdColumn = new ColumnInfo
			(
                5,
				"ImplementationTypeId",
				typeof( int ),
				"RowRef",
				"",
				"TypeTable.TypeId"
			);

			/// <summary>
			/// Order of this array fixes the column ordinals used in Initialize and by the item row
			/// properties.
			/// </summary>
			private static readonly ColumnInfo[] RawDefinitions = new ColumnInfo[]
			{
				ContractIdColumn,
				CatalogIdColumn,
				DomainIdColumn,
				NameColumn,
				TypeIdColumn,
				ImplementationTypeIdColumn,
			};

			/// <summary>
			/// Gets descriptions of all the columns
			/// </summary>
			public static readonly IList< ColumnInfo > Definitions = new System.Collections.ObjectModel.ReadOnlyCollection< ColumnInfo >( RawDefinitions );
			#endregion	// Definition
		}
		#endregion	// Sub Types

		#region GenericContractTableItemRow Class

		/// <summary>
		/// Implementation of IGenericContractTableItem interface, reads the values of a row stored in the table.
		/// </summary>
		private class GenericContractTableItemRow : DatabaseDataRow, IGenericContractTableItem
		{
			#region	Constructors

			/// <summary>
			/// A lightweight view over one row: it holds only the table and the row location.
			/// </summary>
			public GenericContractTableItemRow( GenericContractTable table, byte partId, int inPartIndex )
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
				// The table row id is rebuilt from the part id and in-part index, so it is the
				// same rowId that TryGetRow accepts.
				get { return RowId.CreateTableRowId( this.partId, this.inPartIndex ); }
			}
			#endregion // Overrides

			#region Properties

			public Int32 ContractId
			{
				get { return this.table.ContractIdDataColumn.GetValue( this.partId, this.inPartIndex ); }
			}

			public Int32 CatalogId
			{
				get { return this.table.CatalogIdDataColumn.GetValue( this.partId, this.inPartIndex ); }
			}

			public Int32 DomainId
			{
				get { return this.table.DomainIdDataColumn.GetValue( this.partId, this.inPartIndex ); }
			}

			public String Name
			{
				get { return this.table.NameDataColumn.GetValue( this.partId, this.inPartIndex ); }
			}

			public Int32 TypeId
			{
				get { return this.table.TypeIdDataColumn.GetValue( this.partId, this.inPartIndex ); }
			}

			public Int32 ImplementationTypeId
			{
				get { return this.table.ImplementationTypeIdDataColumn.GetValue( this.partId, this.inPartIndex ); }
			}
			#endregion	// Properties

			#region Data Members

			private byte partId = default( byte );
			private int inPartIndex = default( int );
			private GenericContractTable table;
			#endregion	// Data Members
		}
		#endregion	// GenericContractTableItemRow Class
	}
}
