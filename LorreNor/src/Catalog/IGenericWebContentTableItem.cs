/*
 * Row naming a generic web content entry and the file that holds it.
 */
namespace LorreNor.Catalog
{
	public interface IGenericWebContentTableItem
	{
        int GenericWebContentId { get; }
        int CatalogId { get; }
        int DomainId { get; }
        string Name { get; }
        int FileId { get; }
	}
}
