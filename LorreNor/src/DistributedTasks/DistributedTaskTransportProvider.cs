/*
 * Serves transport requests for distributed tasks: adding a request built from transport data,
 * getting or removing a request by filter, and listing request infos. Each call creates a
 * profiling entry before its try block and marks checkpoints as it proceeds. On any exception it
 * switches the entry to Error, records the exception and rethrows, and it writes the entry in
 * finally on success or failure. Add, Get and Remove return the service result converted by
 * MakeTransportResult. GetInfos instead rethrows the service's exception and returns the raw
 * array.
 */
namespace LorreNor.DistributedTasks
{
using JetBrains.Annotations;
    using System;
    using System.Diagnostics;
    using System.Runtime.ExceptionServices;
    using Instrumentation;
    using Shared;

    /// <summary>
    /// Класс для использования транспортных домменов.
    /// </summary>
    public sealed class DistributedTaskTransportProvider : IDistributedTaskTransportProvider
    {
        /// <summary>
        /// Фабрика заявок на выполнение DT
        /// </summary>
        private readonly DistributedTaskFactory distributedTaskFactory;

        /// <summary>
        /// Сервис заявок на выполнение DT на сервере
        /// </summary>
        private readonly IDistributedTaskService distributedTaskService;

        /// <summary>
        /// Провайдер для обращения к сервису сервиса инструментирования
        /// </summary>
        private readonly IInstrumentationService instrumentationService;

        /// <summary>
        /// Провайдер сервисов
        /// </summary>
        private readonly IServiceProvider serviceProvider;

        /// <summary>
        /// Инициализирует экземпляр класса <see cref="DistributedTaskTransportProvider"/>
        /// </summary>
        public DistributedTaskTransportProvider([NotNull] IServiceProvider serviceProvider)
        {
            if (serviceProvider == null) 
                throw new ArgumentNullException("serviceProvider");

            this.serviceProvider = serviceProvider;

            // The factory shares the same service provider and is used by Add to find the
            // definition descriptor by name.
            this.distributedTaskFactory = new DistributedTaskFactory(this.serviceProvider);
            // The task service is stored as returned, while a missing instrumentation service
            // makes construction fail with ServiceNotFoundException.
            this.distributedTaskService = (IDistributedTaskService) serviceProvider.GetService(typeof(IDistributedTaskService));
            this.instrumentationService = (IInstrumentationService)serviceProvider.GetService(typeof(IInstrumentationService));
            if (this.instrumentationService == null)
                throw new ServiceNotFoundException(typeof(IInstrumentationService), "DistributedTaskTransportProvider.serviceProvider");
        }

        /// <summary>
        /// Метод обработки транспортных доменов для добавления заявок на выполнение DT на сервере
        /// </summary>
        public DistributedTaskTransportResult Add(DistributedTaskData data)
        {
            if (data == null)
                throw new ArgumentNullException("data");

            // The entry is created before the try block, so the finally block can always write it.
            IProfilingEntry pe = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 3,
                Profiling.MadeMessageType("Core-DistributedTasks", new[] { "TransportProvider-Add" }),
                100, "systemcatalog/csc/DistributedTasks");

            // The definition name goes both into the entry's message and into a monitoring item,
            // so it is visible even when lookup fails.
            ProfilingEntryHelper.SetMessage(pe, "Тип: " + data.DistributedTaskDefinitionName);
            ProfilingEntryHelper.AddMonitoringItem(pe, "DefinitionName", data.DistributedTaskDefinitionName);

            try
            {
                IDistributedTaskDefinitionDescriptor definitionDescriptor;
                // An unknown name throws DistributedTaskUnknownDefinitionException with its
                // default message; the catch below records it and rethrows it.
                if (!this.distributedTaskFactory.TryGetDefinitionDescriptor(data.DistributedTaskDefinitionName, out definitionDescriptor))
                    throw new DistributedTaskUnknownDefinitionException(data.DistributedTaskDefinitionName);

                pe.CreateCheckpoint("DefinitionDescriptorFound", "Тип описателя найден в каталоге");

                ProfilingEntryHelper.AddMonitoringItem(pe, "Metadata", definitionDescriptor.Metadata);


                // Each request gets a fresh definition instance, filled from the transport data
                // before it is handed to the service.
                DistributedTaskDefinitionBase definition = definitionDescriptor.CreateInstance(this.serviceProvider);
                pe.CreateCheckpoint("DefinitionCreated", "Определение создано");

                ((IDistributedTaskDefinition)definition).DeserializeDefinition(data);

                pe.CreateCheckpoint("DeserializeDefinitionComplete", "Определение наполнено данными из транспортного контейнера");

                // The service receives the populated definition; its result, including a failure
                // it carries, is turned into the transport form below rather than thrown.
                DtsResultInfo<IDistributedTask> result = distributedTaskService.Add(this.serviceProvider, definition);
                pe.CreateCheckpoint("DtAddComplete", "Заявка добавлена");

                DistributedTaskTransportResult transportResult = result.MakeTransportResult();

                pe.CreateCheckpoint("TransportResultComplete", "Сформировано транспортное сообщение");

                return transportResult;
            }
            catch (Exception ex)
            {
                // The entry started as Information; any failure, including one from the definition
                // lookup, turns it into an Error entry.
                pe.ChangeEventType(TraceEventType.Error);
                ProfilingEntryHelper.AddMonitoringItem(pe, "Exception", ex);
                // A bare throw rethrows with the original stack trace intact after logging.
                throw;
            }
            finally
            {
                // Written in finally, so exactly one entry is written per call whether it succeeds
                // or throws.
                instrumentationService.Write(pe);
            }
        }

