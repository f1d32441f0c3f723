namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи о применении провайдера в таблице применения провайдеров по назначениям.
	/// </summary>
	public interface IProviderApplicabilityTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи в таблице применения провайдеров по целям.
		/// </summary>
        int Id { get; }
        /// <summary>
        /// Pairs one catalog purpose with one provider. A provider gets one row for each purpose it
        /// serves.
        /// </summary>
        int CatalogPurpose { get; }
        int ProviderId { get; }
	}
}
