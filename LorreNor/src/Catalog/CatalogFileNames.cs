/*
 * Holds the fixed file names, directory names and search patterns used to find catalog metadata,
 * configuration and index files.
 */
namespace LorreNor.Catalog
{
	/// <summary>
	/// Константы для списка имен файлов каталога.
	/// </summary>
	static class CatalogFileNames
	{
		internal const string SystemVersionMetadataFileName = "SystemVersionMetadata.xml";
		internal const string DeploymentRoleMetadataFileName = "DeploymentRoleMetadata.xml";
		/// <summary>
		/// Wildcard pattern that matches any file name ending in CatalogConfig.xml, including names
		/// with a prefix.
		/// </summary>
		internal const string CatalogConfigFileSearchPattern = "*CatalogConfig.xml";
		internal const string CatalogVersionFileExtension = ".CatalogVersion";

		/// <summary>
		/// The static and dynamic index directory names hold the same value, as do the index file
		/// names below.
		/// </summary>
		internal const string StaticCatalogIndexDirectoryName = "CatalogIndex";
		internal const string DynamicCatalogIndexDirectoryName = "CatalogIndex";

		internal const string StaticCatalogIndexFileName = "Index.pgmdb";
		internal const string StaticCatalogXmlFileName = "Index.xml";
		internal const string DynamicCatalogIndexFileName = "Index.pgmdb";
		internal const string DynamicCatalogXmlFileName = "Index.xml";
	}
}
