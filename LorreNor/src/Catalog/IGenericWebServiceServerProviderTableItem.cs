namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи об управляемой серверной части интернет-сервиса в таблице серверных провайдеров веб-сервисов
	/// </summary>
	public interface IGenericWebServiceServerProviderTableItem
	{
        int GenericWebServiceServerProviderId { get; }
        int CatalogId { get; }
        int DomainId { get; }
        /// <summary>
        /// A raw int code whose meaning is set by the code that writes the row.
        /// </summary>
        int ProviderEnvironment { get; }
        string Name { get; }
        string Description { get; }
        int TypeId { get; }
	}
}
