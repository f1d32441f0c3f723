using LorreNor.GenericHost;
using LorreNor.Shared;
using LorreNor.Catalog;

namespace LorreNor.Catalog
{
	//##SUMMARY Интерфейс, описывающий сервис публикации информации о точках продолжения иерархии логического каталога.
	/// <summary>
	/// Интерфейс, описывающий сервис публикации информации о точках продолжения иерархии логического каталога.
	/// </summary>
	public interface IDynamicCatalogLocationService : IPublishedService
	{
		/// <summary>
		/// This service inherits IPublishedService, so it meets the constraint of
		/// IPublishedServices.GetService&lt;TContract&gt; and can be fetched through it.
		/// </summary>
		string StorageFolderName { get; }

		string RootStorageFolderName { get; }

		//##SUMMARY Метод получения информации о точках продолжения иерархии логического каталога.
		/// <summary>
		/// Метод получения информации о точках продолжения иерархии логического каталога.
		/// </summary>
		string GetDynamicCatalogLocation();
	}
}
