namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи об управляемой клиентской части интернет-сервиса в таблице клиентских провайдеров веб-сервисов
	/// </summary>
	public interface IGenericWebServiceClientProviderTableItem
	{
        /// <summary>
        /// The client-side provider record. The server-side record has the same fields plus
        /// ProviderEnvironment.
        /// </summary>
        int GenericWebServiceClientProviderId { get; }
        int CatalogId { get; }
        int DomainId { get; }
        string Name { get; }
        string Description { get; }
        int TypeId { get; }
	}
}
