/*
 * Row linking one assembly to another assembly it references, both by id.
 */
namespace LorreNor.Catalog
{
	public interface IAssemblyReferenceTableItem
	{
        int Id { get; }
        int AssemblyId { get; }
        int ReferencedAssemblyId { get; }
	}
}
