using System;

namespace LorreNor.RecordProviderInfrastructure
{
    /// <summary>
    /// Существующая реализация решения.
    /// </summary>
    public interface IRecordProviderDescriptor
    {
        // Identifier (RecordProviders)

        Int32 ProviderId { get; }

        // Name (RecordProviders)

        String Name { get; }

        // Kind (RecordProviders)

        String Kind { get; }

        // Base contract type (RecordProviders)

        // --- Может существовать как undefined type.

        String BaseTypeName { get; }

        // --- Запись которая определяет пространство имен
        // --- к которому принадлежит запись.
        // --- Пример: *.mvc.(...).Collection.Table

        Int32 DomainId { get; }

        void GetCatalogDomainNames(out String catalogName, out String domainName);

        void GetTypeNameParts(out String assemblyName, out String assemblyCulture, out String assemblyVersion, out String assemblyPublicKeyToken, out String typeNamespace, out String typeName);

        /// <summary>
        /// Gives the type named by the parts from GetTypeNameParts.
        /// </summary>
        Type CreateCorrespondingType();

        /// <summary>
        /// Returns the instance directly with no success flag, unlike the Try methods on the
        /// contract descriptor.
        /// </summary>
        Object CreateInstance(IServiceProvider serviceProvider, Object[] arguments);

    }

}
