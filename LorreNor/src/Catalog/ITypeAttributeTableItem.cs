namespace LorreNor.Catalog
{
	/// <summary>
	/// Type attribute item of the catalog entries table.
	/// </summary>
	public interface ITypeAttributeTableItem
	{
		/// <summary>
		/// Gets the unique identifier of a catalog entry.
		/// </summary>
		int Id { get; }

		/// <summary>
		/// Gets the namespace of an attribute type.
		/// </summary>
		string AttributeTypeNamespace { get; }

		/// <summary>
		/// Gets the declaring type names of an attribute type.
		/// </summary>
		string AttributeDeclaringTypeNames { get; }

		/// <summary>
		/// Gets the name of an attribute type.
		/// </summary>
		string AttributeTypeName { get; }

		/// <summary>
		/// Gets the actual type identifier.
		/// </summary>
		int TypeId { get; }
	}
} // namespace LorreNor.Catalog
