/*
 * Describes a UI unit in a catalog domain by name and type names, resolves its type, address and
 * properties, and tries to build an instance.
 */
using LorreNor.Catalog;
using System;
using System.Collections.Generic;

namespace LorreNor.Ux.Catalog
{
    public interface IUiUnitDescriptor
    {
        int DomainId { get; }
        string UnitName { get; }
        string UnitFullTypeName { get; }
        string UnitAssemblyQualifiedName { get; }

        Type GetUnitType();
        CatalogAddress GetUnitAddress();
        IList<UiUnitProperty> GetUnitProperties();

        bool TryCreateInstance(Type typeToBuild, IServiceProvider serviceProvider, object[] arguments, out object instance, out Exception exception);
    }
}
