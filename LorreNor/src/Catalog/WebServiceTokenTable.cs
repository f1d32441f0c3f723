/*
 * Defines the table name, seven typed column fields and a constructor that hands
 * Columns.Definitions to the base and registers a description property and two keys. The fields
 * are set only in Initialize, which casts DataColumns by position, so row reads and updates rely
 * on it.
 */
using System;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Таблица описателей публикуемых веб-сервисов.
	/// </summary>
	[Serializable]
	public sealed partial class WebServiceTokenTable : TableBase
	{
		/// <summary>
		/// Название таблицы.
		/// </summary>
		public static readonly String TableNameConstant = "WebServiceTokenTable";

		/// <summary>
		/// Initialize fills this and the next six fields from DataColumns indexes 0 to 6, in
		/// Columns ordinal order.
		/// </summary>
		private IDataColumn<Int32> WebServiceTokenIdDataColumn;

		private IDataColumn<Int32> CatalogIdDataColumn;

		private IDataColumn<Int32> DomainIdDataColumn;

		private IDataColumn<String> NameDataColumn;

		private IDataColumn<String> VersionDataColumn;

		private IDataColumn<String> DisplayNameDataColumn;

		private IDataColumn<Int32> TypeIdDataColumn;

		/// <summary>
		/// Конструктор таблицы.
		/// </summary>
		public WebServiceTokenTable()
			: base(TableNameConstant, Columns.Definitions)
		{
			this.SetOptions("");
			// Index 0 is the one Description reads back.
			this.AddProperty<String>(0, "Description", "Таблица описателей публикуемых веб-сервисов.", "");
			// Both keys end with Version after Name, and UqKey leaves out CatalogId.
			this.AddKey("PKey", "", new KeyColumnInfo[] { new KeyColumnInfo(0, "CatalogId", ""), new KeyColumnInfo(1, "DomainId", ""), new KeyColumnInfo(2, "Name", ""), new KeyColumnInfo(3, "Version", "") });
			this.AddKey("UqKey", "", new KeyColumnInfo[] { new KeyColumnInfo(0, "DomainId", ""), new KeyColumnInfo(1, "Name", ""), new KeyColumnInfo(2, "Version", "") });
		}
	}
}
