namespace LorreNor.Catalog
{
	/// <summary>
	/// Interface for the web service token information.
	/// </summary>
	public interface IWebServiceTokenTableItem
	{
		/// <summary>
		/// Gets web service token identifier.
		/// </summary>
		int WebServiceTokenId { get; }

		/// <summary>
		/// Gets catalog identifier.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Gets domain identifier.
		/// </summary>
		int DomainId { get; }

		/// <summary>
		/// Gets web service token name.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets web service token version.
		/// </summary>
		string Version { get; }

		/// <summary>
		/// Gets web service token display name.
		/// </summary>
		string DisplayName { get; }

		/// <summary>
		/// Gets web service token type identifier.
		/// </summary>
		int TypeId { get; }
	}
} // namespace LorreNor.Catalog
