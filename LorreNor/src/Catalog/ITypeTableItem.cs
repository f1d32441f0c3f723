using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Item of the catalog entries table containing type information.
	/// </summary>
	public interface ITypeTableItem
	{
		/// <summary>
		/// Gets the unique identifier of a catalog entry.
		/// </summary>
		int TypeId { get; }

		/// <summary>
		/// Gets the catalog identifier.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Gets the domain identifier.
		/// </summary>
		int DomainId { get; }

		/// <summary>
		/// Gets the assembly identifier.
		/// </summary>
		int AssemblyId { get; }

		/// <summary>
		/// Gets the type namespace.
		/// </summary>
		string TypeNamespace { get; }

		/// <summary>
		/// Gets the declaring type names.
		/// </summary>
		string DeclaringTypeNames { get; }

		/// <summary>
		/// Gets the type name.
		/// </summary>
		string TypeName { get; }

		/// <summary>
		/// Gets callback metas of the type.
		/// </summary>
		BinaryBlob HandlerContainerMetas { get; }

		/// <summary>
		/// Gets a full name of a type.
		/// </summary>
		string TypeFullName { get; }

		/// <summary>
		/// Sets a full name of type.
		/// </summary>
		/// <param name="value">The full name of the type.</param>
		void SetTypeFullName(string value);
	}
} // namespace LorreNor.Catalog
