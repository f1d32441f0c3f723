using System;

using LorreNor.Area;
using LorreNor.GenericHost;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Предоставляет интерфейс для доступа к сервису создания объектов, созданных на основе логического каталога.
	/// </summary>
	public interface IEntireCatalogService : ICatalogService
	{
		/// <summary>
		/// Выполняет попытку осуществить поиск в полном каталоге на основе указанного адреса.
		/// </summary>
		[Obsolete("Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress.", false)]
		bool TryToSearchEntireItems(Uri address, out EntireCatalogSearchingResult result);

		/// <summary>
		/// Осуществляет поиск в полном каталоге на основании указанного местоположения.
		/// </summary>
		/// <remarks>
		/// При данном запросе поиск будет осуществлен только по параметрам, указанным в CatalogAddress (по результату <see cref="CatalogAddress.SearchFilters"/>).
		/// </remarks>
		CatalogSearchResult SearchEntire(CatalogAddress address);
	}
}
