/*
 * Row for an item type: its id, its name and the id of its owning provider.
 */
namespace LorreNor.Catalog
{
	public interface IItemTypeTableItem
	{
        int ItemTypeId { get; }
        string ItemTypeName { get; }
        int ProviderId { get; }
	}
}
