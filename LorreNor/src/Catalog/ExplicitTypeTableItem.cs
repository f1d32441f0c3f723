/*
 * Plain settable holder implementing IExplicitTypeTableItem, carrying the ids and type name of one
 * explicit type row, with no validation.
 */
namespace LorreNor.Catalog
{
    public class ExplicitTypeTableItem : IExplicitTypeTableItem
    {
        public int ExplicitTypeId { get; set; }
        public int BaseTypeId { get; set; }
        public int CatalogId { get; set; }
        public int DomainId { get; set; }
        public int GroupId { get; set; }
        public int ItemTypeId { get; set; }
        public string TypeNamespace { get; set; }
        public string TypeName { get; set; }
        public int TypeId { get; set; }
    }
}
