/*
 * Row naming a custom attribute type, split into namespace, declaring type names and type name,
 * for one assembly.
 */
namespace LorreNor.Catalog
{
	public interface IAssemblyCustomAttributeTableItem
	{
		int Id { get; }
        string AttributeTypeNamespace { get; }
        string AttributeDeclaringTypeNames { get; }
        string AttributeTypeName { get; }
        int AssemblyId { get; }
	}
}
