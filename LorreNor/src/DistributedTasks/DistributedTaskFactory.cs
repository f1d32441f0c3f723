/*
 * Looks up the catalog descriptor of a distributed task definition, either by its CLR type or by a
 * name string. The constructor resolves the instrumentation and catalog services from the
 * provider. It then tries once to get the "DistributedTaskDefinition" item type and remembers in
 * containsDefinitions whether it exists. Both TryGetDefinitionDescriptor overloads build a
 * CatalogRequest with different filters and pass it to one shared search helper. That helper turns
 * catalog failures into a false result and records checkpoints on the caller's profiling entry.
 * Every public call opens its own profiling entry and writes it in a finally block, whatever the
 * outcome.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using LorreNor.Catalog;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Фабрика распределённых задач.
    /// </summary>
    /// <remarks>
    /// Фабрика распределённых задач создаёт высокоуровневые контекстно-зависимые объекты
    /// по их определениям.
    /// </remarks>
    internal sealed class DistributedTaskFactory
    {
        #region Private Fields

        /// <summary>
        /// Used twice: for the item-type metadata in the constructor, and for every descriptor
        /// search afterwards.
        /// </summary>
        private readonly IInternalCatalogService catalogService;
        /// <summary>
        /// Assigned only when the metadata lookup succeeds; otherwise it stays null. The lookup
        /// methods read it only after containsDefinitions has been checked.
        /// </summary>
        private readonly IItemTypeFactory definitionItemType;
        /// <summary>
        /// Fixed once in the constructor. When false, both lookups return false without sending any
        /// request to the catalog.
        /// </summary>
        private readonly bool containsDefinitions;

        /// <summary>
        /// Opens and writes the profiling entries for the constructor and for each lookup call.
        /// </summary>
        private readonly IInstrumentationService instrumentationService;

        #endregion

        #region .Ctor

        /// <summary>
        /// Инициализирует новый экземпляр <see cref="DistributedTaskFactory"/>.
        /// </summary>
        /// <param name="serviceProvider">
        /// Провайдер сервисов объекта.
        /// </param>
        public DistributedTaskFactory(IServiceProvider serviceProvider)
        {
            // A null provider fails at once, before any service is resolved or any profiling entry
            // exists.
            if (serviceProvider == null)
                throw new ArgumentNullException("serviceProvider");

            // Resolved before the catalog service. A provider missing both services is therefore
            // reported as missing instrumentation.
            instrumentationService =
                (IInstrumentationService)
                serviceProvider.GetService(typeof (IInstrumentationService));
            if (instrumentationService == null)
                throw new ServiceNotFoundException(typeof (IInstrumentationService),
                                                   "DistributedTaskFactory.serviceProvider");

            // Without the catalog service neither the metadata lookup nor any search is possible,
            // so construction fails here.
            catalogService =
                (IInternalCatalogService) serviceProvider.GetService(typeof (IInternalCatalogService));
            if (catalogService == null)
                throw new ServiceNotFoundException(typeof (IInternalCatalogService),
                                                   "DistributedTaskFactory.serviceProvider");

            // The entry is created only after both services are confirmed to exist.
            IProfilingEntry entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 2,
                                                                                Profiling.MadeMessageType("Core-DistributedTasks",
                                                                                    "Factory-Create"),
                                                                                100,
                                                                                "systemcatalog/csc/DistributedTasks");
            // The outer try/finally writes the constructor's entry on every path: lookup found,
            // lookup fell back, or lookup threw.
            try
            {
                try
                {
                    // Only KeyNotFoundException (an item type the catalog metadata lacks) is treated as "no definitions registered";
                    // any other exception from the catalog leaves the constructor, though the
                    // entry is still written.
                    definitionItemType = catalogService.Metadata.GetItemType("DistributedTaskDefinition");
                    // Set only after GetItemType has returned, so an exception thrown by the
                    // lookup never leaves this flag true.
                    containsDefinitions = true;

                    entry.CreateCheckpoint("DefinitionItemTypeFactoryGeted",
                                           "Получена фабрика элементов каталога.");
                }
                catch (System.Collections.Generic.KeyNotFoundException)
                {
                    // The factory stays usable in this case; every later lookup simply returns
                    // false.
                    containsDefinitions = false;

                    entry.CreateCheckpoint("DefinitionItemTypeFactoryNotGeted",
                                           "Не удалось получить фабрику элементов каталога.");
                }
            }
            finally
            {
                instrumentationService.Write(entry);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Получает описатель определения задачи распределенной среды работы по типу определения задачи.
        /// </summary>
        /// <param name="definitionType">
        /// Тип определения задачи, описатель которого необходимо получить.
        /// </param>
        /// <param name="descriptor">
        /// В случае успешного поиска описатель найденного определения.
        /// </param>
        /// <returns>
        /// Возвращает true, в случае успеха; иначе false.
        /// </returns>
        public bool TryGetDefinitionDescriptor(Type definitionType, out IDistributedTaskDefinitionDescriptor descriptor)
        {
            // A null type throws, while a type with no matching catalog item just yields false.
            if (definitionType == null)
                throw new ArgumentNullException("definitionType");

            // Each call gets its own entry, and the search helper adds its checkpoints to this
            // entry.
            IProfilingEntry entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 3,
                                                                                Profiling.MadeMessageType("Core-DistributedTasks",
                                                                                    "Factory-TryGetDefinitionDescriptor"),
                                                                                100,
                                                                                "systemcatalog/csc/DistributedTasks");
            entry.AddMonitoringItem("TypeFullName", definitionType.FullName);
            try
            {
                // Assigning the out parameter first gives it a value on every return path,
                // including the early return below.
                descriptor = null;
                if (!containsDefinitions)
                {
                    entry.CreateCheckpoint("DefinitionItemTypeFactoryNotGeted",
                                           "Не удалось получить фабрику элементов каталога.");
                    return false;
                }

                // Matches on namespace and short name separately. For a type
                // LorreNor.Reports.MyDefinition, "TNS" is "LorreNor.Reports" and "TN" is
                // "MyDefinition".
                var request = new CatalogRequest
                              {
                                  ItemType = definitionItemType,
                                  Filters =
                                      new[]
                                      {
                                          new KeyValuePair<string, string>("TNS", definitionType.Namespace),
                                          new KeyValuePair<string, string>("TN", definitionType.Name),
                                      },
                              };

                // Passes this call's entry so that search failures are recorded under this call's
                // profiling message.
                return TrySearchDefinitionDescriptorInternal(entry, request, out descriptor);
            }
            finally
            {
                instrumentationService.Write(entry);
            }
        }

        /// <summary>
        /// Получает описатель определения задачи распределенной среды работы по имени типа определения задачи.
        /// </summary>
        /// <param name="definitionTypeName">
        /// Имя типа определения задачи, описатель которого необходимо получить.
        /// </param>
        /// <param name="descriptor">
        /// В случае успешного поиска описатель найденного определения.
        /// </param>
        /// <returns>
        /// Возвращает true, в случае успеха; иначе false.
        /// </returns>
        public bool TryGetDefinitionDescriptor(string definitionTypeName, out IDistributedTaskDefinitionDescriptor descriptor)
        {
            // Both null and empty names throw ArgumentNullException.
            if (String.IsNullOrEmpty(definitionTypeName))
                throw new ArgumentNullException("definitionTypeName");

            IProfilingEntry entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 3,
                                                                                Profiling.MadeMessageType("Core-DistributedTasks",
                                                                                    "Factory-TryGetDefinitionDescriptor"),
                                                                                100,
                                                                                "systemcatalog/csc/DistributedTasks");
            entry.AddMonitoringItem("DefinitionTypeName", definitionTypeName);
            try
            {
                descriptor = null;
                if (!containsDefinitions)
                {
                    entry.CreateCheckpoint("DefinitionItemTypeFactoryNotGeted",
                                           "Не удалось получить фабрику элементов каталога.");
                    return false;
                }

                // Uses a single "Name" filter with the string exactly as given. How it is matched
                // is up to the catalog search.
                var request = new CatalogRequest
                              {
                                  ItemType = definitionItemType,
                                  Filters =
                                      new[]
                                      {
                                          new KeyValuePair<string, string>("Name", definitionTypeName),
                                      },
                              };

                // Shares the same search and failure handling as the type-based overload.
                return TrySearchDefinitionDescriptorInternal(entry, request, out descriptor);
            }
            finally
            {
                instrumentationService.Write(entry);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns true only when the search succeeds and yields at least one factory. Catalog and
        /// argument-range exceptions, an unsuccessful result and an empty result all give false.
        /// Any other exception propagates to the caller, whose finally block still writes the
        /// entry.
        /// </summary>
        private bool TrySearchDefinitionDescriptorInternal(IProfilingEntry profilingEntry, CatalogRequest request,
                                                           out IDistributedTaskDefinitionDescriptor descriptor)
        {
            // Keeps the descriptor null on every false return.
            descriptor = null;
            CatalogSearchResult result;
            try
            {
                result = catalogService.Search(request);
            }
            catch (CatalogException exception)
            {
                // The two exception kinds are stored under different monitoring keys so the entry
                // shows which one happened. Both still end in the same "DescriptorNotFound"
                // checkpoint.
                profilingEntry.AddMonitoringItem("SearchException", exception);
                profilingEntry.CreateCheckpoint("DescriptorNotFound",
                                                "Не удалось получить контракт описателя определения задачи.");
                return false;
            }
            catch (ArgumentOutOfRangeException exception)
            {
                profilingEntry.AddMonitoringItem("SearchArgException", exception);
                profilingEntry.CreateCheckpoint("DescriptorNotFound",
                                                "Не удалось получить контракт описателя определения задачи.");
                return false;
            }

            // A search that completes but reports failure is treated like a missing descriptor,
            // with its error message kept for diagnosis.
            if (!result.Success)
            {
                profilingEntry.AddMonitoringItem("SearchFail", result.GetErrorMessage());
                profilingEntry.CreateCheckpoint("DescriptorNotFound",
                                                "Не удалось получить контракт описателя определения задачи.");
                return false;
            }

            // Only the first found factory is used when several items match the filters; none found is an unknown definition.
            var found = result.FoundFactories.FirstOrDefault();
            if (found == null)
            {
                profilingEntry.CreateCheckpoint("DescriptorNotFound",
                                                "Не удалось получить контракт описателя определения задачи.");
                return false;
            }
            // The descriptor is created from the first matching catalog factory.
            descriptor = found.Create<IDistributedTaskDefinitionDescriptor>();
            profilingEntry.CreateCheckpoint("DescriptorFound",
                                            "Получен контракт описателя определения задачи.");
            return true;
        }

        #endregion
    }
}
