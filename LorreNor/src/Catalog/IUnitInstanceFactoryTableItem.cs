/*
 * Catalog row tying a factory id, catalog and type to a factory instance that can be set.
 */
using LorreNor.Catalog.Units;

namespace LorreNor.Catalog
{
	public interface IUnitInstanceFactoryTableItem
	{
		int FactoryId { get; }

		int CatalogId { get; }

		int TypeId { get; }

		IUnitInstanceFactory FactoryInstance { get; }

		void SetFactoryInstance(IUnitInstanceFactory value);
	}
}
