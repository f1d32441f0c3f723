using LorreNor.PygmyDatabase;
using System;

namespace LorreNor.Catalog
{
	public sealed partial class WebServiceTokenTable : TableBase
	{
		/// <summary>
		/// Описание таблицы.
		/// </summary>
		public String Description
		{
			get
			{
				// Property index 0 is the Description set in the constructor.
				return this.GetProperty<String>(0).Value;
			}
		}

		/// <summary>
		/// Процесс инициализации таблицы после добавления всех столбцов.
		/// </summary>
		protected override void Initialize()
		{
			// The casts follow the column order in Columns.Definitions; a reorder there without
			// the same change here would bind fields to the wrong columns or fail the cast.
			this.WebServiceTokenIdDataColumn = (IDataColumn<Int32>)this.DataColumns[0];
			this.CatalogIdDataColumn = (IDataColumn<Int32>)this.DataColumns[1];
			this.DomainIdDataColumn = (IDataColumn<Int32>)this.DataColumns[2];
			this.NameDataColumn = (IDataColumn<String>)this.DataColumns[3];
			this.VersionDataColumn = (IDataColumn<String>)this.DataColumns[4];
			this.DisplayNameDataColumn = (IDataColumn<String>)this.DataColumns[5];
			this.TypeIdDataColumn = (IDataColumn<Int32>)this.DataColumns[6];
		}
		/// <summary>
		/// Описатель столбца WebServiceTokenId
		/// </summary>
		public IColumn<Int32> WebServiceTokenIdColumn
		{
			get
			{
				return this.WebServiceTokenIdDataColumn;
			}
		}

		/// <summary>
		/// Описатель столбца CatalogId
		/// </summary>
		public IColumn<Int32> CatalogIdColumn
		{
			get
			{
				return this.CatalogIdDataColumn;
			}
		}

		/// <summary>
		/// Описатель столбца DomainId
		/// </summary>
		public IColumn<Int32> DomainIdColumn
		{
			get
			{
				return this.DomainIdDataColumn;
			}
		}

		/// <summary>
		/// Описатель столбца Name
		/// </summary>
		public IColumn<String> NameColumn
		{
			get
			{
				return this.NameDataColumn;
			}
		}

		/// <summary>
		/// Описатель столбца Version
		/// </summary>
		public IColumn<String> VersionColumn
		{
			get
			{
				return this.VersionDataColumn;
			}
		}

		/// <summary>
		/// Описатель столбца DisplayName
		/// </summary>
		public IColumn<String> DisplayNameColumn
		{
			get
			{
				return this.DisplayNameDataColumn;
			}
		}

		/// <summary>
		/// Описатель столбца TypeId
		/// </summary>
		public IColumn<Int32> TypeIdColumn
		{
			get
			{
				return this.TypeIdDataColumn;
			}
		}

		/// <summary>
		/// Добавление записи.
		/// </summary>
		/// <param name="item">Добавляемая запись.</param>
		public void AddRow(WebServiceTokenTableItem item)
		{
			if(item == null) throw new ArgumentNullException("item");
			// Every column add goes through one IAddRowInfo, and disposing it ends the add started
			// by BeginAddRow.
			using(IAddRowInfo addRowInfo = this.BeginAddRow())
			{
				// Columns are added in definition order, and each item field is replaced by the
				// value the column returns, so after the call the item holds the stored values,
				// such as the assigned row id.
				item.WebServiceTokenId = this.WebServiceTokenIdDataColumn.Add(addRowInfo, item.WebServiceTokenId);
				item.CatalogId = this.CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
				item.DomainId = this.DomainIdDataColumn.Add(addRowInfo, item.DomainId);
				item.Name = this.NameDataColumn.Add(addRowInfo, item.Name);
				item.Version = this.VersionDataColumn.Add(addRowInfo, item.Version);
				item.DisplayName = this.DisplayNameDataColumn.Add(addRowInfo, item.DisplayName);
				item.TypeId = this.TypeIdDataColumn.Add(addRowInfo, item.TypeId);
			}
		}
	}
}
