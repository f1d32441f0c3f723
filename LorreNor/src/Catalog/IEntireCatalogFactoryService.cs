using System;

using LorreNor.Area;
using LorreNor.GenericHost;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Предоставляет интерфейс для доступа к сервису создания объектов, созданных на основе логического каталога.
	/// </summary>
	[Obsolete("Сервис фабрики логического каталога устарел. Необходимо использовать сервис логического каталога ICatalogService.")]
	public interface IEntireCatalogFactoryService : ICatalogFactoryService
	{
		/// <summary>
		/// Пытается создать экземпляры объектов на основании федерального сегмента логического каталога, попавших в область ответственности текущего полного каталога.
		/// </summary>
		/// <param name="address">Включенный в область ответственности адрес полного каталога пути с множественными шаблонами.</param>
		/// <param name="type">Ожидаемый тип создаваемых объектов</param>
		/// <param name="options">Параметры создания объектов на основе реестра.</param>
		[Obsolete("Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress.", false)]
		bool TryCreateEntireInstances(Uri address, Type type, CatalogCreationOptions options, out EntireCatalogCreationResult result);

		/// <summary>
		/// Осуществляет поиск в полном каталоге на основании указанного местоположения.
		/// </summary>
		/// <remarks>
		/// Добавлен для устранения необходимости создавать лишний параметр, в виде объекта CatalogRequest, для метода SearchEntire.
		/// При данном запросе поиск будет осуществлен только по параметрам, указанным в CatalogAddress (по результату <see cref="CatalogAddress.SearchFilters"/>).
		/// </remarks>
		[Obsolete("Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService.", false)]
		CatalogSearchResult SearchEntire(CatalogAddress address);
	}
}
