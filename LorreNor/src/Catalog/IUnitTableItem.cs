using System.Collections.Generic;
using LorreNor.Catalog.Units;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Item of the catalog entries table containing unit information.
	/// </summary>
	public interface IUnitTableItem
	{
		/// <summary>
		/// Gets the unique identifier of a catalog entry.
		/// </summary>
		int UnitId { get; }

		/// <summary>
		/// Gets the identifier of an item type.
		/// </summary>
		int ItemTypeId { get; }

		/// <summary>
		/// Gets the catalog identifier.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Gets the domain identifier.
		/// </summary>
		int DomainId { get; }

		/// <summary>
		/// Gets the group identifier. It is zero for elements of SingleUnit item type.
		/// </summary>
		int GroupId { get; }

		/// <summary>
		/// Gets the type identifier.
		/// </summary>
		int TypeId { get; }

		/// <summary>
		/// Gets the unit name.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets the factory identifier.
		/// </summary>
		int FactoryId { get; }

		/// <summary>
		/// Gets the unit properties binary blob.
		/// </summary>
		BinaryBlob PropertiesBinary { get; }

		/// <summary>
		/// Gets the list of unit properties.
		/// </summary>
		IList<UnitProperty> PropertiesRuntime { get; }

		/// <summary>
		/// Sets the list of unit properties.
		/// </summary>
		void SetPropertiesRuntime(IList<UnitProperty> value);
	}
} // namespace LorreNor.Catalog
