namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс контракта в логическом каталоге для записи обобщенного веб-прокси
	/// </summary>
	public interface IGenericWebProxyTableItem
	{
        int GenericWebProxyId { get; }
        int CatalogId { get; }
        int DomainId { get; }
        string Name { get; }
        string Description { get; }
        /// <summary>
        /// Version, Site and Network are kept as plain strings rather than as typed values.
        /// </summary>
        string Version { get; }
        string Site { get; }
        string Network { get; }
        int TypeId { get; }
	}
}
