namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс описания записи интервала номеров событий в таблице интервалов номеров событий для конкретного каталога.
	/// </summary>
	public interface IEventIdIntervalTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи в таблице интервалов номеров событий.
		/// </summary>
		int EventIdIntervalId { get; }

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
		/// Свойство, содержащее описание интервала номеров событий.
		/// </summary>
		string Description { get; }

		/// <summary>
		/// Свойство, содержащее минимальное значение номера события в интервале.
		/// </summary>
		int MinValue { get; }

		/// <summary>
		/// Свойство, содержащее максимальное значение номера события в интервале.
		/// </summary>
		int MaxValue { get; }
	}
}
