/*
 * Row for a UI unit with ids, name, type and priority; it holds properties both as a binary blob
 * and as a runtime list that SetPropertiesRuntime sets.
 */
using LorreNor.PygmyDatabase;
using System.Collections.Generic;

namespace LorreNor.Ux.Catalog
{
    public interface IUiUnitTableItem
    {
        int UnitId { get; }

        int ItemTypeId { get; }
        int CatalogId { get; }
        int DomainId { get; }

        string Name { get; }
        int TypeId { get; }
        int Priority { get; }

        BinaryBlob PropertiesBinary { get; }
        IList<UiUnitProperty> PropertiesRuntime { get; }

        void SetPropertiesRuntime(IList<UiUnitProperty> value);
    }
}
