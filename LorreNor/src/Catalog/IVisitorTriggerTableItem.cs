namespace LorreNor.Catalog
{
	/// <summary>
	/// Item of the catalog entries table containing visitor trigger information.
	/// </summary>
	public interface IVisitorTriggerTableItem
	{
		/// <summary>
		/// Gets the unique identifier of a catalog entry.
		/// </summary>
		int Id { get; }

		/// <summary>
		/// Gets the catalog identifier.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Gets the domain identifier.
		/// </summary>
		int DomainId { get; }

		/// <summary>
		/// Gets the type identifier.
		/// </summary>
		int TypeId { get; }

		/// <summary>
		/// Gets the visitor trigger name.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets the visitor trigger batch name.
		/// </summary>
		string BatchName { get; }
	}
} // namespace LorreNor.Catalog
