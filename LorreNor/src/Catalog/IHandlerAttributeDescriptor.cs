using System;
using System.Collections.Generic;
using System.IO;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс описателя атрибута обработчика.
	/// </summary>
	public interface IHandlerAttributeDescriptor
	{
		/// <summary>
		/// Идентификатор атрибута обработчика в каталоге.
		/// </summary>
		int AttributeId { get; }

		/// <summary>
		/// Метод для создания клиентского представления типа атрибута обработчика.
		/// </summary>
		/// <param name="reflectionOnly">Индикатор того, что создаваемый тип будет используться для рефлексии.</param>
		Type CreateAttributeType(bool reflectionOnly);

		/// <summary>
		/// Свойство, показывающее есть ли собранные данные у атрибута.
		/// </summary>
		bool HasState { get; }

		/// <summary>
		/// Метод для получения потока состояния собранных данных.
		/// </summary>
		Stream GetAttributeIndexationStateStream();

		/// <summary>
		/// Метод для получения всех вхождений атрибута в контейнерах в соответствии с ним дескриптора вхождений.
		/// </summary>
		IEnumerable<IHandlerAttributeUsageDescriptor> GetAttributeUsageDescriptors();
	}
}
