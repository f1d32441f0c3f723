namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи номера события в таблице номеров событий для конкретного каталога.
	/// </summary>
	public interface IEventIdTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи в таблице номеров событий.
		/// </summary>
		int EventIdId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор каталога текущей записи.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор домена текущей записи.
		/// </summary>
		int DomainId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор типа текущей записи.
		/// </summary>
		int TypeId { get; }

		/// <summary>
		/// Свойство, содержащее имя пространства имен.
		/// </summary>
		string TypeNamespace { get; }

		/// <summary>
		/// Свойство, содержащее имена классов типа, в которых объявлен тип записи.
		/// </summary>
		string DeclaringTypeNames { get; }

		/// <summary>
		/// Свойство, содержащее имя типа.
		/// </summary>
		string TypeName { get; }

		/// <summary>
		/// Свойство, содержащее имя поля.
		/// </summary>
		string FieldName { get; }

		/// <summary>
		/// Свойство, содержащее описание номера события.
		/// </summary>
		string Description { get; }

		/// <summary>
		/// Свойство, содержащее значение номера события.
		/// </summary>
		int Value { get; }
	}
}
