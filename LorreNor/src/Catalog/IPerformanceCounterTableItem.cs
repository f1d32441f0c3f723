namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи счетчика производительности в таблице счетчиков производительности для конкретного каталога.
	/// </summary>
	public interface IPerformanceCounterTableItem
	{
		int CounterId { get; }
		int CatalogId { get; }
		int DomainId { get; }
		/// <summary>
		/// The type location is split into a namespace, declaring type names and a type name, as in
		/// the event rows.
		/// </summary>
		string TypeNamespace { get; }
		string DeclaringTypeNames { get; }
		string TypeName { get; }
		int TypeId { get; }
		string CounterName { get; }
		int Level { get; }
		string CategoryName { get; }
		string CategoryHelp { get; }
		string CounterHelp { get; } 
		/// <summary>
		/// CategoryType and CounterType are stored as raw ints.
		/// </summary>
		int CategoryType { get; }
		int CounterType { get; }
		int BaseCounterId { get; }
		string SettingsName { get; }
	}
}
