using LorreNor.GenericHost;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Предоставляет основной внутренний интерфейс для доступа к сервису логического каталога.
	/// </summary>
	public interface IInternalEntireCatalogService : IEntireCatalogService, ICatalogService
	{
		/// <summary>
		/// Возвращает внутренний интерфейс обслуживания сервиса полного каталога.
		/// </summary>
		IEntireCatalogMetadataService EntireMetadata { get; }

		/// <summary>
		/// Осуществляет запрос к роли развертывания полного каталога текущей системы на предмет поиска информации в каталоге.
		/// </summary>
		/// <param name="request">Запрос из каталога.</param>
		/// <returns>Файл, содержащий результаты поиска.</returns>
		CatalogSearchResult Search(CatalogRequest request);

		/// <summary>
		/// Возвращает фабрику элемента каталога, соответствующую указанному типу и идентификатору элемента.
		/// </summary>
		/// <param name="itemType">Тип фабрики элемента, возвращаемой в соответствии с указанным идентификатором.</param>
		/// <param name="elementId">Идентификатор элемента, для которого следует вернуть результирующую фабрику элемента.</param>
		/// <returns>Фабрика элемента каталога, соответствующая заданным параметрам.</returns>
		IItemFactory GetItemFactory(IItemTypeFactory itemType, int elementId);
		
		/// <summary>
		/// Осуществляет запрос к указанному полному каталогу на предмет поиска информации в каталоге.
		/// </summary>
		/// <param name="roleName">Имя роли развертывания полного каталога, по которому осуществелять запрос.</param>
		/// <param name="request">Запрос из каталога.</param>
		/// <returns>Файт, содержащий результаты поиска.</returns>
		CatalogSearchResult SearchEntire(string roleName, CatalogRequest request);
	}
}
