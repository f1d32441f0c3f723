/*
 * Catalog descriptor for a generic web service contract. It has the members of the generic
 * contract descriptor, plus a UriTemplate for the interface and GetServiceInfo, which returns its
 * GenericWebServiceInfo. Implementations are found or created through Try members that return a
 * bool and fill out parameters, and an implementation type id is kept alongside the contract's own
 * ids.
 */
using System;

using LorreNor.Catalog;
using LorreNor.GenericPlatform.GenericServiceModel;

namespace LorreNor.GenericPlatform.GenericServiceModel.Catalog
{
    interface IGenericWebServiceContractDescriptor
    {
        int ContractId { get; }
        int TypeId { get; }
        string Name { get; }
        // Интерфейс
        System.UriTemplate UriTemplate { get; }
        // GetCatalogDomainNames
        // zenmeza:domain:DomainName@@zenmeza:catalog:CatalogName@@SharedServices@@ContractName@@ServiceContract
        void GetCatalogDomainNames(out string catalogName, out string domainName);
        CatalogAddress GetAddress();
        // Тип контракта
        string TypeFullName { get; }
        string TypeAssemblyQualifiedName { get; }
        Type CreateCorrespondingType();

        // проверка реализации (регистрация реализации по FullyQualifiedName)
        bool HasImplementation { get; }
        bool HasLocalImplementation { get; }
        int ImplementationTypeId { get; }
        // GetCatalogDomainNames
        // zenmeza:domain:DomainName@@zenmeza:catalog:CatalogName@@SharedServices@@ImplementationContractName@@ImplementationServiceContract
        bool TryCreateImplementationType(out System.Type implementationType);
        bool TryCreateImplementationInstance(IServiceProvider environment, object[] parameters, out object instance);
        bool TryGetImplementationCatalogDomainNames(out string catalogName, out string domainName);

        /// <summary>
        /// GenericWebServiceInfo is among the known types of IGenericWebServiceChannelContract, so
        /// the value returned here can be serialized in that channel's replies.
        /// </summary>
        GenericWebServiceInfo GetServiceInfo();
    }
}
