/*
 * Defines the table name, the typed column fields and a constructor that hands Columns.Definitions
 * to the base and registers one description property and two keys. The column fields are set only
 * in Initialize, which casts DataColumns by position, so row access relies on that step.
 */
using System;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Таблица контейнеров провайдеров поставщиков элементов данных.
	/// </summary>
	[Serializable]
	public sealed partial class DataUnitTable : TableBase
	{
		/// <summary>
		/// Название таблицы.
		/// </summary>
		public static readonly String TableNameConstant = "DataUnitTable";

		/// <summary>
		/// Initialize fills this and the next four fields from DataColumns indexes 0 to 4, the
		/// ordinals given in Columns.
		/// </summary>
		private IDataColumn<Int32> DataUnitIdDataColumn;

		private IDataColumn<Int32> CatalogIdDataColumn;

		private IDataColumn<Int32> DomainIdDataColumn;

		private IDataColumn<String> NameDataColumn;

		private IDataColumn<Int32> TypeIdDataColumn;

		/// <summary>
		/// Конструктор таблицы.
		/// </summary>
		public DataUnitTable()
			: base(TableNameConstant, Columns.Definitions)
		{
			this.SetOptions("");
			// Index 0 is the one Description reads back.
			this.AddProperty<String>(0, "Description", "Таблица контейнеров провайдеров поставщиков элементов данных.", "");
			// PKey spans CatalogId, DomainId, Name, and UqKey leaves out CatalogId.
			this.AddKey("PKey", "", new KeyColumnInfo[] { new KeyColumnInfo(0, "CatalogId", ""), new KeyColumnInfo(1, "DomainId", ""), new KeyColumnInfo(2, "Name", "") });
			this.AddKey("UqKey", "", new KeyColumnInfo[] { new KeyColumnInfo(0, "DomainId", ""), new KeyColumnInfo(1, "Name", "") });
		}
	}
}
