namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи об обобщенном контракте в таблице обобщенных контрактов
	/// </summary>
	public interface IGenericContractTypeNameTableItem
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
