namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи обобщенного контракта в таблице контрактов
	/// </summary>
	public interface IInfrastructureContractTableItem
	{
        int ContractId { get; }
        int CatalogId { get; }
        int DomainId { get; }

        string Name { get; }
        int TypeId { get; }
        /// <summary>
        /// Same shape as IGenericContractTableItem: the contract's own type id plus an
        /// implementation type id.
        /// </summary>
        int ImplementationTypeId { get; }
	}
}
