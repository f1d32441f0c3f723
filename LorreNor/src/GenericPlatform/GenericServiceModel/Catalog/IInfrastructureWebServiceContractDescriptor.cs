/*
 * Public catalog descriptor for an infrastructure web service contract. It has a name, id,
 * address, domain names and contract type, and it has implementation lookups. Unlike the generic
 * web descriptor, it has no type ids, UriTemplate or service info.
 */
using System;

using LorreNor.Catalog;

namespace LorreNor.GenericPlatform.GenericServiceModel.Catalog
{
	public interface IInfrastructureWebServiceContractDescriptor
	{
		int ContractId { get; }
		string Name { get; }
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
		// GetCatalogDomainNames
		// zenmeza:domain:DomainName@@zenmeza:catalog:CatalogName@@SharedServices@@ImplementationContractName@@ImplementationServiceContract
		bool TryCreateImplementationType(out Type implementationType);
		/// <summary>
		/// The environment and argument array are passed through for building the instance; check
		/// the bool result before using the instance.
		/// </summary>
		bool TryCreateImplementationInstance(IServiceProvider environment, object[] parameters, out object instance);
		bool TryGetImplementationCatalogDomainNames(out string catalogName, out string domainName);
	}
}
