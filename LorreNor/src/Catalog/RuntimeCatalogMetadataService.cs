/*
 * Runtime metadata service that passes both directories to the base class and binds its catalog,
 * domain, domain attribute, group, item type and catalog group tables to those of the given
 * database.
 */
namespace LorreNor.Catalog
{
    using LorreNor.PygmyDatabase;

    public sealed class RuntimeCatalogMetadataService : CatalogMetadataService
    {
        public RuntimeCatalogMetadataService(LorreNor.PygmyDatabase.IDatabase database, string deploymentDirectory, string runtimeHostStorageDirectory)
            : base(deploymentDirectory, runtimeHostStorageDirectory)
        {
            // Checked only after the base constructor has run.
            if (database == null) throw new System.ArgumentNullException(nameof(database));

            CatalogTable = database.GetTable<CatalogTable>();
            DomainTable = database.GetTable<DomainTable>();
            DomainAttributeTable = database.GetTable<DomainAttributeTable>();
            GroupTable = database.GetTable<GroupTable>();
            ItemTypeTable = database.GetTable<ItemTypeTable>();
            CatalogGroupTable = database.GetTable<CatalogGroupTable>();
        }
    }
}
