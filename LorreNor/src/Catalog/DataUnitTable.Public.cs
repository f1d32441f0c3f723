using LorreNor.PygmyDatabase;
using System;

namespace LorreNor.Catalog
{
	public sealed partial class DataUnitTable : TableBase
	{
		/// <summary>
		/// Описание таблицы.
		/// </summary>
		public String Description
		{
			get
			{
				return this.GetProperty<String>(0).Value;
			}
		}

		/// <summary>
		/// Процесс инициализации таблицы после добавления всех столбцов.
		/// </summary>
		protected override void Initialize()
		{
			// The casts follow the column order in Columns.Definitions; the two must change
			// together.
			this.DataUnitIdDataColumn = (IDataColumn<Int32>)this.DataColumns[0];
			this.CatalogIdDataColumn = (IDataColumn<Int32>)this.DataColumns[1];
			this.DomainIdDataColumn = (IDataColumn<Int32>)this.DataColumns[2];
			this.NameDataColumn = (IDataColumn<String>)this.DataColumns[3];
			this.TypeIdDataColumn = (IDataColumn<Int32>)this.DataColumns[4];
		}
		/// <summary>
		/// Описатель столбца DataUnitId
		/// </summary>
		public IColumn<Int32> DataUnitIdColumn
		{
			get
			{
				return this.DataUnitIdDataColumn;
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
		public void AddRow(DataUnitTableItem item)
		{
			if(item == null) throw new ArgumentNullException("item");
			// All five column adds share one IAddRowInfo, and disposing it ends the add.
			using(IAddRowInfo addRowInfo = this.BeginAddRow())
			{
				// Each item field is replaced by the value the column returns, so the item holds
				// the stored values after the call.
				item.DataUnitId = this.DataUnitIdDataColumn.Add(addRowInfo, item.DataUnitId);
				item.CatalogId = this.CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
				item.DomainId = this.DomainIdDataColumn.Add(addRowInfo, item.DomainId);
				item.Name = this.NameDataColumn.Add(addRowInfo, item.Name);
				item.TypeId = this.TypeIdDataColumn.Add(addRowInfo, item.TypeId);
			}
		}
	}
}
