/*
 * Row holding a name/value attribute for the assembly given by AssemblyId.
 */
namespace LorreNor.Catalog
{
	public interface IAssemblyAttributeTableItem
	{
		int Id { get; }
        string AttributeName { get; }
        string AttributeValue { get; }
        int AssemblyId { get; }
	}
}
