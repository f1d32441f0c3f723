using System;
using System.Diagnostics.CodeAnalysis;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс, описывающий сервисы, позволяющие добывать информацию о логическом каталоге.
	/// </summary>
	public interface ICatalogService
	{
		/// <summary>
		/// Marked obsolete as a warning only, so existing callers still compile. The message points
		/// to Search with CatalogAddress as the equivalent.
		/// </summary>
		[Obsolete("Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress.", false)]
		bool TryToSearchItems(Uri address, out CatalogSearchingResult result);

		CatalogSearchResult Search(CatalogAddress address);
	}
}
