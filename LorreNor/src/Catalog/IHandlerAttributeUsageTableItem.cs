using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс записи таблицы "ВхожденияАтрибутовОбработчиков".
	/// </summary>
	public interface IHandlerAttributeUsageTableItem
	{
		/// <summary>
		/// Идентификатор вхождения.
		/// </summary>
		int UsageId { get; }

		/// <summary>
		/// Идентификатор атрибута.
		/// </summary>
		int AttributeId { get; }

		/// <summary>
		/// Идентификатор типа.
		/// </summary>
		int TypeId { get; }

		/// <summary>
		/// Проиндексированные данные вхождения.
		/// </summary>
		BinaryBlob State { get; }
	}
}
