namespace LorreNor.Catalog
{
	/// <summary>
	/// Type derivation item of the catalog entries table.
	/// </summary>
	public interface ITypeDerivationTableItem
	{
		/// <summary>
		/// Gets the unique identifier of a catalog entry.
		/// </summary>
		int Id { get; }

		/// <summary>
		/// Gets the actual base type identifier.
		/// </summary>
		int BaseTypeId { get; }

		/// <summary>
		/// Gets the actual type identifier.
		/// </summary>
		int TypeId { get; }
	}
}
