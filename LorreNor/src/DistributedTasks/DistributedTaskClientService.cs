/*
 * Implements the client side of the distributed task service: it keeps a thread-safe registry of
 * named channels and runs each operation (Add, Get, Remove, GetInfos) through the channel named in
 * the definition or filter. For each call it finds that channel, asks it for a transport provider,
 * sends the request and turns the transport result back into a typed result. Add serializes and
 * deserializes with the caller's own definition instance. Get and Remove have no definition
 * instance, so they pick a descriptor by the definition name carried in the returned data and
 * create a new definition to read the result. A channel must be registered with AddChannel before
 * any operation names it, or the call fails with DistributedTaskChannelNotFoundException. Each
 * synchronous operation is wrapped in a profiling entry that is written in finally; on failure it
 * also writes a separate fault entry and rethrows.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using LorreNor.Communication;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Клиентский сервис для работы с задачами в распределенной среде.
    /// </summary>
    internal sealed class DistributedTaskClientService
                        : IDistributedTaskService
                        , IDistributedTaskConfigurationService
    {
        /// <summary>
        /// Used to look up the instrumentation service and build the local factory in the
        /// constructor. Get and Remove also fall back to it when they receive a null service
        /// provider.
        /// </summary>
        private readonly IServiceProvider rootServiceProvider;
        /// <summary>
        /// Resolved once in the constructor, which throws if it is missing, so the operations below
        /// use it without null checks.
        /// </summary>
        private readonly IInstrumentationService instrumentationService;

        /// <summary>
        /// Used only by Get and Remove, to map the definition name in a transport result back to a
        /// local descriptor.
        /// </summary>
        private readonly DistributedTaskFactory localDistributedTaskFactory;
        /// <summary>
        /// Channels keyed by their Name with the default string comparer, so lookups are exact and
        /// case-sensitive. It is a concurrent dictionary, so channels may be added, removed and
        /// looked up from different threads.
        /// </summary>
        private readonly ConcurrentDictionary<string, IDistributedTaskChannel> channels;

        /// <summary>
        /// Checks arguments up front: a null provider gives ArgumentNullException, and a provider
        /// without IInstrumentationService gives ServiceNotFoundException, so no half-built service
        /// is ever returned.
        /// </summary>
        public DistributedTaskClientService(IServiceProvider rootServiceProvider)
        {
            if (rootServiceProvider == null)
                throw new ArgumentNullException("rootServiceProvider");
            this.rootServiceProvider = rootServiceProvider;
            instrumentationService = (IInstrumentationService)rootServiceProvider.GetService(typeof(IInstrumentationService));
            if (instrumentationService == null)
                throw new ServiceNotFoundException(typeof(IInstrumentationService), "DistributedTaskClientService.rootServiceProvider");

            // The factory is built from the root provider, not from any per-call provider passed
            // to Get or Remove.
            localDistributedTaskFactory = new DistributedTaskFactory(this.rootServiceProvider);
            // Starts empty; the operations below can only succeed after channels are registered
            // through AddChannel.
            channels = new ConcurrentDictionary<string, IDistributedTaskChannel>();
        }

        /// <summary>
        /// Создание поставщика транспортного канала для работы с распределенными задачами.
        /// </summary>
        /// <remarks>
        /// Документация находится в интерфейсе <see cref="IDistributedTaskTransportChannel.CreateTransportProvider"/>.
        /// </remarks>
        public static IDistributedTaskTransportProvider CreateTransportProviderWithContext(IServiceProvider serviceProvider, string communicationContextName)
        {
            // Static helper that uses no instance state. Both a null provider and a null or empty
            // context name are rejected with ArgumentNullException.
            if (serviceProvider == null)
                throw new ArgumentNullException("serviceProvider");
            if (string.IsNullOrEmpty(communicationContextName))
                throw new ArgumentNullException("communicationContextName");

            // The provider must offer IClientContextService, otherwise ServiceNotFoundException is
            // thrown before any context is initialized.
            IClientContextService clientContextService = (IClientContextService)serviceProvider.GetService(typeof(IClientContextService));
            if (clientContextService == null)
                throw new ServiceNotFoundException(typeof(IClientContextService), "DistributedTaskClientService.CreateTransportProviderWithContext.serviceProvider");

            // Order matters: the default context for the given name is initialized first, a
            // factory bound to that context is created from it, and that factory produces the
            // transport provider.
            ClientContext clientContext = clientContextService.InitializeDefaultContext(communicationContextName);
            IObjectFactory communicationFactory = clientContextService.CreateFactory(clientContext);

            return communicationFactory.Create<IDistributedTaskTransportProvider>();
        }

        #region IDistributedTaskConfigurationService
        /// <summary>
        /// Добавление транспортного канала.
        /// </summary>
        /// <remarks>
        /// Почти аналогично методу <see cref="System.Collections.Concurrent.ConcurrentDictionary{TKey,TValue}.TryAdd"/>, только в случае не уникального ключа возникает исключение.
        /// </remarks>
        /// <param name="channel">Транспортный канал с уникальным именем, который необходимо добавить к сервису.</param>
        /// <exception cref="ArgumentNullException"><paramref name="channel"/> равен <c>null</c>.</exception>
        /// <exception cref="ArgumentException"><paramref name="channel"/> - [<see cref="IDistributedTaskChannel.Name"/>] строка неопределена.</exception>
        /// <exception cref="DistributedTaskChannelException">В сервисе уже существует канал с именем <paramref name="channel"/> - [<see cref="IDistributedTaskChannel.Name"/>].</exception>
        public void AddChannel(IDistributedTaskChannel channel)
        {
            // A null channel throws ArgumentNullException, and a null or empty Name throws
            // ArgumentException; both checks run before the registry is touched.
            if (channel == null)
                throw new ArgumentNullException("channel");
            if (string.IsNullOrEmpty(channel.Name))
                throw new ArgumentException("channel");

            // TryAdd checks for the name and inserts it in one atomic step. A duplicate name is
            // turned into DistributedTaskChannelException and leaves the channel already
            // registered in place: registering two channels named "main" keeps the first one, and
            // the second call throws.
            if (!channels.TryAdd(channel.Name, channel))
                throw new DistributedTaskChannelException(channel.Name, "Канал [IDistributedTaskTransportProvider] с именем " + @channel.Name + " уже существует.");
        }

        /// <summary>
        /// Удаление транспортного канала.
        /// </summary>
        /// <remarks>
        /// Почти аналогично методу <see cref="System.Collections.Concurrent.ConcurrentDictionary{TKey,TValue}.TryRemove"/>, только неудачном удалении возвращается .
        /// </remarks>
        /// <param name="channel">Транспортный канал с уникальным именем, который необходимо удалить из сервиса.</param>
        /// <returns>Возвращает <c>true</c> в случае если канал успешно удален, иначе возвращается <c>false</c>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="channel"/> равен <c>null</c>.</exception>
        /// <exception cref="ArgumentException"><paramref name="channel"/> - [<see cref="IDistributedTaskChannel.Name"/>] строка неопределена.</exception>
        public bool RemoveChannel(IDistributedTaskChannel channel)
        {
            // Validates its argument exactly as AddChannel does, with the same exception types.
            if (channel == null)
                throw new ArgumentNullException("channel");
            if (string.IsNullOrEmpty(channel.Name))
                throw new ArgumentException("channel");

            IDistributedTaskChannel mappedChannel;
            // Unknown name: returns false without throwing.
            if (!channels.TryGetValue(channel.Name, out mappedChannel))
                return false;
            // Removal is by identity, not by name alone. A different object with the same Name
            // returns false and leaves the registered channel in place.
            if (!ReferenceEquals(channel, mappedChannel))
                return false;
            // Returns TryRemove's own result, which is false if the entry is already gone by the
            // time of removal.
            return channels.TryRemove(channel.Name, out mappedChannel);
        }
        #endregion

        public bool TryGetChannel(string channelName, out IDistributedTaskChannel channel)
        {
            // A null or empty name throws ArgumentNullException instead of returning false; any
            // other unknown name just returns false.
            if (string.IsNullOrEmpty(channelName))
                throw new ArgumentNullException("channelName");
            
            return channels.TryGetValue(channelName, out channel);
        }

        /// <summary>
        /// Returns false with a null provider in two cases: no channel has that name, or the
        /// channel found does not implement IDistributedTaskTransportChannel. Callers turn either
        /// case into DistributedTaskChannelNotFoundException. A null or empty name throws
        /// ArgumentNullException instead.
        /// </summary>
        public bool TryGetTransportProvider(string channelName, out IDistributedTaskTransportProvider transportProvider)
        {
            if (string.IsNullOrEmpty(channelName))
                throw new ArgumentNullException("channelName");

            IDistributedTaskChannel channel;
            if (!channels.TryGetValue(channelName, out channel))
            {
                transportProvider = null;
                return false;
            }

            // A registered channel may be a plain IDistributedTaskChannel; only transport channels
            // can serve the task operations.
            IDistributedTaskTransportChannel transportChannel = channel as IDistributedTaskTransportChannel;
            if (transportChannel == null)
            {
                transportProvider = null;
                return false;
            }

            // CreateTransportProvider is called on every successful lookup, so each Add, Get,
            // Remove or GetInfos asks the channel for a provider again.
            transportProvider = transportChannel.CreateTransportProvider();
            return true;
        }

        #region IDistributedTaskService methods
        /// <summary>
        /// Добавление задачи.
        /// </summary>
        /// <remarks>Документация находится в интерфейсе <see cref="IDistributedTaskService.Add"/>.</remarks>
        public DtsResultInfo<IDistributedTask> Add(IServiceProvider serviceProvider, DistributedTaskDefinitionBase distributedTaskDefinition)
        {
            // Checked before the profiling entry is created, so a null definition leaves no
            // profiling record.
            if (distributedTaskDefinition == null)
                throw new ArgumentNullException("distributedTaskDefinition");

            // The entry is created outside try, so finally can always write it, exactly once,
            // whether the call succeeds or fails.
            IProfilingEntry entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information,
                                                                                3,
                                                                                Profiling.MadeMessageType("Core-DistributedTasks", new[] { "ClientAdd" }),
                                                                                100, "systemcatalog/csc/DistributedTasks");

            ProfilingEntryHelper.SetMessage(entry, "Заявка: " + distributedTaskDefinition.DistributedTaskInstanceId);

            try
            {
                // The base class is cast to IDistributedTaskDefinition. A definition that does not
                // implement it throws InvalidCastException inside try, so that failure is logged
                // and rethrown like the others.
                var typedDistributedTaskDefinition = (IDistributedTaskDefinition)distributedTaskDefinition;
                DistributedTaskData distributedTaskData = typedDistributedTaskDefinition.SerializeDefinition();
                // Checkpoints record how far the call got; on failure the entry shows whether
                // serialization and channel lookup were reached.
                entry.CreateCheckpoint("SerializationComplete", "Получен транспортный контейнер");

                IDistributedTaskTransportProvider transportProvider;
                // A missing channel is thrown here, before the inner try, so it reaches the outer
                // catch unwrapped as DistributedTaskChannelNotFoundException.
                if (!TryGetTransportProvider(distributedTaskDefinition.ChannelName, out transportProvider))
                    throw new DistributedTaskChannelNotFoundException(distributedTaskDefinition.ChannelName);
                entry.CreateCheckpoint("ChannelGeted", "Получен транспортный канал");

                // Any failure in the transport Add or in DeserializeResult is wrapped in
                // DistributedTaskChannelException, which carries the channel name and keeps the
                // original as the inner exception. The outer catch then logs the wrapper.
                try
                {
                    DistributedTaskTransportResult transportResult = transportProvider.Add(distributedTaskData);
                    // The same definition instance that serialized the request also deserializes
                    // the result, so no descriptor lookup is needed here, unlike in Get and
                    // Remove.
                    return typedDistributedTaskDefinition.DeserializeResult(transportResult);
                }
                catch (Exception ex)
                {
                    throw new DistributedTaskChannelException(distributedTaskDefinition.ChannelName, ex);
                }
            }
            catch (Exception unHandledException)
            {
                // On failure the main entry is switched to Error and gets the exception attached.
                // A separate fault entry is written right away, so a failed call leaves two
                // entries: the fault entry first, then the main entry from finally.
                entry.ChangeEventType(TraceEventType.Error);
                ProfilingEntryHelper.AddMonitoringItem(entry, "Exception", unHandledException);

                IProfilingEntry faultEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error,
                                                                                         2,
                                                                                         Profiling.MadeMessageType("Core-DistributedTasks",
                                                                                                                   new[] { "ClientAdd", "Fault" }),
                                                                                         default(int));
                ProfilingEntryHelper.AddMonitoringItem(faultEntry, "Exception", unHandledException);
                ProfilingEntryHelper.SetMessage(faultEntry, "Ошибка при вызове серверной стороны");
                instrumentationService.Write(faultEntry);
                // A bare throw keeps the original exception object and its stack trace for the
                // caller.
                throw;
            }
            finally
            {
                instrumentationService.Write(entry);
            }
        }

        /// <summary>
        /// Асинхронное добавление задачи.
        /// </summary>
        /// <remarks>Документация находится в интерфейсе <see cref="IDistributedTaskService.AddAsync"/>.</remarks>
        public AsyncDtsResultInfo<IDistributedTask> AddAsync(IServiceProvider serviceProvider, DistributedTaskDefinitionBase settings)
        {
            throw new NotImplementedException("Текущая версия не поддерживает ассинхронную работу.");
        }

        /// <summary>
        /// Получение результата задачи.
        /// </summary>
        /// <remarks>Документация находится в интерфейсе <see cref="IDistributedTaskService.Get"/>.</remarks>
        public DtsResultInfo<IDistributedTask> Get(IServiceProvider serviceProvider, DistributedTaskFilter filter)
        {
            // A null filter is rejected before profiling starts.
            if (filter == null)
                throw new ArgumentNullException("filter");

            IProfilingEntry entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information,
                                                                                3,
                                                                                Profiling.MadeMessageType("Core-DistributedTasks", new[] { "ClientGet" }),
                                                                                100, "systemcatalog/csc/DistributedTasks");

            ProfilingEntryHelper.SetMessage(entry, "ID: " + filter.Id);

            try
            {
                // The caller's provider is preferred. Null falls back to the root provider, and
                // that provider is used to create the definition instance below.
                IServiceProvider usedSp = serviceProvider ?? rootServiceProvider;

                IDistributedTaskTransportProvider transportProvider;
                if (!TryGetTransportProvider(filter.ChannelName, out transportProvider))
                    throw new DistributedTaskChannelNotFoundException(filter.ChannelName);

                // Unlike Add, transport failures here are not wrapped; they reach the catch with
                // their original type.
                DistributedTaskTransportResult result = transportProvider.Get(filter);

                IDistributedTaskDefinitionDescriptor descriptor;
                // The definition name in the returned data selects the local descriptor. For
                // example, if the server returns data whose definition name has no local
                // descriptor, DistributedTaskUnknownDefinitionException is thrown and no result is
                // returned.
                if (!localDistributedTaskFactory.TryGetDefinitionDescriptor(result.Data.DistributedTaskDefinitionName, out descriptor))
                    throw new DistributedTaskUnknownDefinitionException(result.Data.DistributedTaskDefinitionName);

                // A new definition is created from the chosen provider only to read the transport
                // result into a typed result.
                IDistributedTaskDefinition distributedTaskDefinition = descriptor.CreateInstance(usedSp);
                return distributedTaskDefinition.DeserializeResult(result);
            }
            catch (Exception unHandledException)
            {
                // Same two-entry failure logging as Add, under the "ClientGet" message type and
                // with its own message.
                entry.ChangeEventType(TraceEventType.Error);
                ProfilingEntryHelper.AddMonitoringItem(entry, "Exception", unHandledException);

                IProfilingEntry faultEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error,
                                                                                         2,
                                                                                         Profiling.MadeMessageType("Core-DistributedTasks",
                                                                                                                   new[] { "ClientGet", "Fault" }),
                                                                                         default(int));
                ProfilingEntryHelper.AddMonitoringItem(faultEntry, "Exception", unHandledException);
                ProfilingEntryHelper.SetMessage(faultEntry, "Ошибка при получении результата");
                instrumentationService.Write(faultEntry);
                throw;
            }
            finally
            {
                instrumentationService.Write(entry);
            }
        }

        /// <summary>
        /// Асинхронное получение результата задачи.
        /// </summary>
        /// <remarks>Документация находится в интерфейсе <see cref="IDistributedTaskService.GetAsync"/>.</remarks>
        public AsyncDtsResultInfo<IDistributedTask> GetAsync(IServiceProvider serviceProvider, DistributedTaskFilter filter)
        {
            throw new NotImplementedException("Текущая версия не поддерживает ассинхронную работу.");
        }

        /// <summary>
        /// Удаление задачи.
        /// </summary>
        /// <remarks>Документация находится в интерфейсе <see cref="IDistributedTaskService.Remove"/>.</remarks>
        public DtsResultInfo<IDistributedTask> Remove(IServiceProvider serviceProvider, DistributedTaskFilter filter)
        {
            // Follows the same path as Get (provider fallback, channel lookup, descriptor by
            // returned definition name, new definition to deserialize), but sends a Remove
            // request.
            if (filter == null)
                throw new ArgumentNullException("filter");

            IProfilingEntry entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information,
                                                                                3,
                                                                                Profiling.MadeMessageType("Core-DistributedTasks", new[] { "ClientRemove" }),
                                                                                100, "systemcatalog/csc/DistributedTasks");

            ProfilingEntryHelper.SetMessage(entry, "ID: " + filter.Id);

            try
            {
                IServiceProvider usedSp = serviceProvider ?? rootServiceProvider;

                IDistributedTaskTransportProvider channel;
                if (!TryGetTransportProvider(filter.ChannelName, out channel))
                    throw new DistributedTaskChannelNotFoundException(filter.ChannelName);

                // Transport failures propagate unwrapped, as in Get.
                DistributedTaskTransportResult result = channel.Remove(filter);

                IDistributedTaskDefinitionDescriptor descriptor;
                // The removed task's data must name a locally known definition, or
                // DistributedTaskUnknownDefinitionException is thrown even though the transport
                // call has already run.
                if (!localDistributedTaskFactory.TryGetDefinitionDescriptor(result.Data.DistributedTaskDefinitionName, out descriptor))
                    throw new DistributedTaskUnknownDefinitionException(result.Data.DistributedTaskDefinitionName);

                IDistributedTaskDefinition distributedTaskDefinition = descriptor.CreateInstance(usedSp);
                return distributedTaskDefinition.DeserializeResult(result);
            }
            catch (Exception unHandledException)
            {
                // Same two-entry failure logging, under the "ClientRemove" message type.
                entry.ChangeEventType(TraceEventType.Error);
                ProfilingEntryHelper.AddMonitoringItem(entry, "Exception", unHandledException);

                IProfilingEntry faultEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error,
                                                                                         2,
                                                                                         Profiling.MadeMessageType("Core-DistributedTasks",
                                                                                                                   new[] { "ClientRemove", "Fault" }),
                                                                                         default(int));
                ProfilingEntryHelper.AddMonitoringItem(faultEntry, "Exception", unHandledException);
                ProfilingEntryHelper.SetMessage(faultEntry, "Ошибка при удалении задачи");
                instrumentationService.Write(faultEntry);
                throw;
            }
            finally
            {
                instrumentationService.Write(entry);
            }
        }

        /// <summary>
        /// Асинхронное удаление задачи.
        /// </summary>
        /// <remarks>Документация находится в интерфейсе <see cref="IDistributedTaskService.RemoveAsync"/>.</remarks>
        public AsyncDtsResultInfo<IDistributedTask> RemoveAsync(IServiceProvider serviceProvider, DistributedTaskFilter filter)
        {
            throw new NotImplementedException("Текущая версия не поддерживает ассинхронную работу.");
        }

        /// <summary>
        /// Получение результата задачи.
        /// </summary>
        /// <remarks>Документация находится в интерфейсе <see cref="IDistributedTaskService.Get"/>.</remarks>
        public DtsResultInfo<DistributedTaskInfo[]> GetInfos(IServiceProvider serviceProvider, DistributedTaskInfoFilter filter)
        {
            // A null filter is rejected before profiling starts; the entry message uses
            // filter.CollectionId.
            if (filter == null)
                throw new ArgumentNullException("filter");

            IProfilingEntry entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information,
                                                                                3,
                                                                                Profiling.MadeMessageType("Core-DistributedTasks", new[] { "ClientGetInfos" }),
                                                                                100, "systemcatalog/csc/DistributedTasks");

            ProfilingEntryHelper.SetMessage(entry, "ID: " + filter.CollectionId);

            try
            {
                IDistributedTaskTransportProvider transportProvider;
                // A missing channel, or a null or empty channel name, happens outside the inner
                // try, so it is logged and rethrown by the outer catch.
                if (!TryGetTransportProvider(filter.ChannelName, out transportProvider))
                    throw new DistributedTaskChannelNotFoundException(filter.ChannelName);

                // Unlike the other operations, a transport failure here does not throw. It is
                // logged as an "InnerFault" entry and returned inside the result. Success gives
                // (infos, null) and failure gives (null, exception), so callers must check the
                // result's error.
                try
                {
                    DistributedTaskInfo[] infos = transportProvider.GetInfos(filter);
                    return new DistributedTaskServiceTaskInfosResult(infos, null);
                }
                catch(Exception ex)
                {
                    IProfilingEntry innerFaultEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error,
                                                                                                  2,
                                                                                                  Profiling.MadeMessageType("Core-DistributedTasks",
                                                                                                                            new[] { "ClientGetInfos",  "InnerFault" }),
                                                                                                  default(int));
                    ProfilingEntryHelper.AddMonitoringItem(innerFaultEntry, "Exception", ex);
                    ProfilingEntryHelper.SetMessage(innerFaultEntry, "Ошибка при получении результата");
                    // The inner fault entry is written right away; the main entry keeps its
                    // Information type in this case, because the outer catch does not run.
                    instrumentationService.Write(innerFaultEntry);

                    return new DistributedTaskServiceTaskInfosResult(null, ex);
                }
            }
            catch (Exception unHandledException)
            {
                // Reached only for failures outside the inner try, such as a missing channel;
                // those are logged and rethrown, not returned.
                entry.ChangeEventType(TraceEventType.Error);
                ProfilingEntryHelper.AddMonitoringItem(entry, "Exception", unHandledException);

                IProfilingEntry faultEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error,
                                                                                         2,
                                                                                         Profiling.MadeMessageType("Core-DistributedTasks",
                                                                                                                   new[] { "ClientGetInfos",  "Fault" }),
                                                                                         default(int));
                ProfilingEntryHelper.AddMonitoringItem(faultEntry, "Exception", unHandledException);
                ProfilingEntryHelper.SetMessage(faultEntry, "Ошибка при получении результата");
                instrumentationService.Write(faultEntry);

                throw;
            }
            finally
            {
                // Written once on every path: success, a fault returned in the result, or a
                // rethrown exception.
                instrumentationService.Write(entry);
            }
        }

        /// <summary>
        /// Асинхронное получение результата задачи.
        /// </summary>
        /// <remarks>Документация находится в интерфейсе <see cref="IDistributedTaskService.GetAsync"/>.</remarks>
        public AsyncDtsResultInfo<DistributedTaskInfo[]> GetInfosAsync(IServiceProvider serviceProvider, DistributedTaskInfoFilter filter)
        {
            throw new NotImplementedException("Текущая версия не поддерживает ассинхронную работу.");
        }
        #endregion
    }
}
