namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи источника события в таблице источников событий для конкретного каталога.
	/// </summary>
	public interface IEventSourceTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи в таблице источников событий.
		/// </summary>
		int EventSourceId { get; }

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
		/// Свойство, содержащее пространство имен.
		/// </summary>
		string TypeNamespace { get; }

		/// <summary>
		/// Свойство, содержащее имена классов типа, в которых объявлен тип записи.
		/// </summary>
		string DeclaringTypeNames { get; }

		/// <summary>
		/// Свойство, содержащее имя типа записи, объявленное в текущей сборке.
		/// </summary>
		string TypeName { get; }

		/// <summary>
		/// Свойство, содержащее имя поля типа записи, описывающего источник события.
		/// </summary>
		string FieldName { get; }

		/// <summary>
		/// Свойство, содержащее строковое представление значения источника события.
		/// </summary>
		string Value { get; }
	}
}
