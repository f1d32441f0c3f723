/*
 * Resolves a shared storage by name, fetching the storage list from a remote service when the name
 * is not yet known. GetSharedStorage checks a name-to-code map first. On a miss it calls
 * RefreshStorages, which picks a service node round-robin through TryGetServiceUri, requests its
 * storages list and fills both the map and a code-to-storage cache. Both caches are concurrent
 * dictionaries that are only ever added to, so entries stay for the service's lifetime once
 * loaded. Each refresh records its steps on a profiling entry, and routine outcomes are written
 * under a ten-second throttle.
 */
using LorreNor.GenericHost;
using LorreNor.GenericPlatform;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using LorreNor.SharedStorage;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace LorreNor.GenericPlatform.PersistentStorage
{
    internal sealed class SharedStorageService : ISharedStorageService
    {
        private const string InstrumentationMessageTypePrefix = "Rc-SharedStorage-SharedStorageService";
        
        private readonly IReadOnlyServiceCollection services;
        private readonly IInstrumentationService instrumentationService;

        /// <summary>
        /// Storage objects keyed by code with ordinal comparison, so codes that differ only in case
        /// are separate keys.
        /// </summary>
        private readonly ConcurrentDictionary<string, ISharedStorage> sharedStorages = new ConcurrentDictionary<string, ISharedStorage>(StringComparer.Ordinal);
        
        /// <summary>
        /// Maps a storage name to its code; names also compare ordinally.
        /// </summary>
        private readonly ConcurrentDictionary<string, string> storageCodeMap = new ConcurrentDictionary<string, string>(StringComparer.Ordinal);

        /// <summary>
        /// Measures the time since RefreshStorages last wrote a profiling entry, and drives the
        /// ten-second throttle.
        /// </summary>
        private readonly Stopwatch lastDiagnosticTime = Stopwatch.StartNew();

        public SharedStorageService(IReadOnlyServiceCollection services)
        {
            this.services = services;
            this.instrumentationService = services.Get<IInstrumentationService>();
        }

        /// <summary>
        /// Shared by all instances as a round-robin counter; it is changed only through
        /// Interlocked, so concurrent callers each get a distinct value.
        /// </summary>
        private static int invokerIndex = 0;
        
        private static bool TryGetServiceUri(IProfilingEntry pe, out string uri)
        {
            var invokers = GenericWebServiceCatalog.GetServiceInvokers("shasto").ToArray();
            int count = invokers.Length;

            if (count == 0)
            {
                ProfilingEntryHelper.SetMessage(
                    pe,
                    "В каталоге сервисов не найдены узлы АХБД",
                    TraceEventType.Warning);

                uri = null;
                return false;
            }

            // With three invokers, successive counter values 1, 2, 3, 4 give indexes 1, 2, 0, 1,
            // spreading calls across nodes.
            int index = Math.Abs(Interlocked.Increment(ref invokerIndex)) % count;
            var invoker = invokers[index];
            
            if (invoker == null)
            {
                ProfilingEntryHelper.SetMessage(
                    pe,
                    "Ошибка выбора узла АХБД из каталога сервисов",
                    TraceEventType.Warning);

                uri = null;
                return false;
            }

            uri = invoker.Uri.AbsoluteUri;
            // A trailing slash is added when missing, so appending the relative path storages
            // yields base/storages instead of gluing it onto the last segment.
            if (uri[uri.Length - 1] != '/')
            {
                uri = uri + '/';
            }

            return true;
        }

        private IProfilingEntry CreateProfilingEntry(TraceEventType traceEventType = TraceEventType.Information, InstrumentationLevel level = InstrumentationLevel.Normal, [System.Runtime.CompilerServices.CallerMemberName] string eventName = "", string eventPart = null)
        {
            // The prefix is joined with the caller's member name, then the optional part, then
            // -Error for error entries; a call from RefreshStorages gives
            // Rc-SharedStorage-SharedStorageService-RefreshStorages.
            var messageType = InstrumentationMessageTypePrefix + '-' + eventName;

            if (!string.IsNullOrWhiteSpace(eventPart))
            {
                messageType = messageType + '-' + eventPart;
            }

            if (traceEventType == TraceEventType.Error)
            {
                messageType = messageType + "-Error";
            }

            return instrumentationService.CreateProfilingEntry(
                traceEventType,
                (int)level,
                messageType,
                99);
        }

        private void RefreshStorages()
        {
            var pe = CreateProfilingEntry(TraceEventType.Information, InstrumentationLevel.Normal);
            try
            {
                if (!TryGetServiceUri(pe, out var serviceUri))
                {
                    return;
                }

                // Allows up to ten attempts, but only a thrown exception causes another try; a
                // response that arrives unsuccessful ends the refresh at once without an error
                // message.
                const int maxIteration = 10;
                int iteration = maxIteration;
                Exception exception;
                do
                {
                    try
                    {
                        var storagesUri = serviceUri + "storages";

                        ProfilingEntryHelper.AddMonitoringItem(pe, "Url", storagesUri);

                        var restRequest = HttpRestRequest.Create(storagesUri);
                        var response = restRequest.Execute<SharedStorageInfo[]>();

                        ProfilingEntryHelper.AddMonitoringItem(pe, "response", response);

                        if (!response.IsSuccessful)
                        {
                            return;
                        }

                        var storages = response.ResponseObject;
                        foreach (var storageInfo in storages)
                        {
                            // TryAdd keeps any existing storage and code, so a refresh never
                            // replaces what is already cached; a name that maps to a new code
                            // after the first load keeps its old code.
                            sharedStorages.TryAdd(storageInfo.Code, new SharedStorage(storageInfo.Code, services));
                            storageCodeMap.TryAdd(storageInfo.Name, storageInfo.Code);
                            ProfilingEntryHelper.AddMonitoringItem(pe, "storage", storageInfo);
                        }

                        return;
                    }
                    catch (Exception exp)
                    {
                        // A short busy wait on the current thread between attempts, not a sleep.
                        Thread.SpinWait(100);

                        iteration--;
                        exception = exp;
                    }
                }
                while (iteration > 0);

                // Reached only after every attempt threw; the last exception is recorded and the
                // entry is marked as an error.
                ProfilingEntryHelper.AddMonitoringItem(pe, "Exception", exception);
                ProfilingEntryHelper.SetMessage(
                    pe,
                    "Ошибка получения конфигурации хранилищ АХБД",
                    TraceEventType.Error);
            }
            finally
            {
                // Entries that are not Information, or that pass SuitLevelConditions, are written
                // at once; other information entries are written only if more than ten seconds
                // have passed since the last write, and every write restarts the timer.
                if (!(pe.EventType == TraceEventType.Information && !ProfilingEntryHelper.SuitLevelConditions(pe, 10, 0))
                    || lastDiagnosticTime.Elapsed > TimeSpan.FromSeconds(10))
                {
                    lastDiagnosticTime.Restart();
                    instrumentationService.Write(pe);
                }
            }
        }

        /// <inheritdoc/>
        public ISharedStorage GetSharedStorage(string name)
        {
            // Blank names are rejected before any lookup or network call.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("Value cannot be null or whitespace.", nameof(name));
            }

            if (storageCodeMap.TryGetValue(name, out var alias))
            {
                // GetOrAdd creates the storage when the map knows the code but the cache does not
                // yet hold it.
                return sharedStorages.GetOrAdd(alias, x => new SharedStorage(x, services));
            }

            // Every unknown name triggers a remote refresh, so repeated lookups of a missing name
            // each go to the network.
            RefreshStorages();

            if (storageCodeMap.TryGetValue(name, out alias))
            {
                return sharedStorages.GetOrAdd(alias, x => new SharedStorage(x, services));
            }

            // Reached when the name is still unknown after the refresh, which also covers a
            // refresh that failed or found no service node.
            throw new SharedStorageUnavailableException("Хранилище с именем [" + name + "] не зарегистрировано");
        }
    }
}
