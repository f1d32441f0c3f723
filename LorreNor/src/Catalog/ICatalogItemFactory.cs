/*
 * Catalog item that exposes its id and name and builds its model info and a directory handle.
 */
using System.IO;

using LorreNor.Catalog.Configuration;

namespace LorreNor.Catalog
{
	public interface ICatalogItemFactory : IItemFactory
	{
		int CatalogId { get; }
		string CatalogName { get; }

		CatalogModelInfo CreateCatalogModelInfo();

		DirectoryInfo CreateCatalogDirectoryInfo();
	}
}
