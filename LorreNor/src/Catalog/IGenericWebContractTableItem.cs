/*
 * Exposes a read-only view of one web contract table entry, holding integer identifiers, text
 * fields and a discoverability flag.
 */
namespace LorreNor.Catalog
{
    public interface IGenericWebContractTableItem
    {
        int ContractId { get; }
        int CatalogId { get; }
        int DomainId { get; }

        string Name { get; }

        string Route { get; }

        int TypeId { get; }

        int ImplementationTypeId { get; }

        string Version { get; }

        string Site { get; }

        string Network { get; }

        bool IsDiscoverable { get; }
    }
}
