/*
 * Group item with its id, its name and the id of the provider that owns it.
 */
namespace LorreNor.Catalog
{
	public interface IGroupItemFactory : IItemFactory 
	{
		int GroupId { get; }
		string GroupName { get; }
		int ProviderId { get; }
	}
}
