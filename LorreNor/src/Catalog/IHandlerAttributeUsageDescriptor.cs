using System.IO;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Описатель вхождения атрибута обработчика в контейнер.
	/// </summary>
	public interface IHandlerAttributeUsageDescriptor
	{
		/// <summary>
		/// Идентификатор атрибута переопределения.
		/// </summary>
		int AttributeId { get; }

		/// <summary>
		/// Идентификатор контейнера переопределения.
		/// </summary>
		int ContainerTypeId { get; }

		/// <summary>
		/// Возвращает описатель атрибута переопределения.
		/// </summary>
		IHandlerAttributeDescriptor GetAttributeDescriptor();

		/// <summary>
		/// Возвращает описатель контейнера переопределения.
		/// </summary>
		IHandlerContainerDescriptor GetContainerDescriptor();

		/// <summary>
		/// Создает тип атрибута переопределения.
		/// </summary>
		/// <param name="reflectionOnly">Указывает, как именно следует создавать рабочий тип.</param>
		System.Type CreateAttributeType(bool reflectionOnly = false);

		/// <summary>
		/// Создает тип контейнера переопределения.
		/// </summary>
		/// <param name="reflectionOnly">Указывает, как именно следует создавать рабочий тип.</param>
		System.Type CreateContainerType(bool reflectionOnly = false);

		/// <summary>
		/// Возвращает поток проиндексированных данных вхождения.
		/// </summary>
		Stream GetAttributeIndexationContainerStateStream();
	}
}
