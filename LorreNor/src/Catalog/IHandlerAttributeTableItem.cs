using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс записи таблицы "АтрибутыОбработчиков".
	/// </summary>
	public interface IHandlerAttributeTableItem
	{
		/// <summary>
		/// Идентификатор атрибута.
		/// </summary>
		int AttributeId { get; }

		/// <summary>
		/// Пространство имен описания типа атрибута.
		/// </summary>
		string TypeNamespace { get; }

		/// <summary>
		/// Имя типа атрибута.
		/// </summary>
		string TypeName { get; }

		/// <summary>
		/// Идентификатор каталога.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Идентификатор области каталога.
		/// </summary>
		int DomainId { get; }

		/// <summary>
		/// Идентификатор сборки.
		/// </summary>
		int AssemblyId { get; }

		/// <summary>
		/// Проиндексированные данные атрибута.
		/// </summary>
		BinaryBlob State { get; }
	}
}
