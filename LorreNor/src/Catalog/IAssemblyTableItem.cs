/*
 * Row describing an assembly by name, culture, version and public key token, tied to a catalog, a
 * domain, a file and a cached copy.
 */
namespace LorreNor.Catalog
{
	public interface IAssemblyTableItem
	{
        int AssemblyId { get; }
        int CatalogId { get; }
        int DomainId { get; }
        string AssemblyName { get; }
        string AssemblyCulture { get; }
        string AssemblyVersion { get; }
        string AssemblyPublicKeyToken { get; }
        // link to File
        int FileId { get; }
        int AssemblyCacheId { get; }
	}
}
