using System.Collections.Generic;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Описатель контейнера обработчиков.
	/// </summary>
	public interface IHandlerContainerDescriptor
	{
		/// <summary>
		/// Создает тип контейнера обработчика.
		/// </summary>
		/// <param name="reflectionOnly">Указывает, как именно следует создавать рабочий тип.</param>
		System.Type CreateContainerType(bool reflectionOnly = false);

		/// <summary>
		/// Создает объект метаданных контейнера.
		/// </summary>
		HandlerContainerMetadata[] CreateContainerMetadata();

		/// <summary>
		/// Возвращает описатели вхождений атрибутов в контейнер.
		/// </summary>
		IEnumerable<IHandlerAttributeUsageDescriptor> GetAttributeUsageDescriptors();
	}
}
