/*
 * Row for a group: its id, its name and the provider that owns it.
 */
namespace LorreNor.Catalog
{
	public interface IGroupTableItem
	{
        int GroupId { get; }
        string GroupName { get; }
        int ProviderId { get; }
	}
}
