namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс описания записи об автомате в таблице автоматов для конкретного каталога.
	/// </summary>
	public interface IStateMachineUnitsTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи в таблице автоматов.
		/// </summary>
		int StateMachineUnitsId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор каталога записи.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор домена записи.
		/// </summary>
		int DomainId { get; }

		/// <summary>
		/// Свойство, содержащее имя машины состояний.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор типа.
		/// </summary>
		int TypeId { get; }
	}
}
