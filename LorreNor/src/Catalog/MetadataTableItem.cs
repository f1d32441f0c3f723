using System;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Строка таблицы "MetadataTable".
	/// </summary>
	public class MetadataTableItem : IMetadataTableItem
	{
		/// <summary>
		/// Значение колонки "MetadataId".
		/// </summary>
		public Int32 MetadataId { get; set; }

		/// <summary>
		/// Значение колонки "CatalogId".
		/// </summary>
		public Int32 CatalogId { get; set; }

		/// <summary>
		/// Значение колонки "DomainId".
		/// </summary>
		public Int32 DomainId { get; set; }

		/// <summary>
		/// Значение колонки "MetadataType".
		/// </summary>
		public String MetadataType { get; set; }

		/// <summary>
		/// Значение колонки "MetadataName".
		/// </summary>
		public String MetadataName { get; set; }

		/// <summary>
		/// Значение колонки "MetadataExtension".
		/// </summary>
		public String MetadataExtension { get; set; }

		/// <summary>
		/// Значение колонки "MetadataNamespace".
		/// </summary>
		public String MetadataNamespace { get; set; }

		/// <summary>
		/// Значение колонки "MetadataAssembly".
		/// </summary>
		public String MetadataAssembly { get; set; }

		/// <summary>
		/// Значение колонки "FileId".
		/// </summary>
		public Int32 FileId { get; set; }

	}
}
