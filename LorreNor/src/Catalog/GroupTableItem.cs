/*
 * Plain mutable DTO passed to GroupTable.AddRow and UpdateRow, which overwrite its fields.
 */
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	public class GroupTableItem : IGroupTableItem
	{
public int GroupId { get; set; }
public string GroupName { get; set; }
public int ProviderId { get; set; }
	}
}
