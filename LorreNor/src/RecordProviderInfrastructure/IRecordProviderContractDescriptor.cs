using LorreNor.GenericPlatform.Catalog;
using System;

namespace LorreNor.RecordProviderInfrastructure
{
    /// <summary>
    /// Definition of the provider contract
    /// </summary>
    public interface IRecordProviderContractDescriptor
    {
        /// <summary>
        /// Provider identifier. The other descriptor interface exposes the same value as
        /// ProviderId.
        /// </summary>
        Int32 ProviderId { get; }

        String ProviderName { get; }

        String ProviderKind { get; }

        // Type of provider:

        Boolean IsGenericContract { get; }

        /// <summary>
        /// These are separate flags. Check the one that matches the path you take: the descriptor
        /// path or the local-instance path.
        /// </summary>
        Boolean HasImplementation { get; }

        Boolean HasLocalImplementation { get; }

        void GetCatalogDomainNames(out String catalogName, out String domainName);

        /// <summary>
        /// Splits the type name into the parts of an assembly-qualified name: assembly, culture,
        /// version, public key token, namespace and type.
        /// </summary>
        void GetTypeNameParts(out String assemblyName, out String assemblyCulture, out String assemblyVersion, out String assemblyPublicKeyToken, out String typeNamespace, out String typeName);

        //
        // Обобщенный провайдер.
        // Описание иерархии обобщенных типов.
        // Контракт является обобщенным один-или-более реализациями
        // Engine поссчитает value provider контракта.

        Boolean TryCreateGenericContractDescriptor(out IGenericContractDescriptor genericContractDescriptor);

        //
        // Provide descriptor
        //

        Boolean TryCreateImplementationDescriptor(out IRecordProviderDescriptor providerDescriptor);

        //
        // Local (not persistent) infrastructure provider factory function
        //

        Type CreateCorrespondingType();

        /// <summary>
        /// Same as the overload below, but it also returns the base type name. When it returns
        /// false, do not use the outputs.
        /// </summary>
        Boolean TryCreateLocalImplementationInstance(
                IServiceProvider environment,
                Object[] arguments,
                out Object instance,
                out String baseTypeName
            );

        Boolean TryCreateLocalImplementationInstance(
                IServiceProvider environment,
                Object[] arguments,
                out Object instance
            );
    }

}
