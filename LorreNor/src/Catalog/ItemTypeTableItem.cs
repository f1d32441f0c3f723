/*
 * Plain mutable holder of an item type's id, name and provider id.
 */
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	public class ItemTypeTableItem : IItemTypeTableItem
	{
public int ItemTypeId { get; set; }
public string ItemTypeName { get; set; }
public int ProviderId { get; set; }
	}
}
