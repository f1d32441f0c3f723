/*
 * Extends the read-only metadata service with registration of catalogs, domains, provider groups
 * and item types, and with a StabilizeMetadata step.
 */
using System.Collections.Generic;

using LorreNor.Catalog.Configuration;

namespace LorreNor.Catalog
{
	public interface IInternalCatalogMetadataService : ICatalogMetadataService
	{
		IList<ICatalogItemFactory> RegisterCatalogs(IList<CatalogModelInfo> catalogs);

		IDomainItemFactory RegisterDomain(ICatalogItemFactory catalog, string domainDirectory);

		void RegisterProviderGroupsForCatalog(ICatalogItemFactory catalog, int providerId);

		/// <summary>
		/// isCreated tells whether a new item type was registered or an existing one was returned.
		/// </summary>
		IItemTypeFactory GetOrRegisterItemType(string itemTypeName, int providerId, out bool isCreated);

		IGroupItemFactory GetOrRegisterGroup(string groupName, int providerId, out bool isCreated);

		void StabilizeMetadata();
	}
}
