namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи об обобщенном контракте в таблице контрактов.
	/// </summary>
	public interface IGenericWebContractTypeNameTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи в таблице обобщенных контрактов.
		/// </summary>
        int Id { get; }

		/// <summary>
		/// Свойство, содержащее пространство имен обобщенного контракта.
		/// </summary>
        string TypeNamespace { get; }

		/// <summary>
		/// Свойство, содержащее имя контракта.
		/// </summary>
        string TypeName { get; }

		/// <summary>
		/// Свойство, содержащее индетификатор обобщенного управляемого контракта.
		/// </summary>
        int ContractId { get; }
	}
}
