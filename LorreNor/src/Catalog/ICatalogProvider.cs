/*
 * Contract for a catalog provider that receives the interaction bus and database through
 * Initialize. It then indexes, stabilizes and validates catalogs and answers searches. Search and
 * SearchEntire fill a result object that the caller passes in, rather than returning a new one.
 */
using System.Collections.Generic;

using LorreNor.Validation;

namespace LorreNor.Catalog
{
	public interface ICatalogProvider
	{
		CatalogProviderSpec ProviderSpec { get; }

		// INITIALIZATION
		void Initialize(ICatalogInteractionBus interactionBus, PygmyDatabase.IDatabase database);

		// INDEXING
		void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope);

		bool StabilizeByCatalog(IIndexationContext context, IValidationScope validationScope);

		/// <summary>
		/// Works across a list of indexation contexts at once, unlike StabilizeByCatalog, which
		/// takes a single context.
		/// </summary>
		bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope);

		void ValidateIndex(IList<IIndexationContext> contexts, IValidationScope validationScope);

		// SEARCH
		void Search(CatalogRequest request, CatalogSearchResult result);

		IItemFactory GetFactory(IItemTypeFactory itemType, int elementId);

		// ENTIRE SEARCH
		void SearchEntire(CatalogRequest request, CatalogSearchResult result);

		IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId);
	}
}
