namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи об контракте в таблице контрактов
	/// </summary>
	public interface IInfrastructureContractTypeNameTableItem
	{
        int Id { get; }
        string TypeNamespace { get; }
        string TypeName { get; }
        /// <summary>
        /// Points back to the contract row, and several type names may share one contract.
        /// </summary>
        int ContractId { get; }
	}
}
