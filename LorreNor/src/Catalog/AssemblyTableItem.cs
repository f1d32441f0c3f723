/*
 * Holds one assembly row's values as plain settable properties: catalog, domain, file and cache
 * ids plus name, culture, version and public key token strings.
 */
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	public class AssemblyTableItem : IAssemblyTableItem
	{
	    public int AssemblyId { get; set; }
	    public int CatalogId { get; set; }
	    public int DomainId { get; set; }
	    public string AssemblyName { get; set; }
	    public string AssemblyCulture { get; set; }
	    public string AssemblyVersion { get; set; }
	    public string AssemblyPublicKeyToken { get; set; }
        public int FileId { get; set; }
		public int AssemblyCacheId { get; set; }
    }
}
