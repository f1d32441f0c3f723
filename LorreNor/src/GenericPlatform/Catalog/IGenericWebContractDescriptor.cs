/*
 * Describes a web contract entry in the catalog: its ids, name, route and version, whether it is
 * discoverable, its catalog address and the .NET type it maps to. It also tells whether an
 * implementation exists, whether it is local, and the implementation's site and network, with Try
 * methods to create the implementation's type or instance.
 */
using LorreNor.Catalog;
using System;

namespace LorreNor.GenericPlatform.Catalog
{
  public interface IGenericWebContractDescriptor
  {
    int ContractId
    { get; }

    int TypeId
    { get; }

    string Name
    { get; }

    string Route
    { get; }

    string Version
    { get; }

    bool IsDiscoverable
    { get; }

    void GetCatalogDomainNames( out string catalogName, out string domainName );

    CatalogAddress GetAddress();

    string TypeFullName
    { get; }

    string TypeAssemblyQualifiedName
    { get; }

    Type CreateCorrespondingType();

    bool HasImplementation
    { get; }

    bool HasLocalImplementation
    { get; }

    int ImplementationTypeId
    { get; }

    string Site
    { get; }

    string Network
    { get; }

    bool TryCreateImplementationType( out Type implementationType );
    bool TryCreateImplementationInstance( IServiceProvider environment, object [] parameters, out object instance );
    bool TryGetImplementationCatalogDomainNames( out string catalogName, out string domainName );
  }
}
