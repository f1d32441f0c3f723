/*
 * Plain mutable DTO used as AddRow input for catalog-group links.
 */
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	public class CatalogGroupTableItem : ICatalogGroupTableItem
	{
public int Id { get; set; }
public int GroupId { get; set; }
public int CatalogId { get; set; }
	}
}
