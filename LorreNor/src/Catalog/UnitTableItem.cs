/*
 * Plain mutable holder for one unit row, keeping properties both as a BinaryBlob and as a runtime
 * list of UnitProperty.
 */
using LorreNor.PygmyDatabase;
using LorreNor.Catalog.Units;
using System.Collections.Generic;

namespace LorreNor.Catalog
{
	public class UnitTableItem : IUnitTableItem
	{
		public int UnitId { get; set; }

		public int ItemTypeId { get; set; }

		public int CatalogId { get; set; }

		public int DomainId { get; set; }

		public int GroupId { get; set; }

		public int TypeId { get; set; }

		public string Name { get; set; }

		public int FactoryId { get; set; }

		public BinaryBlob PropertiesBinary { get; set; }

		public IList<UnitProperty> PropertiesRuntime { get; set; }

		/// <summary>
		/// Explicit implementation, reachable only through an IUnitTableItem reference; it only
		/// replaces PropertiesRuntime and leaves PropertiesBinary unchanged.
		/// </summary>
		void IUnitTableItem.SetPropertiesRuntime(IList<UnitProperty> value)
		{
			PropertiesRuntime = value;
		}
	}
}
