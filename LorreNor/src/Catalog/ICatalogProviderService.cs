/*
 * Resolves providers by id and registers those found for a catalog. It also returns the embedded
 * or advanced provider containers for a catalog purpose as queues.
 */
using System.Collections.Generic;

namespace LorreNor.Catalog
{
	public interface ICatalogProviderService
	{
		ICatalogProvider GetProvider(int providerId);

		void SearchAndRegisterProvidersForCatalog(ICatalogItemFactory catalog);

		Queue<CatalogProviderContainer> GetEmbeddedProvidersForCatalogPurpose(CatalogPurpose catalogPurpose);

		Queue<CatalogProviderContainer> GetAdvancedProvidersForCatalogPurpose(CatalogPurpose catalogPurpose);

	}
}
