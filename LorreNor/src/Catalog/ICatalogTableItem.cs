/*
 * Catalog row with its name and location, version and config file paths, and model and version
 * text blobs. Parsed model info is held separately and set through SetCatalogModelInfo.
 */
using LorreNor.Catalog.Configuration;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	public interface ICatalogTableItem
	{
        int CatalogId { get; }
        string CatalogName { get; }
        string CatalogLocation { get; }
        string CatalogVersionFile { get; }
        string CatalogConfigFile { get; }
        TextBlob CatalogModelBlob { get; }
        TextBlob CatalogVersionBlob { get; }
		CatalogModelInfo CatalogModelInfo { get; }
		void SetCatalogModelInfo(CatalogModelInfo value);
	}
}
