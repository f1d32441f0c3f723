namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи об обобщенном контракте в таблице обобщенных контрактов
	/// </summary>
	public interface IGenericContractTableItem
	{
        int ContractId { get; }
        int CatalogId { get; }
        int DomainId { get; }

        string Name { get; }
        int TypeId { get; }
        /// <summary>
        /// Holds two type ids: one for the contract's own type and one for its implementation type.
        /// </summary>
        int ImplementationTypeId { get; }
	}
}
