/*
 * Row pairing a group id with a catalog id in a link table.
 */
namespace LorreNor.Catalog
{
	public interface ICatalogGroupTableItem
	{
        int Id { get; }
        int GroupId { get; }
        int CatalogId { get; }
	}
}
