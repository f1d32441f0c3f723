namespace LorreNor.Catalog
{
	/// <summary>
	/// Interface for the chain information.
	/// </summary>
	public interface IStrategyChainTableItem
	{
		/// <summary>
		/// Gets strategy chain identifier.
		/// </summary>
		int StrategyChainId { get; }

		/// <summary>
		/// Gets catalog identifier.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Gets domain identifier.
		/// </summary>
		int DomainId { get; }

		/// <summary>
		/// Gets configuration name.
		/// </summary>
		string ConfigurationName { get; }

		/// <summary>
		/// Gets chain name.
		/// </summary>
		string ChainName { get; }

		/// <summary>
		/// Gets configuration identifier.
		/// </summary>
		int ConfigurationId { get; }
		
		/// <summary>
		/// Gets section name.
		/// </summary>
		string SectionName { get; }
	}
} // namespace LorreNor.Catalog
