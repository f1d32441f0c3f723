/*
 * Wraps an internal catalog search in a try-style call that hands back the found item factories.
 */
using System.Collections.Generic;
using LorreNor.Catalog;

namespace LorreNor.GenericPlatform.Communication
{
	internal static class InternalCatalogServiceExtensions
	{
		/// <summary>Фабрики элементов каталога по адресу; ложь, если поиск не удался.</summary>
		public static bool TrySearchFactories(this IInternalCatalogService catalogService, CatalogAddress address, out IEnumerable<IItemFactory> factories)
		{
			var result = catalogService.Search(address);
			// On a failed search the factories are null rather than empty, so callers should check
			// the result before enumerating.
			factories = result.Success ? result.FoundFactories : null;
			return result.Success;
		}
	}
}
