using System;
using System.Linq;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Defines service allowing to receive items of the catalog.
	/// </summary>
	public static class CatalogServiceExtension
	{
		/// <summary>
		/// Search item of catalog by the specified address.
		/// Only one item should exists, otherwise, exception will be generated.
		/// </summary>
		/// <param name="service">Source service.</param>
		/// <param name="address">Address.</param>
		public static ICatalogItem SearchItem(this ICatalogService service, Uri address)
		{
			CatalogSearchingResult searchingResult;
			// Failure is reported by exception with the search exceptions nested; callers wanting
			// a non-throwing path use TryToSearchItems directly.
			if (!service.TryToSearchItems(address, out searchingResult))
			{
				throw new AggregateException(
					string.Format(
						"Ошибка поиска элемента каталога по адресу \"{0}\". Детальная информация находится во вложенных исключениях.",
						address), searchingResult.SearchExceptions);
			}

			// At most two items are read, so that "exactly one" can be checked. Zero matches and
			// several matches are reported with different CatalogErrorCode values.
			ICatalogItem[] items = searchingResult.FoundItems.Take(2).ToArray();
			if (items.Length != 1)
			{
				CatalogErrorCode errorCode = items.Length == 0 ? CatalogErrorCode.NoMatchingCatalogItemsFound : CatalogErrorCode.Internal;
				throw new CatalogException(errorCode, string.Format("Ошибка поиска единственного элемента каталога по адресу [{0}]: {1}",
					address, CatalogException.GetDefaultErrorCodeMessage(errorCode)));
			}
			return items[0];
		}

		/// <summary>
		/// Search items of catalog by the specified address.
		/// </summary>
		/// <param name="service">Information source.</param>
		/// <param name="address">Address.</param>
		/// <returns>Found items.</returns>
		public static System.Collections.Generic.IEnumerable<ICatalogItem> SearchItems(this ICatalogService service, Uri address)
		{
			CatalogSearchingResult searchingResult;
			if (!service.TryToSearchItems(address, out searchingResult))
			{
				throw new AggregateException(
					string.Format(
						"Ошибка поиска элементов каталога по адресу \"{0}\". Детальная информация находится во вложенных исключениях.",
						address), searchingResult.SearchExceptions);
			}

			// Returned as the result holds it, without copying, so later changes to FoundItems are
			// visible to the caller.
			return searchingResult.FoundItems;
		}

		/// <summary>
		/// Search items of catalog by the specified address with the specified condition.
		/// </summary>
		/// <param name="service">Information source.</param>
		/// <param name="address">Address.</param>
		/// <param name="predicate">Condition for filtering of the retrieved elements.</param>
		/// <returns>Items.</returns>
		public static System.Collections.Generic.IEnumerable<ICatalogItem> SearchItems(this ICatalogService service, Uri address,
			Func<ICatalogItem, bool> predicate)
		{
			// Checked eagerly so a null predicate fails here, not on first enumeration of the lazy
			// Where.
			if (predicate == null)
				throw new ArgumentNullException("predicate");

			return SearchItems(service, address).Where(predicate);
		}
	}
}