        /// <summary>
        /// Метод обработки транспортных доменов для получения результата исполнения DT
        /// </summary>
        public DistributedTaskTransportResult Get(DistributedTaskFilter filter)
        {
            if (filter == null)
                throw new ArgumentNullException("filter");

            IProfilingEntry pe = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 3,
                Profiling.MadeMessageType("Core-DistributedTasks", new[] { "TransportProvider-Get" }),
                100, "systemcatalog/csc/DistributedTasks");

            // The filter id labels the entry so a Get can be traced to its request.
            ProfilingEntryHelper.SetMessage(pe, "Id: " + filter.Id);
            ProfilingEntryHelper.AddMonitoringItem(pe, "Filter", filter);

            try
            {
                // Whatever the service returns is converted as is; failures it reports inside the
                // result reach the caller through the transport result, not as exceptions.
                DtsResultInfo<IDistributedTask> result = distributedTaskService.Get(this.serviceProvider, filter);
                pe.CreateCheckpoint("DtGetComplete", "Запрос на получение отправлен");

                DistributedTaskTransportResult transportResult = result.MakeTransportResult();

                pe.CreateCheckpoint("TransportResultComplete", "Сформировано транспортное сообщение");

                return transportResult;
            }
            catch (Exception ex)
            {
                pe.ChangeEventType(TraceEventType.Error);
                ProfilingEntryHelper.AddMonitoringItem(pe, "Exception", ex);
                throw;
            }
            finally
            {
                instrumentationService.Write(pe);
            }
        }

        /// <summary>
        /// Метод обработки транспортного домена для отмены заявки на выполнение DT
        /// </summary>
        public DistributedTaskTransportResult Remove(DistributedTaskFilter filter)
        {
            if (filter == null)
                throw new ArgumentNullException("filter");

            IProfilingEntry pe = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 3,
                Profiling.MadeMessageType("Core-DistributedTasks", new[] { "TransportProvider-Remove" }),
                100, "systemcatalog/csc/DistributedTasks");

            ProfilingEntryHelper.SetMessage(pe, "Id: " + filter.Id);
            ProfilingEntryHelper.AddMonitoringItem(pe, "Filter", filter);

            try
            {
                // As in Get, the service's result is converted to transport form without being
                // inspected here.
                DtsResultInfo<IDistributedTask> result = this.distributedTaskService.Remove(this.serviceProvider, filter);
                pe.CreateCheckpoint("DtRemoveComplete", "Запрос на удаление отправлен");

                DistributedTaskTransportResult transportResult = result.MakeTransportResult();

                pe.CreateCheckpoint("TransportResultComplete", "Сформировано транспортное сообщение");

                return transportResult;
            }
            catch (Exception ex)
            {
                pe.ChangeEventType(TraceEventType.Error);
                ProfilingEntryHelper.AddMonitoringItem(pe, "Exception", ex);
                throw;
            }
            finally
            {
                instrumentationService.Write(pe);
            }
        }

        /// <summary>
        /// Метод обработки транспортных доменов для получения списка заявок
        /// </summary>
        public DistributedTaskInfo[] GetInfos(DistributedTaskInfoFilter filter)
        {
            if (filter == null)
            {
                throw new ArgumentNullException("filter");
            }

            // Like the other operations, the entry is created outside the try block so the finally
            // block always writes it.
            var profilingEntry = this.instrumentationService.CreateProfilingEntry(
                    TraceEventType.Information,
                    3,
                    Profiling.MadeMessageType(
                        "Core-DistributedTasks",
                        new[] { "TransportProvider-Remove" }),
                    100,
                    "systemcatalog/csc/DistributedTasks");

            ProfilingEntryHelper.SetMessage(profilingEntry, "CollectionId: " + filter.CollectionId);
            ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "Filter", filter);

            try
            {
                var result = this.distributedTaskService.GetInfos(this.serviceProvider, filter);
                profilingEntry.CreateCheckpoint("DtRemoveComplete", "Запрос на удаление отправлен");

                // A failed query has no list: its exception goes to the caller, as Add, Get and Remove
                // carry theirs in the transport result.
                var exception = result.GetException();
                // ExceptionDispatchInfo rethrows the service's exception with its original stack
                // trace. The catch below then logs it and rethrows it to the caller.
                if (exception != null)
                    ExceptionDispatchInfo.Capture(exception).Throw();

                // On success the info array is returned directly, not wrapped in a transport
                // result.
                return result.GetResult();
            }
            catch (Exception ex)
            {
                profilingEntry.ChangeEventType(TraceEventType.Error);
                ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "Exception", ex);
                throw;
            }
            finally
            {
                // The entry is written on every path, including the rethrown service exception.
                this.instrumentationService.Write(profilingEntry);
            }
        }
    }
}
