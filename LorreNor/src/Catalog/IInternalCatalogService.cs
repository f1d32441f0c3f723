namespace LorreNor.Catalog
{
	/// <summary>
	/// Предоставляет интерфейс для доступа к основной функциональности логического каталога.
	/// </summary>
	public interface IInternalCatalogService : ICatalogService
	{
		/// <summary>
		/// Метод для получения метаданных о каталоге системы. 
		/// Является гарантированно доступным для инициализации доменов пространства имен.
		/// Крайне NOT recommended для использования в других целях.
		/// </summary>
		ICatalogMetadataService Metadata { get; }

		/// <summary>
		/// Осуществляет запрос к провайдеру каталога на предмет поиска информации в каталоге.
		/// </summary>
		/// <param name="request">Запрос из каталога.</param>
		/// <returns>Файт, содержащий результаты поиска.</returns>
		CatalogSearchResult Search(CatalogRequest request);

		/// <summary>
		/// Возвращает фабрику элемента каталога, соответствующую указанному типу и идентификатору элемента.
		/// </summary>
		/// <param name="itemType">Тип фабрики элемента, возвращаемой в соответствии с указанным идентификатором.</param>
		/// <param name="elementId">Идентификатор элемента, для которого следует вернуть результирующую фабрику элемента.</param>
		/// <returns>Фабрика элемента каталога, соответствующая заданным параметрам.</returns>
		IItemFactory GetItemFactory(IItemTypeFactory itemType, int elementId);
	}
}
