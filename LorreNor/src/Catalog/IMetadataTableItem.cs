namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс описания записи о новом метаданном элементе в таблице метаданных для конкретного каталога.
	/// </summary>
	public interface IMetadataTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи.
		/// </summary>
		int MetadataId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор каталога.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор домена.
		/// </summary>
		int DomainId { get; }
		
		/// <summary>
		/// Свойство, содержащее тип метаданного объекта.
		/// </summary>
		string MetadataType { get; }

		/// <summary>
		/// Свойство, содержащее имя метаданного объекта.
		/// </summary>
		string MetadataName { get; }

        /// <summary>
        /// Свойство, содержащее расширение метаданного объекта.
        /// </summary>
        string MetadataExtension { get; }

		/// <summary>
		/// Свойство, содержащее неймспейс метаданного объекта.
		/// </summary>
		string MetadataNamespace { get; }

		/// <summary>
		/// Свойство, содержащее имя сборки метаданного объекта.
		/// </summary>
		string MetadataAssembly { get; }
		
		/// <summary>
		/// Свойство, содержащее идентификатор файла.
		/// </summary>
		int FileId { get; }
	}
}
