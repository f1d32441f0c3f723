/*
 * Row holding a typed name/value attribute for one domain.
 */
namespace LorreNor.Catalog
{
    public interface IDomainAttributeTableItem
    {
        int Id { get; }
        int DomainId { get; }

        string AttributeName { get; }
        string AttributeValue { get; }
        string AttributeType { get; }
    }
}
