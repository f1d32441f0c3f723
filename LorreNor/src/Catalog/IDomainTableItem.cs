/*
 * Row for a domain: its name, owning catalog, directory and last write time.
 */
using System;

namespace LorreNor.Catalog
{
	public interface IDomainTableItem
	{
        int DomainId { get; }
        string DomainName { get; }
        int CatalogId { get; }
        string DomainDirectory { get; }
        DateTime LastWriteTime { get; }
	}
}
