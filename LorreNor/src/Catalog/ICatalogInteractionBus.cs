using System;
using System.Collections.Generic;

namespace LorreNor.Catalog
{
	/// <summary>
	/// A provider receives this bus in Initialize. It gives access to the work mode, metadata,
	/// search across providers, and the dynamic groups and item types.
	/// </summary>
	public interface ICatalogInteractionBus
	{
		#region CatalogCommon
		/// <summary>
		/// Providers can branch on this value: StaticIndexation and DynamicIndexation build the
		/// index, while Runtime and Entire mean the catalog is executing.
		/// </summary>
		CatalogWorkMode WorkMode { get; }

		IServiceProvider DefaultServiceProvider { get; }

		/// <summary>
		/// Resolves catalogs, domains, groups and item types by name or id. It is the same service
		/// that is reachable through IInternalCatalogService.Metadata.
		/// </summary>
		ICatalogMetadataService MetadataService { get; }
		#endregion
		#region CatalogSearch
		/// <summary>
		/// Метод для осуществления запроса к провайдерам на предмет поиска нужной информации в каталоге по адресу.
		/// </summary>
		/// <param name="address">Адрес в каталоге</param>
		/// <returns>Результаты поиска.</returns>
		CatalogSearchResult Search(CatalogAddress address);

		/// <summary>
		/// Метод для осуществления запроса к провайдерам на предмет поиска нужной информации в каталоге.
		/// </summary>
		/// <param name="request">Запрос из каталога</param>
		/// <returns>Файт, содержащий результаты поиска.</returns>
		CatalogSearchResult Search(CatalogRequest request);

		/// <summary>
		/// Рассчитен для использования в качестве провайдера элементов
		/// </summary>
		IItemFactory GetItemFactory(IItemTypeFactory itemType, int elementId);
		#endregion CatalogSearch

		#region CatalogDynamicMaintenance
		/// <summary>
		/// Возвращает словарь аргументов, которые были указаны для операции индексации.
		/// </summary>
		IDictionary<string, string> IndexationArguments { get; }

		/// <summary>
		/// Пытается получить экземпляр провайдера заданного типа.
		/// </summary>
		/// <param name="providerInstance">Экземпляр провайдера, если он был найден.</param>
		/// <returns>Истина, если провайдер был найден.</returns>
		bool TryGetProviderInstance<TProvider>(out TProvider providerInstance)
			where TProvider : class, ICatalogProvider;

		#region DynamicElementFactory
		/// <summary>
		/// Создает динамическую группу.
		/// </summary>
		/// <param name="provider"> Экземпляр провайдера. </param>
		/// <param name="groupName"> Имя группы. </param>
		/// <returns> Экземпляр динамической группы. </returns>
		IGroupItemFactory CreateDynamicGroup(ICatalogProvider provider, string groupName);

		/// <summary>
		/// Возвращает существующую группу элементов или создает новую группу с заданным именем.
		/// </summary>
		/// <param name="provider">Исходный провайдер элементов каталога.</param>
		/// <param name="groupName">Имя группы.</param>
		/// <returns>Экземпляр группы элементов.</returns>
		IGroupItemFactory GetOrCreateDynamicGroup(ICatalogProvider provider, string groupName);

		/// <summary>
		/// Создает динамический тип элемента.
		/// </summary>
		/// <param name="provider"> Экземпляр провайдера. </param>
		/// <param name="itemTypeName"> Имя типа элемента. </param>
		/// <returns> Экземпляр динамического типа элемента. </returns>
		IItemTypeFactory CreateDynamicItemType(ICatalogProvider provider, string itemTypeName);

		/// <summary>
		/// Возвращает существующий тип элемента или создает новый.
		/// </summary>
		/// <param name="provider"> Исходный провайдер элемента каталога </param>
		/// <param name="itemTypeName"> Имя типа элемента </param>
		/// <returns> Экземпляр типа элемента КА </returns>
		IItemTypeFactory GetOrCreateDynamicItemType(ICatalogProvider provider, string itemTypeName);
		#endregion DynamicElementFactory
		#endregion CatalogDynamicMaintenance
	}
}
