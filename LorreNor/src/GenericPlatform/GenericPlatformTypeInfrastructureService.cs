/*
 * Loads the catalog's data unit providers and published types at startup and keeps the resulting
 * units engine for later sandbox setup. LoadTypes runs the data unit step first. That step
 * searches the catalog for DataUnit items and wraps each one as metadata. It then builds a
 * DomainBasedDataUnitsEngine and registers it with DataUnits.Engine, failing if any provider
 * reported an error. Next, every plugin-catalog entry filtered as PublishedType is created, and
 * metadata is recorded in ValueTypes for those whose type derives from AbstractPublishingType or
 * Content. The returned service only forwards InitializeSandbox to the stored engine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Catalog;
using LorreNor.GenericHost;
using LorreNor.GenericPlatform.Entities;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
{
    internal sealed class GenericPlatformTypeInfrastructureService : IGenericPlatformTypeInfrastructureService
    {
        /// <summary>
        /// Set once by LoadTypes after the engine was registered with DataUnits.Engine;
        /// InitializeSandbox delegates to it.
        /// </summary>
        private readonly DomainBasedDataUnitsEngine unitsEngine;

        private GenericPlatformTypeInfrastructureService(
            DomainBasedDataUnitsEngine unitsEngine)
        {
            this.unitsEngine = unitsEngine;
        }

        internal static GenericPlatformTypeInfrastructureService LoadTypes(GenericServicesHub servicesHub)
        {
            ICatalogService catalogService = servicesHub.CatalogService;
            
            // Data units are loaded first; if that step throws, published types are never
            // registered and no service is returned.
            DomainBasedDataUnitsEngine engine = LoadDataUnitTypes(servicesHub);
            LoadPublishedTypes(catalogService);

            GenericPlatformTypeInfrastructureService result = new GenericPlatformTypeInfrastructureService(engine);
            return result;
        }

        private static void LoadPublishedTypes(ICatalogService catalogService)
        {
            IEnumerable<IPublishedTypeDescriptor> publishedTypeDescriptors = catalogService.CreateInstances<IPublishedTypeDescriptor>
                (new CatalogAddress(CatalogAddressSchemas.PluginCatalog) { QueryTypeFilter = "PublishedType" });

            // Materialized once, so each descriptor is created a single time before the loop.
            IPublishedTypeDescriptor[] finalResult = publishedTypeDescriptors.ToArray();

            foreach (IPublishedTypeDescriptor publishedTypeDescriptor in finalResult)
            {
                Type type = publishedTypeDescriptor.CreateCorrespondingType(false);
                string catalogDomainName, catalogContainerName;
                publishedTypeDescriptor.GetCatalogDomainNames(out catalogDomainName, out catalogContainerName);

#pragma warning disable 618
                // Types derived from neither base are skipped without registration; both matching
                // branches record the same catalog domain and container names, name, version and
                // display name.
                if (typeof(AbstractPublishingType).IsAssignableFrom(type))
                    ValueTypes.RegisterMetadata(
                        type,
                        catalogDomainName, catalogContainerName, publishedTypeDescriptor.Name, publishedTypeDescriptor.Version, publishedTypeDescriptor.DisplayName);

                else if (typeof(Content).IsAssignableFrom(type))
                    ValueTypes.RegisterMetadata(
                        type,
                        catalogDomainName, catalogContainerName, publishedTypeDescriptor.Name, publishedTypeDescriptor.Version, publishedTypeDescriptor.DisplayName);
#pragma warning restore 618
            }

        }

        private static IList<DataUnitsMetadata> SelectDataUnitMetadas(IInternalCatalogService catalogService,
            IProfilingEntry traceProfilingEntry, IProfilingEntry errorProfilingEntry)
        {
            // Searches all catalog items of the DataUnit item type; the request carries only the
            // item type and an empty key-value list.
            IItemTypeFactory dataProviderDescriptorType = catalogService.Metadata.GetItemType("DataUnit");

            List<DataUnitsMetadata> dataUnitsMetadata = new List<DataUnitsMetadata>();
            CatalogRequest catalogRequest = new CatalogRequest(null, null, null, null, dataProviderDescriptorType, new KeyValuePair<string, string>[] { }, true);

            CatalogSearchResult searchResult = catalogService.Search(catalogRequest);
            // A failed search only sets the same message on both profiling entries; the method
            // still reads FoundFactories and returns whatever list results.
            if (!searchResult.Success)
            {
                ProfilingEntryHelper.SetMessage(traceProfilingEntry,
                    "В каталоге не найдено типов публикующих поставщиков элементов данных");
                ProfilingEntryHelper.SetMessage(errorProfilingEntry,
                    "В каталоге не найдено типов публикующих поставщиков элементов данных");
            }
                

            IEnumerable<IItemFactory> foundFactories = searchResult.FoundFactories;
            // Each factory yields one metadata entry pairing its catalog address with a newly
            // created descriptor.
            foreach (IItemFactory itemFactory in foundFactories)
            {
                IDataUnitDescriptor descriptor = itemFactory.Create<IDataUnitDescriptor>();
                CatalogAddress unitAddress = itemFactory.GetAddress();
                DataUnitsCatalogMetadata catalogMetadata = new DataUnitsCatalogMetadata(unitAddress, descriptor);
                dataUnitsMetadata.Add(catalogMetadata);
            }

            return dataUnitsMetadata;
        }

        /// <summary>
        /// Catalog-backed metadata whose domain address is derived from the container address,
        /// using the plugin schema and keeping only the container's Catalog and Domain parts.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("DataUnitsCatalogMetadata: {Name} ({DataUnitsContainerAddress})")]
        private class DataUnitsCatalogMetadata : DataUnitsMetadata
        {
            private readonly IDataUnitDescriptor dataUnitDescriptor;

            public DataUnitsCatalogMetadata(CatalogAddress unitAddress, IDataUnitDescriptor dataUnitDescriptor)
            {
                Name = dataUnitDescriptor.Name;
                DataUnitsContainerAddress = unitAddress;
                DataUnitsDomainAddress = new CatalogAddress(CatalogAddressSchemas.PluginCatalog, unitAddress.Catalog, unitAddress.Domain);

                this.dataUnitDescriptor = dataUnitDescriptor;
            }

            public override string Name { get; }
            public override CatalogAddress DataUnitsDomainAddress { get; }
            public override CatalogAddress DataUnitsContainerAddress { get; }

            /// <summary>
            /// The type is resolved from the descriptor on every call and is not cached.
            /// </summary>
            public override Type GetUnitType()
            {
                Type result = dataUnitDescriptor.CreateCorrespondingType(false);
                return result;
            }
        }

        private static DomainBasedDataUnitsEngine LoadDataUnitTypes(GenericServicesHub servicesHub)
        {
            IInternalCatalogService catalogService = servicesHub.InternalCatalogService;
            IInstrumentationService instrumentationService = servicesHub.InstrumentationService;

            string messageType = Profiling.MadeMessageType("Core-DataUnits", "LoadDataUnitTypes");
            // Both entries share one message type: a trace entry at information level 3 with
            // priority 1, and an error entry at level 2 with priority 1000.
            IProfilingEntry entry = instrumentationService.CreateProfilingEntry(
                System.Diagnostics.TraceEventType.Information, 3,
                messageType, 1);
            IProfilingEntry entryError = instrumentationService.CreateProfilingEntry(
                System.Diagnostics.TraceEventType.Error, 2,
                messageType, 1000);
            try
            {
                IList<DataUnitsMetadata> metadatas = SelectDataUnitMetadas(catalogService, entry, entryError);
                IList<IDataUnitProviderInstance> instanceErrors;

                // Provider problems come back in instanceErrors; each one is logged on both
                // entries as a tuple of token, description and exception.
                DomainBasedDataUnitsEngine unitsEngine = new DomainBasedDataUnitsEngine(DataUnits.Engine, servicesHub, metadatas, out instanceErrors);

                foreach (IDataUnitProviderInstance instance in instanceErrors)
                {
                    var tuple = new Tuple<DataUnitToken, string, Exception> (instance.DataUnitToken, instance.ProviderDescription, instance.Error);
                    ProfilingEntryHelper.AddMonitoringItem(entry,    "Conflict:", tuple);
                    ProfilingEntryHelper.AddMonitoringItem(entryError, "Conflict:", tuple);
                }

                // Any conflict aborts before RegisterEngine, so a faulty set of providers is never
                // registered; the thrown exception also passes through the catch below.
                if (instanceErrors.Count > 0)
                    throw new InvalidOperationException("При начальной инициализации инфраструктуры поддержки элементов данных возникли ошибки. " +
                                                        "Прикладные типы поставшики элементов данных содержат ошибки.");

                DataUnits.Engine.RegisterEngine(unitsEngine);
                    
                return unitsEngine;
            }
            catch (Exception ex)
            {
                // On failure both entries receive the exception, the trace entry is switched to
                // Error and the error entry is written; the trace entry is written in finally
                // either way, so success writes one entry and failure writes two.
                ProfilingEntryHelper.AddMonitoringItem(entry,      "Exception", ex);
                ProfilingEntryHelper.AddMonitoringItem(entryError, "Exception", ex);

                entry.ChangeEventType(System.Diagnostics.TraceEventType.Error);
                instrumentationService.Write(entryError);
                throw;
            }
            finally
            {
                instrumentationService.Write(entry);
            }
        }

        /// <summary>
        /// Forwards to the units engine built by LoadTypes.
        /// </summary>
        public void InitializeSandbox(string domainAddress, IServiceCollection domainServiceCollection,
                                      ISandboxService sandboxService)
        {
            unitsEngine.InitializeSandbox(domainAddress, domainServiceCollection, sandboxService);
        }
    }
}
