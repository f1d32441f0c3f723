/*
 * Plain holder for one derivation row, pairing a base type id with a type id.
 */
namespace LorreNor.Catalog
{
    public class TypeDerivationTableItem : ITypeDerivationTableItem
    {
        public int Id { get; set; }
        public int BaseTypeId { get; set; }
        public int TypeId { get; set; }
    }
}
