/*
 * Collects named statistics counters on a background thread and publishes them, together with
 * monitoring commands, through a web service. Callers register statistics objects and command
 * executors in case-insensitive dictionaries, and each first registration under a name also
 * appends a definition to a versioned host metadata list. InitializeHost supplies the
 * configuration and starts the thread. At each configured minimum interval the thread asks every
 * statistics object to swap out and write its counters, retries counters that are not ready, and
 * finally forces them out. The nested publishing service reads the same dictionaries and metadata
 * to answer snapshot, metadata and command requests, and Dispose signals the thread and waits for
 * it to end.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading;
using LorreNor.Configuration;
using LorreNor.GenericPlatform.Automation;
using LorreNor.GenericPlatform.GenericServiceModel;
using LorreNor.Instrumentation;
using LorreNor.LifetimeMonitoring;
using LorreNor.RealtimeMonitoring;
using LorreNor.Shared;
using Newtonsoft.Json;
using LorreNor.Shared.Threading.Tasks;
using UniversalPlatform.Profiling;

namespace LorreNor.Instrumentation
{
    internal sealed class StatisticCountersService : IDisposable
    {
        /// <summary>
        /// Creates the worker thread without starting it; InitializeHost starts it once a
        /// configuration source is available.
        /// </summary>
        public StatisticCountersService(IInstrumentationService instrumentationService)
        {
            this.instrumentationService = instrumentationService;
            this.countersService = CounterEventService.Instance;

            var appSettings = System.Configuration.ConfigurationManager.AppSettings;
            string optionValue = appSettings["EnableCollectCounters"];
            // A missing or unparsable setting leaves collection enabled: "false" turns it off,
            // while an absent key or a value such as "no" falls back to true.
            if (!bool.TryParse(optionValue, out bool enableCollectCounters))
            {
                enableCollectCounters = true;
            }
            this.countersService.SetEnableCollectCounters(enableCollectCounters);

            this.closeRequest = new ManualResetEvent(false);
            // A background thread does not keep the process alive, so an undisposed service cannot
            // block shutdown.
            this.processRegisteredStatisticsThread = new Thread(this.ProcessRegisteredStatistics)
            {
                Name = nameof(StatisticCountersService) + "." + nameof(ProcessRegisteredStatistics),
                IsBackground = true
            };
        }

        /// <summary>
        /// Returns a new list holding only the pairs whose writer declined to write. An empty input
        /// gives an empty list, and with forceWrite set the Statistics writer always writes, so
        /// nothing comes back.
        /// </summary>
        private static List<(IStatisticsWriter, StatisticsCounters)> WritePostponed(List<(IStatisticsWriter, StatisticsCounters)> postponed, bool forceWrite)
        {
            var postponedRemaining = new List<(IStatisticsWriter, StatisticsCounters)>();
            foreach (var item in postponed)
            {
                if (!item.Item1.PostponedWrite(item.Item2, forceWrite))
                {
                    postponedRemaining.Add(item);
                }
            }

            return postponedRemaining;
        }

        public void Dispose()
        {
            // Setting the event wakes the worker out of both its interval wait and its 100 ms
            // retry wait, and the worker then returns.
            this.closeRequest.Set();
            try
            {
                // Joins in 100 ms steps until the thread ends. A thread that was never started is
                // not alive, so the loop exits at once, and any exception from joining is
                // swallowed so that the event is still disposed.
                while (this.processRegisteredStatisticsThread.IsAlive && !this.processRegisteredStatisticsThread.Join(100))
                {
                }
            }
            catch
            {
            }
            this.closeRequest.Dispose();
        }

        /// <summary>
        /// Registers statistics under a name, compared without regard to case, and returns the
        /// instance callers should update. A second call with the same name returns the first
        /// instance. The cast then throws an InvalidCastException if that instance was created for
        /// a different TCounters type.
        /// </summary>
        internal IStatistics<TCounters> RegisterStatistics<TCounters>(string name, Func<TCounters> countersFactory, TimeSpan writeInterval)
            where TCounters : StatisticsCounters, new()
        {
            // The candidate is built before the lookup, so a losing concurrent or repeated
            // registration still constructs one object that is then discarded.
            var statistics = new Statistics<TCounters>(name, "Core-Statistics-" + name, countersFactory, this.instrumentationService, this.countersService, writeInterval);
            var register = this.registeredStatistics.GetOrAdd(name, statistics);
            if (register != statistics)
            {
                return (IStatistics<TCounters>)register;
            }

            // Only the registration that actually inserted reaches this point, so each name adds
            // exactly one counter definition and raises the metadata version once.
            var definition = new CounterDefinition()
            {
                Name = name,
                Metadata = register.GetMetadata()
            };
            this.hostMetadata.AppendCounter(definition);
            return (IStatistics<TCounters>)register;
        }

        /// <summary>
        /// Ignores a null executor. The first executor registered under a name, compared without
        /// regard to case, wins, and later ones with the same name are silently dropped and add no
        /// metadata.
        /// </summary>
        internal void RegisterMonitoringCommand(IServiceProvider serviceProvider, IMonitoringCommandExecutor executor)
        {
            if (executor == null)
            {
                return;
            }

            var register = this.registeredCommands.GetOrAdd(executor.Name, executor);
            if (register != executor)
            {
                return;
            }

            // Name, Description and IsActive are copied at registration time, so later changes on
            // the executor do not appear in the published metadata.
            var definition = new CommandDefinition()
            {
                Name = register.Name,
                Description = register.Description,
                IsActive = register.IsActive
            };
            this.hostMetadata.AppendCommand(definition);
        }

        /// <summary>
        /// The configuration must be stored before Start, because the worker reads it immediately.
        /// A second call throws from Thread.Start, because a thread can be started only once.
        /// </summary>
        internal void InitializeHost(IConfigurationDataService newConfigurationDataService)
        {
            this.configurationDataService = newConfigurationDataService;

            this.processRegisteredStatisticsThread.Start();
        }

        /// <summary>
        /// Worker loop. For example, with a minimum interval of 10 s it waits 10 s, writes every
        /// due statistics object, retries the unready ones for up to another 10 s, forces out the
        /// rest and then waits again. It exits as soon as closeRequest is set.
        /// </summary>
        private void ProcessRegisteredStatistics()
        {
            var lifetimeMonitoringDynamicConfiguration = LifetimeMonitoringDynamicConfiguration.ReadOptions(this.configurationDataService);
            while (!this.closeRequest.WaitOne(lifetimeMonitoringDynamicConfiguration.WriteStatisticsMinInterval))
            {
                var postponed = new List<(IStatisticsWriter, StatisticsCounters)>();
                foreach (var item in this.registeredStatistics)
                {
                    var statistics = item.Value;
                    // Each statistics object is checked against its own write interval. A false
                    // result hands back counters that were already swapped out and must still be
                    // written.
                    if (!statistics.WriteStatistics(statistics.WriteInterval, out StatisticsCounters postponedCounters))
                    {
                        postponed.Add((statistics, postponedCounters));
                    }
                }
                var limit = Stopwatch.StartNew();
                // Retries are bounded by the same minimum interval so that a counter that never
                // becomes ready cannot stall the next cycle.
                while (postponed.Count > 0 && limit.Elapsed < lifetimeMonitoringDynamicConfiguration.WriteStatisticsMinInterval)
                {
                    postponed = StatisticCountersService.WritePostponed(postponed, forceWrite: false);
                    // A close request during retries returns without forcing the remaining
                    // counters out, so they are not written.
                    if (this.closeRequest.WaitOne(100))
                    {
                        return;
                    }
                }
                if (postponed.Count > 0)
                {
                    // Once the time limit is reached the leftovers are written even though they
                    // are not ready; the returned list is empty and discarded.
                    _ = StatisticCountersService.WritePostponed(postponed, forceWrite: true);
                }

                // Options are re-read after every cycle, so a changed interval takes effect from
                // the next wait.
                lifetimeMonitoringDynamicConfiguration = LifetimeMonitoringDynamicConfiguration.ReadOptions(this.configurationDataService);
            }
        }

        private readonly IInstrumentationService instrumentationService;
        private readonly ICounterEventService countersService;
        private readonly Thread processRegisteredStatisticsThread;
        private readonly ManualResetEvent closeRequest;
        /// <summary>
        /// Both dictionaries are also read directly by the nested publishing service, and name
        /// lookups there are case-insensitive as well.
        /// </summary>
        private readonly ConcurrentDictionary<string, IStatisticsWriter> registeredStatistics = new ConcurrentDictionary<string, IStatisticsWriter>(StringComparer.OrdinalIgnoreCase);
        private readonly ConcurrentDictionary<string, IMonitoringCommandExecutor> registeredCommands = new ConcurrentDictionary<string, IMonitoringCommandExecutor>(StringComparer.OrdinalIgnoreCase);
        private readonly HostMetadataWrapper hostMetadata = new HostMetadataWrapper();
        /// <summary>
        /// Volatile because it is written on the caller's thread in InitializeHost and read on the
        /// worker thread.
        /// </summary>
        private volatile IConfigurationDataService configurationDataService;

        /// <summary>
        /// Keeps the counter and command definitions in a list that only grows, with a version that
        /// rises by one for each append, so clients can ask only for changes newer than the version
        /// they already hold.
        /// </summary>
        private sealed class HostMetadataWrapper
        {
            public void AppendCounter(CounterDefinition counterDefinition)
            {
                lock (this.syncObj)
                {
                    this.counters.Add(counterDefinition);
                    ++this.version;
                }
            }

            public void AppendCommand(CommandDefinition commandDefinition)
            {
                lock (this.syncObj)
                {
                    this.commands.Add(commandDefinition);
                    ++this.version;
                }
            }

            /// <summary>
            /// Returns false while nothing has been appended since currentVersion. For example, a
            /// client holding 3 after two more registrations receives copies of both lists with
            /// Version 5, and an empty wrapper, with version 0, returns false for any non-negative
            /// currentVersion.
            /// </summary>
            public bool TryGetHostMetadata(long currentVersion, out HostMetadata metadata)
            {
                lock (this.syncObj)
                {
                    // Read under the lock, so the version always matches the snapshot below.
                    if (this.version <= currentVersion)
                    {
                        metadata = null;
                        return false;
                    }

                    metadata = new HostMetadata()
                    {
                        Counters = counters.ToArray(),
                        Commands = commands.ToArray(),
                        Version = this.version
                    };
                    return true;
                }
            }

            private readonly object syncObj = new object();
            private readonly List<CounterDefinition> counters = new List<CounterDefinition>();
            private readonly List<CommandDefinition> commands = new List<CommandDefinition>();
            private long version;
        }

        /// <summary>
        /// One shared instance serves concurrent calls, so every member reads only thread-safe or
        /// immutable state from the outer service.
        /// </summary>
        [GenericWebService]
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
        internal sealed class LifetimeMonitoringPublishingService : ILifetimeMonitoringPublishingService
        {
            /// <summary>
            /// Shared by every concurrent command execution; self-referencing loops in command
            /// results are skipped instead of failing serialization.
            /// </summary>
            private static readonly JsonSerializer JsonSerializer = Newtonsoft.Json.JsonSerializer.Create(new JsonSerializerSettings()
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            });
            private readonly IInstrumentationService instrumentationService;
            private readonly StatisticCountersService statisticCountersService;

            public LifetimeMonitoringPublishingService(ILifetimeMonitoringService lifetimeMonitoringService, IInstrumentationService instrumentationService)
            {
                this.instrumentationService = instrumentationService;
                this.statisticCountersService = lifetimeMonitoringService.StatisticCountersService;
            }

            /// <summary>
            /// The version here is a Unix time in seconds. Only statistics whose last written
            /// snapshot ends at or after it are returned, and null is returned when none qualify.
            /// The reply's Version is the current time, which the client can send back next time.
            /// </summary>
            public StatisticsSnapshot GetServices(long version)
            {
                var result = new List<CounterSnapshot>();
                var currentVersion = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                foreach (var item in this.statisticCountersService.registeredStatistics)
                {
                    var statistics = item.Value;
                    var counters = statistics.GetLastWrittenSnapshot();
                    // For example, with version 1000, a snapshot whose end time converts to 999 is
                    // left out and one ending at 1000 is included.
                    if (counters.EndTimeUtc.ToUnixTimeSeconds() >= version)
                    {
                        result.Add(new CounterSnapshot()
                        {
                            Name = item.Key,
                            Statistics = counters,
                        });
                    }
                }

                if (result.Count == 0)
                {
                    return null;
                }

                return new StatisticsSnapshot()
                {
                    Version = currentVersion,
                    Services = result.ToArray()
                };
            }

            /// <summary>
            /// Looks up the name without regard to case. It returns the last written counters only
            /// if their Version is greater than the caller's, returns null when the caller is
            /// already up to date, and answers HTTP 404 for an unknown name.
            /// </summary>
            public StatisticsCounters GetServiceCounters(string serviceName, long version)
            {
                if (this.statisticCountersService.registeredStatistics.TryGetValue(serviceName, out IStatisticsWriter statisticCountersInterface))
                {
                    var counters = statisticCountersInterface.GetLastWrittenSnapshot();
                    if (counters.Version > version)
                    {
                        return counters;
                    }
                    else
                    {
                        return null;
                    }
                }

                throw new WebFaultException(System.Net.HttpStatusCode.NotFound);
            }

            /// <summary>
            /// Runs on a pool callback and streams the command's results as a JSON array into the
            /// response stream. Any other state type is ignored.
            /// </summary>
            private void ExecuteCommandCallback(object state)
            {
                if (!(state is CommandExecutionContext context))
                {
                    return;
                }

                // This entry is always written in the finally block, whether or not the command
                // succeeds.
                var entry = this.instrumentationService.CreateProfilingEntry(TraceEventType.Information, 4, "Core-Statistics-ExecuteCommand");
                ProfilingEntryHelper.SetMessage(entry, "Исполнение команды мониторинга");
                ProfilingEntryHelper.AddMonitoringItem(entry, "Command", context.Command.Name);
                ProfilingEntryHelper.AddMonitoringItem(entry, "Arguments", context.Arguments);
                try
                {
                    using (var streamWriter = new StreamWriter(context.ResponseStream))
                    using (var jsonTextWrite = new JsonTextWriter(streamWriter))
                    {
                        jsonTextWrite.WriteStartArray();
                        var index = 0;
                        foreach (var item in context.Command.Execute(context.Arguments))
                        {
                            JsonSerializer.Serialize(jsonTextWrite, item);
                            // Flushing after every item pushes each result into the response
                            // stream as soon as it is produced, instead of only at the end.
                            jsonTextWrite.Flush();
                            // Only the first 500 results, labelled "[0]" to "[499]", are copied
                            // into the profiling entry, which keeps large outputs from growing it
                            // without limit; all results are still written to the stream.
                            if (index < 500)
                            {
                                ProfilingEntryHelper.AddMonitoringItem(entry, string.Concat("[", index, "]"), item);
                            }
                            ++index;
                        }
                        jsonTextWrite.WriteEndArray();
                        jsonTextWrite.Flush();
                    }
                }
                catch (Exception exception)
                {
                    // A separate error entry is written for the failure, and the main entry is
                    // still written afterwards.
                    var errorEntry = this.instrumentationService.CreateProfilingEntry(TraceEventType.Error, 2, "Core-Statistics-ExecuteCommand-Error");
                    ProfilingEntryHelper.SetMessage(errorEntry, "Ошибка исполнения команды мониторинга");
                    ProfilingEntryHelper.AddMonitoringItem(errorEntry, "Command", context.Command.Name);
                    ProfilingEntryHelper.AddMonitoringItem(errorEntry, "Arguments", context.Arguments);
                    ProfilingEntryHelper.AddMonitoringItem(errorEntry, "Exception", exception);
                    this.instrumentationService.Write(errorEntry);
                }
                finally
                {
                    // Disposes the response stream on both success and failure.
                    context.ResponseStream.SafeTryDispose();
                    this.instrumentationService.Write(entry);
                }
            }

            /// <summary>
            /// Returns the stream before the command has run. The command fills the stream on a
            /// pool callback, and an unknown command name answers HTTP 404 before any work is
            /// scheduled.
            /// </summary>
            public Stream ExecuteCommand(string commandName, Dictionary<string, string> arguments)
            {
                if (!this.statisticCountersService.registeredCommands.TryGetValue(commandName, out IMonitoringCommandExecutor commandResult))
                {
                    throw new WebFaultException(System.Net.HttpStatusCode.NotFound);
                }
                var responseStream = new ReadWriteStream();
                var executionContext = new CommandExecutionContext(commandResult, arguments, responseStream);
                TaskPool.ScheduleCallback(ExecuteCommandCallback, executionContext);
                return responseStream;
            }

            /// <summary>
            /// Returns null when the metadata has not changed since the caller's version; otherwise
            /// it returns a full snapshot carrying the new version.
            /// </summary>
            HostMetadata ILifetimeMonitoringPublishingService.GetMetadata(long version)
            {
                if (!this.statisticCountersService.hostMetadata.TryGetHostMetadata(version, out HostMetadata hostMetadata))
                {
                    return null;
                }

                return hostMetadata;
            }

            /// <summary>
            /// Bundles the command, its arguments and the output stream into the single state
            /// object the pool callback accepts.
            /// </summary>
            private sealed class CommandExecutionContext
            {
                public CommandExecutionContext(IMonitoringCommandExecutor command, Dictionary<string, string> arguments, ReadWriteStream responseStream)
                {
                    this.Command = command;
                    this.Arguments = arguments;
                    this.ResponseStream = responseStream;
                }

                public IMonitoringCommandExecutor Command { get; }

                public Dictionary<string, string> Arguments { get; }

                public ReadWriteStream ResponseStream { get; }
            }
        }

        /// <summary>
        /// Holds a live counters object that producers update and a last-written object that the
        /// publishing service reads. On each write the live object is swapped for a fresh one,
        /// merged with the previous counters if mergeable, logged and pushed to the counter
        /// service.
        /// </summary>
        private sealed class Statistics<TCounters> : IStatisticsWriter, IStatistics<TCounters>
            where TCounters : StatisticsCounters, new()
        {
            /// <summary>
            /// Computed once for each closed TCounters type and shared by every instance with that
            /// type.
            /// </summary>
            private static readonly StatisticsMetadata Metadata = CreateMetadata();
            private readonly ISnapshotCounters countersController;
            private readonly string description;
            private readonly IInstrumentationService instrumentationService;
            private readonly TimeSpan defaultWriteInterval;
            private readonly Func<TCounters> countersFactory;
            private DateTime lastWriteTime;
            private TCounters counters;
            private TCounters previousCounters;
            /// <summary>
            /// Write request flag: 1 when RequestWrite asked for an early write, otherwise 0.
            /// </summary>
            private int writeRequest;

            public Statistics(string name, string description, Func<TCounters> countersFactory, IInstrumentationService instrumentationService, ICounterEventService countersService, TimeSpan defaultWriteInterval)
            {
                this.description = description;
                this.instrumentationService = instrumentationService;
                this.defaultWriteInterval = defaultWriteInterval;
                // The new() constraint guarantees that the fallback can create TCounters with its
                // public parameterless constructor.
                this.countersFactory = countersFactory ?? (() => (TCounters)Activator.CreateInstance(typeof(TCounters)));
                // The last-written counters start as a fresh object, so GetLastWrittenSnapshot has
                // something to return before the first write.
                this.previousCounters = this.countersFactory();
                this.counters = this.countersFactory();
                this.lastWriteTime = DateTime.UtcNow;
                // A null name registers the snapshot counters as "statistics".
                this.countersController = countersService.CreateSnapshotCounters(ProfilingLabels<TCounters>.Set(null, null), name ?? "statistics");
            }

            TCounters IStatistics<TCounters>.Counters => this.counters;

            TimeSpan IStatisticsWriter.WriteInterval => this.defaultWriteInterval;

            public StatisticsCounters GetLastWrittenSnapshot()
            {
                return this.previousCounters;
            }

            public StatisticsMetadata GetMetadata()
            {
                return Metadata;
            }

            /// <summary>
            /// Builds counter metadata by reflection from the fields and properties of TCounters,
            /// honouring the snapshot, metadata and ignore attributes. It returns null if
            /// reflection throws.
            /// </summary>
            private static StatisticsMetadata CreateMetadata()
            {
                try
                {
                    var type = typeof(TCounters);
                    string declaredDisplayName = type.GetCustomAttribute<RealtimeMonitoringMetadataAttribute>()?.DisplayName;

                    var counters = new List<CounterMetadata>();
                    var snapshotAttribute = type.GetCustomAttribute<RealtimeMonitoringSnapshotAttribute>();
                    // Without a snapshot attribute the field flags are BindingFlags.Default, which
                    // makes GetFields return no fields, so by default only properties are
                    // described.
                    var fieldFlags = snapshotAttribute?.FieldFlags ?? BindingFlags.Default;
                    var propFlags = snapshotAttribute?.PropertyFlags ?? BindingFlags.Instance | BindingFlags.Public;

                    var fields = type.GetFields(fieldFlags);
                    foreach (var field in fields)
                    {
                        var ignoreAttribute = field.GetCustomAttribute<RealtimeMonitoringIgnoreAttribute>();
                        if (ignoreAttribute != null)
                        {
                            continue;
                        }

                        RealtimeMonitoringMetadataAttribute fieldMetadata = field.GetCustomAttribute<RealtimeMonitoringMetadataAttribute>();
                        counters.Add(new CounterMetadata()
                        {
                            TypeName = field.FieldType.FullName,
                            Name = field.Name,
                            DisplayName = fieldMetadata?.DisplayName,
                            Description = fieldMetadata?.Description,
                            Format = fieldMetadata?.Format
                        });
                    }

                    var props = type.GetProperties(propFlags);
                    foreach(var prop in props)
                    {
                        var ignoreAttribute = prop.GetCustomAttribute<RealtimeMonitoringIgnoreAttribute>();
                        if (ignoreAttribute != null)
                        {
                            continue;
                        }

                        // Skips properties that have no public getter and indexers, which need
                        // arguments.
                        var getter = prop.GetGetMethod();
                        if (getter == null || getter.GetParameters().Length > 0)
                        {
                            continue;
                        }

                        RealtimeMonitoringMetadataAttribute propMetadata = prop.GetCustomAttribute<RealtimeMonitoringMetadataAttribute>();
                        counters.Add(new CounterMetadata()
                        {
                            TypeName = prop.PropertyType.FullName,
                            Name = prop.Name,
                            DisplayName = propMetadata?.DisplayName,
                            Description = propMetadata?.Description,
                            Format = propMetadata?.Format
                        });
                    }

                    return new StatisticsMetadata()
                    {
                        DisplayName = declaredDisplayName,
                        Counters = counters.ToArray()
                    };
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// Starts from an empty label set for TType and copies each key and value into it;
            /// later duplicate keys go through Set in order.
            /// </summary>
            internal static ProfilingLabels CreateLabels<TType>(IEnumerable<KeyValuePair<string, string>> labels)
            {
                var clone = ProfilingLabels<TType>.Set(null, null);
                foreach (var label in labels)
                {
                    clone.Set(label.Key, label.Value);
                }
                return clone;
            }
    
            /// <summary>
            /// Called from the worker thread through WriteStatistics or PostponedWrite. It turns
            /// the swapped-out counters into the published snapshot and logs them.
            /// </summary>
            private void WriteCounters(DateTime writeTime, TCounters currentCounters)
            {
                // Merging first lets mergeable counters combine with the previous snapshot before
                // they replace it.
                if (currentCounters is IMergeStatisticsCounters<TCounters> mergeableCounters)
                {
                    mergeableCounters.Merge(this.previousCounters);
                }

                currentCounters.PrepareInternal();
                // From here the publishing service returns these counters as the last written
                // snapshot.
                this.previousCounters = currentCounters;

                // The interval is measured from the previous write. For example, a write 30 s
                // after the last one logs 30 as the interval in seconds.
                var interval = writeTime - this.lastWriteTime;
                this.lastWriteTime = writeTime;

                var entry = this.instrumentationService.CreateProfilingEntry(currentCounters.EventType, 2, this.description);
                ProfilingEntryHelper.SetMessage(entry, "Статистика");
                ProfilingEntryHelper.AddMonitoringItem(entry, "Statistics Interval (sec)", interval.TotalSeconds);
                SnapshotProducer.TrySnapshotValue(out IRealtimeMonitoringNamedItem realtimeMonitoringItem, typeof(TCounters).Name, currentCounters, 2, 4);
                entry.Add(realtimeMonitoringItem);
                this.instrumentationService.Write(entry);
                // Metrics are pushed to the counter service only when the snapshot item can
                // enumerate counters.
                if (realtimeMonitoringItem is IProfilingCounterWriter counterWriter)
                {
                    this.countersController.Snapshot(s =>
                    {
                        foreach (var metric in counterWriter.GetCounters())
                        {
                            var metricName = metric.Name;
                            s.Set(metricName, StatisticCountersService.Statistics<TCounters>.CreateLabels<TCounters>(metric.Labels), metric.Value, metric.Timestamp);
                        }
                    });
                }
            }

            /// <summary>
            /// Makes the next worker cycle write these statistics even if their interval has not
            /// yet elapsed.
            /// </summary>
            void IStatistics<TCounters>.RequestWrite()
            {
                Interlocked.Exchange(ref this.writeRequest, 1);
            }

            /// <summary>
            /// Writes counters that were handed back earlier by WriteStatistics. Without forceWrite
            /// it declines, returning false, until they report ready; with forceWrite it writes
            /// them regardless.
            /// </summary>
            bool IStatisticsWriter.PostponedWrite(StatisticsCounters currentCounters, bool forceWrite)
            {
                if (!forceWrite && !currentCounters.ReadyToWrite())
                {
                    return false;
                }

                this.WriteCounters(DateTime.UtcNow, (TCounters)currentCounters);
                return true;
            }

            /// <summary>
            /// Returns true when nothing was due or the counters were written. It returns false
            /// with the swapped-out counters in postponedCounters when they are not ready.
            /// </summary>
            bool IStatisticsWriter.WriteStatistics(TimeSpan writeInterval, out StatisticsCounters postponedCounters)
            {
                postponedCounters = null;

                DateTime now = DateTime.UtcNow;
                // Skips when the interval has not elapsed and no write was requested. For example,
                // with a 60 s interval and the last write 30 s ago it returns true unless
                // RequestWrite set the flag. When CompareExchange is evaluated, it tests and
                // clears the flag in one step.
                if (this.lastWriteTime + writeInterval > now && Interlocked.CompareExchange(ref this.writeRequest, 0, 1) == 0)
                {
                    return true;
                }

                // The atomic swap lets producers carry on into a fresh object while the old one is
                // written, so no update lands in counters that are already being written.
                TCounters currentCounters = Interlocked.Exchange(ref this.counters, this.countersFactory());
                if (!currentCounters.ReadyToWrite())
                {
                    // Counters that are not ready are handed back rather than dropped, and
                    // lastWriteTime stays unchanged.
                    postponedCounters = currentCounters;
                    return false;
                }

                this.WriteCounters(now, currentCounters);

                return true;
            }
        }

        /// <summary>
        /// Contract between the worker loop, the publishing service and each statistics object,
        /// independent of the counters type.
        /// </summary>
        private interface IStatisticsWriter
        {
            TimeSpan WriteInterval { get; }

            /// <summary>
            /// False means the counters were swapped out but not written, and postponedCounters
            /// must later be passed to PostponedWrite.
            /// </summary>
            bool WriteStatistics(TimeSpan writeInterval, out StatisticsCounters postponedCounters);

            bool PostponedWrite(StatisticsCounters currentCounters, bool forceWrite);

            StatisticsCounters GetLastWrittenSnapshot();

            StatisticsMetadata GetMetadata();
        }
    }
}
