using System;
using System.Collections.Generic;

namespace LorreNor.Catalog.Units
{
    using Catalog;

    /// <summary>
    /// The unit information from the catalog entries table.
    /// </summary>
    public interface IUnitDescriptor
    {
        /// <summary>
        /// Gets an actual type identifier.
        /// </summary>
        int TypeId { get; }

        /// <summary>
        /// Gets an actual unit name.
        /// </summary>
        string UnitName { get; }

        /// <summary>
        /// Gets an actual unit group name.
        /// </summary>
        string UnitGroupName { get; }

        /// <summary>
        /// Gets an actual unit item type name.
        /// </summary>
        string UnitItemTypeName { get; }

        /// <summary>
        /// Gets a value indicating whether unit has custom factory or not. It is always true for code-based units.
        /// </summary>
        bool HasCustomInstanceFactory { get; }

        /// <summary>
        /// Gets a full type name of the unit.
        /// </summary>
        string UnitFullTypeName { get; }

        /// <summary>
        /// Gets an assembly-qualified type name of the unit.
        /// </summary>
        string UnitAssemblyQualifiedName { get; }

        /// <summary>
        /// Gets the address of the unit option.
        /// </summary>
        /// <returns>An address of a unit option.</returns>
        CatalogAddress GetUnitAddress();

        /// <summary>
        /// Gets the set of properties object based on catalog binary blob.
        /// </summary>
        /// <returns>Returns list of unit properties. Never throws exception.</returns>
        IList<UnitProperty> GetUnitProperties();

        /// <summary>
        /// Tries to create instance of unit.
        /// </summary>
        /// <param name="typeToBuild">The type to build (might be a base).</param>
        /// <param name="serviceProvider">A service provider.</param>
        /// <param name="arguments">Additonal arguments to construct object.</param>
        /// <param name="instance">A new instance.</param>
        /// <param name="exception">Any exception occurred during instance construction.</param>
        /// <returns>True, if instance has been successfully created, otherwise - false.</returns>
        bool TryCreateInstance(Type typeToBuild, IServiceProvider serviceProvider, object[] arguments, out object instance, out Exception exception);

        /// <summary>
        /// Gets the proposed name of a catalog a provider is planned to register into.
        /// </summary>
        /// <param name="catalogName">A proposed catalog name.</param>
        /// <param name="domainName">A proposed domain name.</param>
        void GetCatalogDomainName(out string catalogName, out string domainName);

        /// <summary>
        /// Gets the type for a unit object creation in .net type system.
        /// </summary>
        /// <returns>The CLR type created for custom unit provider.</returns>
        Type GetCorrespondingType();
    }
}
