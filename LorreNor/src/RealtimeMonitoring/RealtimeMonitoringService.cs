/*
 * Collects realtime monitoring messages in a fixed-capacity lock-free buffer and sends them in
 * batches to whichever output providers the application settings enable. A send thread drains the
 * buffer every 16 seconds, or sooner when an enqueue pulses it. A configuration thread rebuilds
 * the layered instrumentation configuration every few seconds. A host thread, started by
 * InitializeHost, registers the process with the monitoring servers and pulls newer configuration
 * when they report one. The threads share the configuration, level, version and host info through
 * volatile and Interlocked fields, and Close stops all three through one reset event.
 */
#pragma warning disable SA1108 // Block statements must not contain embedded comments
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Threading;
using LorreNor.Configuration;
using LorreNor.GenericHost;
using LorreNor.GenericPlatform;
using LorreNor.Instrumentation;
using LorreNor.LifetimeMonitoring;
using LorreNor.RealtimeMonitor.Settings;
using LorreNor.Shared;
using Newtonsoft.Json;
using UniversalPlatform.LogFormatter;

namespace LorreNor.RealtimeMonitoring
{
    /// <summary>
    /// Thread-shared state of this class is kept without one global lock. Reference fields are
    /// swapped with Interlocked.Exchange so each reader works on one consistent snapshot. Only the
    /// send path (sendQueue) and the wake-up signal (needSendPulsar) are guarded by monitors.
    /// Construction starts work at once, so an instance keeps its threads running until Close or
    /// Dispose is called.
    /// </summary>
    internal sealed class RealtimeMonitoringService
    {
        #region static
        /// <summary>
        /// Values stored in processorStatus. The send and configuration loops run only while it
        /// equals ProcessorStatusProcessing, so writing any other value makes them leave at their
        /// next check. The send loop writes ProcessorStatusWaitJoin when it exits, and Close and
        /// Dispose write the final values.
        /// </summary>
        private const int ProcessorStatusProcessing = 0;
        private const int ProcessorStatusWaitJoin = 2;
        private const int ProcessorStatusStopping = 1;
        private const int ProcessorStatusStopped = 3;
        private const int ProcessorStatusDisposed = 4;

        /// <summary>
        /// Process-wide profiling objects created once by the static constructor and shared by all
        /// instances. Keeping the log controller in a static field lets RegisterTraceEvent work
        /// without an instance.
        /// </summary>
        private static readonly IProfilingEventController RecordEventController;
        private static readonly IProfilingEventController HostEventController;
        private static readonly IProfilingLogController StaticProfilingLogController;

        /// <summary>
        /// Runs once, before the first use of the type. It starts the log infrastructure for the
        /// application's role, then registers the record, host-info and trace event controllers
        /// under the numbers 1, 2 and 3, which are passed as given. Because this is a static
        /// constructor, an exception here makes every later use of the type fail with
        /// TypeInitializationException.
        /// </summary>
        static RealtimeMonitoringService()
        {
            RecordEventController = ProfilingRecord.CreateEventController<ProfilingRecord>();
            HostEventController = HostInfoRecord.CreateEventController();

            // Запуск и инициализация DLS
            string roleName = TorrilioApplication.ApplicationInfo.RoleName;
            // A null or empty role name is not passed on; the parameterless Start is used instead.
            if (string.IsNullOrEmpty(roleName))
                LogInfrastructure.Start(); // первый параметр дефолтного имени роли отсутствует
            else
                LogInfrastructure.Start(roleName);
            IProfilingLogController profilingLogController = LogInfrastructure.InitializeProfiling();
            profilingLogController.RegisterEventController(RecordEventController, 1);
            profilingLogController.RegisterEventController(HostEventController, 2);
            profilingLogController.RegisterEventController(ProfilingTraceEvent.EventController, 3);
            // Assigned only after all three registrations, so the static field never holds a
            // half-prepared controller.
            StaticProfilingLogController = profilingLogController;
        }
        #endregion

        /// <summary>
        /// Shared stop signal. Close sets it, and a ThreadAbortException in a worker sets it too,
        /// so the other loops end as well. The loops test it with Wait(0) and use its timed Wait as
        /// an interruptible sleep.
        /// </summary>
        private readonly ManualResetEventSlim closeRequest;
        /// <summary>
        /// Filled once in the constructor and never changed afterwards, so the send thread and the
        /// RTM-Config command can enumerate it without a lock. Its order is the order in which
        /// SendBufferedQueue tries the providers.
        /// </summary>
        private readonly List<IRealtimeMonitoringProvider> providers;
        /// <summary>
        /// Monitor object used only as a wake-up signal. TryEnqueueItem pulses it after every
        /// accepted item, and the send thread waits on it for up to timeout. A pulse that arrives
        /// while the send thread is not waiting is not remembered, so such items wait for the next
        /// pulse or the 16-second timeout.
        /// </summary>
        private readonly object needSendPulsar = new object();
        private readonly Thread sendProcessingThread;
        private readonly Thread configProcessingThread;
        private readonly Thread hostMonitoringThread;
        /// <summary>
        /// Shared file configuration source, polled by the configuration thread on every pass.
        /// </summary>
        private readonly SharedFileConfigurationStorage sharedFileConfiguration;

        /// <summary>
        /// Producer side of the send pipeline. SendMessage writes here from any thread, and only
        /// SendBufferedQueue drains it, by swapping in a fresh buffer.
        /// </summary>
        private readonly MessageBuffer<IRealtimeMonitoringNamedItem> cycledQueue;
        /// <summary>
        /// Reused batch array with buffer capacity plus 100 slots (1100 for a capacity of 1000).
        /// Slot 0 may hold the pending host info, and the rest receive drained messages. It is also
        /// the lock object that keeps the send thread and Flush from sending at the same time.
        /// </summary>
        private readonly IRealtimeMonitoringNamedItem[] sendQueue;

        private readonly IInstrumentationService instrumentationService;
        private readonly IHostInfoService hostInfoService;
        /// <summary>
        /// Longest time, in milliseconds, that the send thread sleeps between batches when nothing
        /// pulses it.
        /// </summary>
        private readonly int timeout;
        private readonly IStatistics<RealtimeMonitoringServiceCounters> serviceStatistics;
        /// <summary>
        /// Settings directories computed by Initialize; ReceiveConfiguration writes the received
        /// base, role and host settings into them. A value is null when its marker directory could
        /// not be prepared, and the role directory is also null when the role name is empty.
        /// </summary>
        private readonly string mrcBaseSettingsDir;
        private readonly string mrcRoleSettingsDir;
        private readonly string mrcHostSettingsDir;
        private readonly string hostName;
        private readonly ConsolidationLogMonitoringProvider consolidationLogMonitoringProvider;

        /// <summary>
        /// Written by the configuration thread through ResolveCurrentInstrumentationLevel. Read by
        /// every producer deciding whether to build a message; it is volatile so producers see a
        /// new level without locking.
        /// </summary>
        private volatile int currentInstrumentationLevel;
        /// <summary>
        /// Null until InitializeHost supplies it. While it is null, ReceiveConfiguration returns at
        /// once and the host thread only polls.
        /// </summary>
        private IConfigurationDataService configurationDataService;
        private string lifetimeMonitoringUrl;
        private int reportHostCounter;
        /// <summary>
        /// Version of the last saved MRC configuration, held as a DateTime binary value (ReportHost
        /// compares versions through DateTime.FromBinary). Zero means nothing has been received
        /// yet, which makes the configuration thread keep asking the MRC servers.
        /// </summary>
        private long configurationVersion;
        /// <summary>
        /// Swapped by the configuration thread. Readers copy the reference once and work on that
        /// snapshot.
        /// </summary>
        private RealtimeMonitoringConfiguration currentConfiguration;
        /// <summary>
        /// Sequence number given to the next created message.
        /// </summary>
        private long orderId;
        /// <summary>
        /// Result of the last send pass: true when at least one provider connected. It starts true
        /// so messages are accepted before the first pass.
        /// </summary>
        private volatile bool isOnline;
        private volatile int processorStatus;
        /// <summary>
        /// UpdateHostInfo writes all three fields. The next batch takes rmLatestHostInfo and clears
        /// it; the next configuration pass does the same with configurationSourceHostInfo. Each
        /// update is therefore applied once by each of those consumers.
        /// </summary>
        private HostInfo latestHostInfo;
        private HostInfo configurationSourceHostInfo;
        private RealtimeMonitoringHostInfo rmLatestHostInfo;

        //
        // Логирование
        //
        private EventLog eventLog;

        /// <summary>
        /// The order of steps matters. Initialize registers the configuration sources before the
        /// first configuration is read, and the buffer and level exist before any thread starts.
        /// The status is set to processing before Start so the loops do not exit on their first
        /// check. The host thread is created here but only started by InitializeHost.
        /// </summary>
        internal RealtimeMonitoringService(
            IInstrumentationService instrumentationService,
            IStatisticsProvider statisticsProvider,
            IMonitoringCommandProvider monitoringCommandProvider,
            IHostInfoService hostInfoService)
        {
            this.instrumentationService = instrumentationService;
            this.hostInfoService = hostInfoService;
            // Counters are registered with a 30-second interval. The counters class's Merge method
            // builds running totals from the per-interval values.
            this.serviceStatistics = statisticsProvider.RegisterStatistics<RealtimeMonitoringServiceCounters>("RealtimeMonitoringService", TimeSpan.FromSeconds(30));
            this.closeRequest = new ManualResetEventSlim();
            this.hostName = ApplicationInfo.GetHostName();

            Initialize(out this.mrcRoleSettingsDir, out this.mrcBaseSettingsDir, out this.mrcHostSettingsDir);

            this.currentConfiguration = RealtimeMonitoringConfiguration.GetCurrentConfiguration();

            var appSettings = ConfigurationManager.AppSettings;
            var enableCapturingMonitor = appSettings["EnableCapturingMonitor"];
            var enableRealtimeMonitor = appSettings["EnableRealtimeMonitor"];
            var enableFileRealtimeMonitor = appSettings["EnableFileRealtimeMonitor"];
            var enableHttpMonitor = appSettings["EnableHttpMonitor"];
            var httpConsolidationLogUrl = appSettings["HttpConsolidationLogUrl"];
            this.providers = new List<IRealtimeMonitoringProvider>();
            // Each flag goes through bool.TryParse, so a missing or unparsable value (null, "1",
            // "yes") counts as false and its provider is not created; "True" or "false" in any
            // letter case parse. With no flag set the list is empty, every send pass finds no
            // online provider, and the service switches itself off.
            if (bool.TryParse(enableHttpMonitor, out var enableHttpMonitorInit) && enableHttpMonitorInit)
            {
                // Kept in its own field as well, because InitializeHost must later hand it the
                // configuration data service.
                this.consolidationLogMonitoringProvider = new ConsolidationLogMonitoringProvider(httpConsolidationLogUrl, this.hostInfoService);
                this.providers.Add(this.consolidationLogMonitoringProvider);
            }

            if (bool.TryParse(enableCapturingMonitor, out var enableCapturingMonitorInit) && enableCapturingMonitorInit)
                this.providers.Add(new NamedPipeRealtimeMonitoringProvider("LorreNor.CapturingMonitor"));
            if (bool.TryParse(enableRealtimeMonitor, out var enableRealtimeMonitorInit) && enableRealtimeMonitorInit)
                this.providers.Add(new NamedPipeRealtimeMonitoringProvider("LorreNor.RealtimeMonitor"));
            if (bool.TryParse(enableFileRealtimeMonitor, out var enableFileRealtimeMonitorInit) && enableFileRealtimeMonitorInit)
                this.providers.Add(new FileRealtimeMonitoringProvider("RealtimeMonitor"));

            this.orderId = 0;
            this.isOnline = true;
            // 16 * 1000 = 16000 ms.
            this.timeout = 16 * 1000;
            // Holds at most 1000 messages between two send passes. When it is full, TryEnqueue
            // fails and SendMessage may spin and retry.
            this.cycledQueue = new MessageBufferFast2<IRealtimeMonitoringNamedItem>(1000);
            this.sendQueue = new IRealtimeMonitoringNamedItem[this.cycledQueue.Capacity + 100];
            // Sets the starting level from the configuration just read. If the instrumentation
            // setting is absent, the level stays at the field default of 0.
            this.ResolveCurrentInstrumentationLevel();

            this.sharedFileConfiguration = new SharedFileConfigurationStorage(RealtimeMonitoringSharedFileConfiguration.GetConfigurationStorage(), ".xml");

            this.InitializeEventLogSource();

            // All three threads are background threads, so they do not keep the process alive by
            // themselves.
            this.sendProcessingThread = new Thread(this.SendMessagesProcessor) { IsBackground = true, Name = GetType().Name + ".SendMessagesProcessor" };
            this.configProcessingThread = new Thread(this.GetConfigurationProcessor) { IsBackground = true, Name = GetType().Name + ".GetConfigurationProcessor" };
            this.hostMonitoringThread = new Thread(this.HostMonitoring) { Name = GetType().Name + ".HostMonitoring", IsBackground = true };
            this.processorStatus = ProcessorStatusProcessing;

            // The configuration thread starts first and the send thread follows. The monitoring
            // command is registered only after both are running, with this instance as its data
            // source.
            this.configProcessingThread.Start();
            this.sendProcessingThread.Start();
            monitoringCommandProvider.RegisterMonitoringCommand(null, new RealtimeMonitoringConfigurationCommand(this));
        }

        /// <summary>
        /// Подготавливает окружение для расположения директорий файлов конфигурации из MRC и RTM.
        /// Настраивает этап загрузки конфигурации для чтения конфигурации из MRC и RTM.
        /// </summary>
        /// <param name="mrcRoleSettingsDir">Директория конфигурации роли</param>
        /// <param name="mrcBaseSettingsDir">Директория конфигурации для корневой директори PI</param>
        /// <param name="mrcHostSettingsDir">Директория конфигурации хоста</param>
        private static void Initialize(out string mrcRoleSettingsDir, out string mrcBaseSettingsDir, out string mrcHostSettingsDir)
        {
            // Two marker blocks follow, each in its own try that discards any exception. One
            // prepares the MRC directory for this process path and role; the other prepares the
            // RTM directory for the nearest folder containing Instrumentation. If a block fails
            // before its root variable is assigned, that root stays null, and so does every
            // directory derived from it below.
            string mrcRootDir = null;
            string rtmRootDir = null;

            // формирование маркера контекста для MRC
            try
            {
                string hivePath = TorrilioApplication.MrcDirectoryPath;
                Directory.CreateDirectory(hivePath);

                // The directory name is "S-" plus the hexadecimal Pearson hash of the upper-cased
                // process path joined with the role name. Upper-casing makes paths that differ
                // only in letter case share one directory. The cast to ulong prints a negative
                // hash as plain hex, e.g. -1 gives "S-FFFFFFFFFFFFFFFF" rather than a signed
                // value.
                mrcRootDir = Path.Combine(hivePath, "S-" + ((ulong)PearsonHash.CalculateLong((TorrilioApplication.ProcessPath + TorrilioApplication.ApplicationInfo.RoleName).ToUpper())).ToString("X"));
                Directory.CreateDirectory(mrcRootDir);
                // RootPath.info records the process path inside the hashed directory and is
                // rewritten on each start.
                using (var sw = new StreamWriter(Path.Combine(mrcRootDir, "RootPath.info")))
                    sw.Write(TorrilioApplication.ProcessPath);
            }
            catch
            {
            }

            // формирование маркера контекста для RTM
            try
            {
                string rootDir = null;
                // Walks upwards from the process directory through each parent until one contains
                // an Instrumentation folder: for a process in a\b\c with a\Instrumentation
                // present, rootDir becomes a. The inner try skips a folder that cannot be checked,
                // so the search goes on to its parent. If nothing matches, rootDir stays null and
                // no RTM directory is made.
                for (DirectoryInfo rootDirInfo = new DirectoryInfo(TorrilioApplication.ProcessPath); rootDirInfo != null; rootDirInfo = rootDirInfo.Parent)
                {
                    string instrumentationDirectory = Path.Combine(rootDirInfo.FullName, "Instrumentation");
                    try
                    {
                        if (Directory.Exists(instrumentationDirectory))
                        {
                            rootDir = rootDirInfo.FullName;
                            break;
                        }
                    }
                    catch
                    {
                    }
                }

                if (!string.IsNullOrEmpty(rootDir))
                {
                    string hivePath = TorrilioApplication.RtmDirectoryPath;
                    Directory.CreateDirectory(hivePath);

                    // Unlike the MRC name, this hash covers only the found root folder, with no
                    // upper-casing and no role. Every role under the same root therefore shares
                    // one RTM directory.
                    rtmRootDir = Path.Combine(hivePath, "S-" + ((ulong)PearsonHash.CalculateLong(rootDir)).ToString("X"));
                    Directory.CreateDirectory(rtmRootDir);
                    using (var sw = new StreamWriter(Path.Combine(rtmRootDir, "RootPath.info")))
                        sw.Write(rootDir);
                }
            }
            catch
            {
            }

            var role = TorrilioApplication.ApplicationInfo.RoleName;

            string rootDirRtmRole = null;
            string rtmRolesDir = null;


            // Inside the RTM directory, "R" holds settings for all roles, and "R-" plus the role
            // name holds settings for this role. The role directory stays null when the role name
            // is empty.
            if (!string.IsNullOrEmpty(rtmRootDir))
            {
                rtmRolesDir = Path.Combine(rtmRootDir, "R");
                if (!string.IsNullOrEmpty(role))
                    rootDirRtmRole = Path.Combine(rtmRootDir, "R-" + role);
            }

            mrcRoleSettingsDir = null;
            mrcBaseSettingsDir = null;
            mrcHostSettingsDir = null;
            // The MRC directory gets the same "R" and "R-" role pair plus "H" for host settings.
            // These three paths go back to the constructor as out values.
            if (!string.IsNullOrEmpty(mrcRootDir))
            {
                mrcBaseSettingsDir = Path.Combine(mrcRootDir, "R");
                if (!string.IsNullOrEmpty(role))
                    mrcRoleSettingsDir = Path.Combine(mrcRootDir, "R-" + role);

                mrcHostSettingsDir = Path.Combine(mrcRootDir, "H");
            }

            // Each source is registered with a name, a directory or file, and the number given
            // here: 130 to 260 for the JSON sources, and -10 * 10 = -100 for the XML file. The
            // numbers are passed as they stand, and null directories are registered as well.
            RealtimeMonitoringConfiguration.RegisterJsonConfigurationSource(RealtimeMonitoringConfiguration.SettingSourceKind.Mrc, "Mrc-BaseConfig", mrcBaseSettingsDir, 130, RealtimeMonitoringConfiguration.SettingSourceKind.Mrc, true);
            RealtimeMonitoringConfiguration.RegisterJsonConfigurationSource(RealtimeMonitoringConfiguration.SettingSourceKind.Mrc, "Mrc-RoleConfig", mrcRoleSettingsDir, 140, RealtimeMonitoringConfiguration.SettingSourceKind.Mrc, true);
            RealtimeMonitoringConfiguration.RegisterJsonConfigurationSource(RealtimeMonitoringConfiguration.SettingSourceKind.Mrc, "Mrc-HostConfig", mrcHostSettingsDir, 150, RealtimeMonitoringConfiguration.SettingSourceKind.Mrc, true);
            RealtimeMonitoringConfiguration.RegisterJsonConfigurationSource(RealtimeMonitoringConfiguration.SettingSourceKind.Rtm, "Rtm-BaseConfig", rtmRolesDir, 250, RealtimeMonitoringConfiguration.SettingSourceKind.Mrc, true);
            RealtimeMonitoringConfiguration.RegisterJsonConfigurationSource(RealtimeMonitoringConfiguration.SettingSourceKind.Rtm, "Rtm-RoleConfig", rootDirRtmRole, 260, RealtimeMonitoringConfiguration.SettingSourceKind.Mrc, true);
            // InstrumentationConfig.xml is looked up in the application's base directory.
            string instrumentationConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstrumentationConfig.xml");
            RealtimeMonitoringConfiguration.RegisterXmlConfigurationSource(RealtimeMonitoringConfiguration.SettingSourceKind.Default, "InstrumentationConfig", instrumentationConfigPath, -10 * 10, RealtimeMonitoringConfiguration.SettingSourceKind.Default, true);
        }

        /// <summary>
        /// Builds a name in the Global\ kernel object namespace, e.g. instance 3 gives
        /// Global\LorreNor-Counter-3.
        /// </summary>
        private static string MakeMutexName(int instance)
        {
            return @"Global\" + "LorreNor-Counter-" + instance;
        }

        private static System.Security.AccessControl.MutexSecurity PrepareMutexSecurity()
        {
            var authenticUserSecurityId = new System.Security.Principal.SecurityIdentifier("S-1-1-0");
            var mutexSecurity = new System.Security.AccessControl.MutexSecurity();
            var mar = new System.Security.AccessControl.MutexAccessRule(
                authenticUserSecurityId,
                System.Security.AccessControl.MutexRights.FullControl,
                System.Security.AccessControl.AccessControlType.Allow);
            mutexSecurity.AddAccessRule(mar);
            return mutexSecurity;
        }

        /// <summary>
        /// Works without an instance because it goes straight to the static log controller. Each
        /// call gets a fresh GUID in "N" format (32 hex digits, no hyphens) as its identifier, the
        /// "Info" label and the current UTC time.
        /// </summary>
        public static void RegisterTraceEvent(string message)
        {
            StaticProfilingLogController.Enqueue(new ProfilingTraceEvent(Guid.NewGuid().ToString("N"), "Info", DateTime.UtcNow, message));
        }

        /// <summary>
        /// Close leaves processorStatus at ProcessorStatusStopped. Dispose then overwrites it with
        /// ProcessorStatusDisposed, so a disposed instance ends at 4 rather than 3.
        /// </summary>
        public void Dispose()
        {
            this.Close();
            this.processorStatus = ProcessorStatusDisposed;
        }

        /// <summary>
        /// Each pass sleeps until a pulse or the 16-second timeout, then sends the gathered batch
        /// under the sendQueue lock. Close both pulses and sets closeRequest, so the loop wakes,
        /// sends what was already gathered, and exits on the status check.
        /// </summary>
        private void SendMessagesProcessor()
        {
            while (this.processorStatus == ProcessorStatusProcessing && !this.closeRequest.Wait(0))
            {
                try
                {
                    // The wait sits inside the lock because Monitor.Wait releases the lock while
                    // waiting and throws SynchronizationLockException when the caller does not
                    // hold it.
                    lock (this.needSendPulsar)
                        Monitor.Wait(this.needSendPulsar, this.timeout);

                    lock (this.sendQueue)
                        this.SendBufferedQueue();
                }
                // ReSharper disable once CatchAllClause
                catch (ThreadAbortException)
                {
                    // A ThreadAbortException is raised again at the end of its catch block anyway.
                    // The handler only sets closeRequest, so the other loops stop too, and leaves
                    // the loop.
                    this.closeRequest.Set();
                    break;
                }
                catch
                {
                }
            }

            // Reached once the loop ends; Close later replaces this value with
            // ProcessorStatusStopped. Other exceptions in the loop are swallowed, so one failed
            // pass does not stop sending.
            this.processorStatus = ProcessorStatusWaitJoin;
        }


        /// <summary>
        /// Each pass takes about 3 seconds, or 5 after an error. It applies a configuration profile
        /// named in new host info, polls the MRC servers, reads the shared file configuration, then
        /// rebuilds the combined configuration and the instrumentation level. A close request
        /// during the pause ends the thread.
        /// </summary>
        private void GetConfigurationProcessor()
        {
            while (this.processorStatus == ProcessorStatusProcessing && !this.closeRequest.Wait(0))
            {
                // Обновление информации о хосте

                var hostInfo = Interlocked.Exchange(ref this.configurationSourceHostInfo, null);
                // Exchange with null takes the host info published by UpdateHostInfo and clears
                // it, so a profile is applied once per update rather than on every pass. It is
                // applied only when that host info carries a non-blank
                // InstrumentationConfigurationProfile attribute.
                if (hostInfo != null
                    && hostInfo.TryGetAttribute<string>("InstrumentationConfigurationProfile", out var configurationProfileName)
                    && !string.IsNullOrWhiteSpace(configurationProfileName))
                {
                    // The profile name is registered as XML configuration under the fixed name
                    // InstrumentationConfigurationProfile and the number -50, both given as they
                    // stand.
                    RealtimeMonitoringConfiguration.UpdateXmlConfiguration(
                        RealtimeMonitoringConfiguration.SettingSourceKind.Empty,
                        "InstrumentationConfigurationProfile",
                        "InstrumentationConfigurationProfile",
                        -50,
                        RealtimeMonitoringConfiguration.SettingSourceKind.CcLog,
                        configurationProfileName);
                }

                // Получение настроечных параметров по каналу MRC
                try
                {
                    // The held version is passed as the requested one, so ReceiveConfiguration
                    // returns early whenever a version is already held. From this loop the MRC
                    // servers are asked only while configurationVersion is still 0; newer versions
                    // come through the host thread's ReportHost. Errors are ignored so the file
                    // step still runs.
                    this.ReceiveConfiguration(this.configurationVersion);
                }
                catch
                {
                }

                // Получение настроечных параметров из конфигурационного файла
                try
                {
                    SharedFileConfiguration.ResultInfo result = default(SharedFileConfiguration.ResultInfo);

                    // Passes local time (DateTime.Now) to the storage. When the storage reports a
                    // configuration, that XML is applied under its own name, or
                    // MonitoringConfiguration if it has none, with the number 10.
                    var hasConfiguration = this.sharedFileConfiguration.TryGetConfiguration(DateTime.Now, out result);
                    if (hasConfiguration)
                    {
                        var configurationName = result.ConfigurationName ?? "MonitoringConfiguration";
                        RealtimeMonitoringConfiguration.UpdateXmlConfiguration(
                            RealtimeMonitoringConfiguration.SettingSourceKind.Empty,
                            configurationName,
                            configurationName,
                            10,
                            RealtimeMonitoringConfiguration.SettingSourceKind.CcLog,
                            result.Configuration);
                    }

                    // Трюк, призванный не пересоздавать конфиг при каждом процессе
                    // а только при изменении источников
                    var newConfiguration = Interlocked.Exchange(ref this.currentConfiguration, RealtimeMonitoringConfiguration.GetCurrentConfiguration());
                    // newConfiguration actually holds the previous configuration returned by the
                    // Exchange above; the field already holds the freshly built one. The level is
                    // recomputed only when GetCurrentConfiguration returned a different instance.
                    if (!ReferenceEquals(newConfiguration, this.currentConfiguration))
                    {
                        this.ResolveCurrentInstrumentationLevel();
                    }

                    // Wait returns true when closeRequest is set, which ends the thread. Otherwise
                    // it is simply a 3-second pause before the next pass.
                    if (this.closeRequest.Wait(3000)) return;
                }
                // ReSharper disable once CatchAllClause
                catch (ThreadAbortException)
                {
                    this.closeRequest.Set();
                    return;
                }
                catch (Exception e)
                {
                    // After an error the remaining steps of the pass are skipped and the pause is
                    // 5 seconds instead of 3.
                    Debug.WriteLine("Get realtime monitoring configuration error: " + e.Message, "Error");
                    if (this.closeRequest.Wait(5000)) return;
                }
            }
        }

        /// <summary>
        /// Asks each configured MRC URL in turn for the configuration of this role and host, and
        /// stops at the first usable answer. A null answer, a non-zero result code, an exception or
        /// a failed request moves on to the next URL. An answer older than the requested version
        /// also stops the search, without saving. Called by the configuration thread with the held
        /// version and by ReportHost with a newer one.
        /// </summary>
        private void ReceiveConfiguration(long actualConfigurationVersion)
        {
            var configDataService = this.configurationDataService;
            if (configDataService == null) return;

            var appInfo = TorrilioApplication.ApplicationInfo;
            var options = LifetimeMonitoringDynamicConfiguration.ReadOptions(configDataService);
            // Always holds a value; it is nullable only in its type, so .Value below cannot fail.
            AuthenticationLevel? authenticationLevel = options.UseAuthentication ?
                AuthenticationLevel.MutualAuthRequested :
                AuthenticationLevel.None;
            var cachedConfigurationVersion = this.configurationVersion;
            // Skips the request when a version is held and equals the requested one. Held 0 always
            // asks; held V asked for V returns; held V asked for a newer W goes ahead.
            if (cachedConfigurationVersion != 0 && cachedConfigurationVersion == actualConfigurationVersion) return;
            foreach (var url in options.MrcUrls)
            {
                // The message type includes this method's name, ReceiveConfiguration, obtained by
                // reflection.
                var methodType = Profiling.MadeMessageType(
                    "Core-Monitoring",
                    new[] { MethodBase.GetCurrentMethod().Name });
                var profilingEntry = this.instrumentationService.CreateProfilingEntry(
                    TraceEventType.Information,
                    2,
                    methodType,
                    99);

                profilingEntry.SetMessage("Запрос на получение настроенных параметров с сервера MRC");

                // Registers a service principal name for the URL once, in the process-wide
                // AuthenticationManager.CustomTargetNameDictionary, so it applies to every later
                // request to that exact URL. A template HTTP/{hostname} with a URL whose host is
                // mrc1 yields HTTP/mrc1. Skipped when authentication is off or the template is
                // blank.
                if (options.UseAuthentication
                    && !string.IsNullOrWhiteSpace(options.SpnTemplate)
                    && !AuthenticationManager.CustomTargetNameDictionary.ContainsKey(url))
                {
                    var uri = new Uri(url);
                    var spn = options.SpnTemplate.Replace("{hostname}", uri.Host);
                    AuthenticationManager.CustomTargetNameDictionary[url] = spn;
                }

                // The path appends role, host name and requested version: base URL B, role Web,
                // host H1 and version 0 give B/mrccfg/Web/H1/0.
                var requestUrl = url + "/mrccfg/" + appInfo.RoleName + "/" + this.hostName + "/" + actualConfigurationVersion;
                var request = HttpRestRequest.Create(requestUrl);
                request.AuthenticationLevel = authenticationLevel.Value;

                profilingEntry.AddMonitoringItem("RequestUrl", requestUrl);
                profilingEntry.AddMonitoringItem("AuthenticationLevel", authenticationLevel.Value);

                Stream responseStream = null;
                try
                {
                    HttpStatusCode statusCode;
                    if (request.TryGetResponseStream(out responseStream, out statusCode))
                    {
                        try
                        {
                            var configuration = RealtimeMonitoringConfiguration.DeserializeJson(responseStream);

                            // A body that does not deserialize gives null. The continue still runs
                            // the finally block below, so the failure is logged before the next
                            // URL is tried.
                            if (configuration == null)
                            {
                                profilingEntry.SetMessage("Запрос на получение настроенных параметров с сервера MRC. Получен результат не соответствующий ожидаемому формату.", TraceEventType.Error);
                                continue;
                            }

                            // A non-zero ResultCode is a refusal. The result fields are logged
                            // both at top level and under a Configuration child item, then the
                            // next URL is tried.
                            if (configuration.ResultCode != 0)
                            {
                                profilingEntry.SetMessage("Сервер MRC отклонил запрос на получение настроенных параметров", TraceEventType.Error);
                                profilingEntry.AddMonitoringItem("ResultCode", configuration.ResultCode);
                                profilingEntry.AddMonitoringItem("ResultMessage", configuration.ResultMessage);
                                profilingEntry.AddMonitoringItem("ErrorMessage", configuration.ErrorDescription);

                                var configurationItem = profilingEntry.AddMonitoringItem("Configuration", null);
                                this.AddConfigurationMonitoringItems(configurationItem, configuration);
                                continue;
                            }

                            var receivedConfigurationItem = profilingEntry.AddMonitoringItem("Configuration", null);
                            this.AddConfigurationMonitoringItems(receivedConfigurationItem, configuration);

                            // An older answer ends the search without saving anything, and the
                            // held version stays unchanged.
                            if (configuration.ConfigurationVersion < actualConfigurationVersion)
                            {
                                profilingEntry.SetMessage("Полученная версия конфигурации уже устарела");
                                profilingEntry.AddMonitoringItem("Received Configuration Version", configuration.ConfigurationVersion);
                                profilingEntry.AddMonitoringItem("Current Configuration Version", actualConfigurationVersion);
                                break;
                            }

                            // Base, role and host settings are written into the directories
                            // Initialize registered as MRC JSON sources.
                            actualConfigurationVersion = configuration.ConfigurationVersion;

                            RealtimeMonitoringConfiguration.SaveJsonConfiguration(this.mrcBaseSettingsDir, configuration.BaseSettings);
                            RealtimeMonitoringConfiguration.SaveJsonConfiguration(this.mrcRoleSettingsDir, configuration.RoleSettings);
                            RealtimeMonitoringConfiguration.SaveJsonConfiguration(this.mrcHostSettingsDir, configuration.HostSettings);

                            // CompareExchange stores the new version only if configurationVersion
                            // still holds the value read at the start. If the other thread saved a
                            // version in between, that value is kept.
                            Interlocked.CompareExchange(ref this.configurationVersion, actualConfigurationVersion, cachedConfigurationVersion);
                            break;
                        }
                        // ReSharper disable once CatchAllClause
                        catch (Exception e)
                        {
                            // Any exception while reading, checking or saving is logged, and the
                            // loop goes on to the next URL.
                            profilingEntry.SetMessage("Возникла ошибка при взаимодействии с сервером MRC", TraceEventType.Error);
                            profilingEntry.AddMonitoringItem("Exception", e);
                        }
                    }
                    else
                    {
                        profilingEntry.SetMessage("Не удалось получить настроенные параметры с сервера MRC", TraceEventType.Warning);
                        profilingEntry.AddMonitoringItem("StatusCode", statusCode);
                    }
                }
                finally
                {
                    // Runs for every URL attempt, including those left by continue or break. The
                    // response stream is released and at most one profiling entry is written per
                    // URL.
                    responseStream.SafeDispose();

                    // TraceEventType values order severity (Critical 1, Error 2, Warning 4,
                    // Information 8), so failures and warnings are always written. An
                    // informational entry is written only when it passes the level check with the
                    // value 6.
                    if ((profilingEntry.EventType <= TraceEventType.Warning)
                        || profilingEntry.SuitLevelConditions(level: (ProfilingLevel)6))
                        this.instrumentationService.Write(profilingEntry);
                }
            }
        }

        /// <summary>
        /// Adds the three result fields first. Then, for each of the base, role and host sections,
        /// it adds the node count, role name, creation time and every node under an indexed name
        /// such as "BaseSettingsApplyNode [1]". A missing section is logged as "Unavailable" under
        /// the section's name.
        /// </summary>
        private void AddConfigurationMonitoringItems(IProfilingEntry profilingEntry, RoleConfiguration configuration)
        {
            profilingEntry.AddMonitoringItem("ResultCode", configuration.ResultCode);
            profilingEntry.AddMonitoringItem("ResultMessage", configuration.ResultMessage);
            profilingEntry.AddMonitoringItem("ErrorMessage", configuration.ErrorDescription);

            if (configuration.BaseSettings != null)
            {
                profilingEntry.AddMonitoringItem("BaseSettings", configuration.BaseSettings.ApplyNodes.Count);
                profilingEntry.AddMonitoringItem("BaseSettingsRoleName", configuration.BaseSettings.RoleName);
                profilingEntry.AddMonitoringItem("BaseSettingsCreateTimeUtc", configuration.BaseSettings.CreateTimeUtc);

                for (var i = 0; i < configuration.BaseSettings.ApplyNodes.Count; i++)
                {
                    var node = configuration.BaseSettings.ApplyNodes[i];
                    profilingEntry.AddMonitoringItem("BaseSettingsApplyNode [" + i + "]", node);
                }
            }
            else
            {
                profilingEntry.AddMonitoringItem("BaseSettings", "Unavailable");
            }

            if (configuration.RoleSettings != null)
            {
                profilingEntry.AddMonitoringItem("RoleSettings", configuration.RoleSettings.ApplyNodes.Count);
                profilingEntry.AddMonitoringItem("RoleSettingsRoleName", configuration.RoleSettings.RoleName);
                profilingEntry.AddMonitoringItem("RoleSettingsCreateTimeUtc", configuration.RoleSettings.CreateTimeUtc);

                for (var i = 0; i < configuration.RoleSettings.ApplyNodes.Count; i++)
                {
                    var node = configuration.RoleSettings.ApplyNodes[i];
                    profilingEntry.AddMonitoringItem("RoleSettingsApplyNode [" + i + "]", node);
                }
            }
            else
            {
                profilingEntry.AddMonitoringItem("RoleSettings", "Unavailable");
            }

            if (configuration.HostSettings != null)
            {
                profilingEntry.AddMonitoringItem("HostSettings", configuration.HostSettings.ApplyNodes.Count);
                profilingEntry.AddMonitoringItem("HostSettingsRoleName", configuration.HostSettings.RoleName);
                profilingEntry.AddMonitoringItem("HostSettingsCreateTimeUtc", configuration.HostSettings.CreateTimeUtc);

                for (var i = 0; i < configuration.HostSettings.ApplyNodes.Count; i++)
                {
                    var node = configuration.HostSettings.ApplyNodes[i];
                    profilingEntry.AddMonitoringItem("HostSettingsApplyNode [" + i + "]", node);
                }
            }
            else
            {
                profilingEntry.AddMonitoringItem("HostSettings", "Unavailable");
            }
        }

        /// <summary>
        /// Reads the Level parameter of the systemcatalog/csc/Instrumentation settings from the
        /// current configuration and publishes it to both the field and the statistics counters.
        /// When those settings are missing, the previous level is kept.
        /// </summary>
        private void ResolveCurrentInstrumentationLevel()
        {
            IInternalInstrumentationSettings settings;
            IInternalInstrumentationSettings defaultSettings;
            if (!this.TryGetConfigurationSettings("systemcatalog/csc/Instrumentation", out settings, out defaultSettings))
                return;

            this.currentInstrumentationLevel = settings.GetParameterOrDefault<int>("Level");
            this.serviceStatistics.Counters.SetCurrentInstrumentationLevel(this.currentInstrumentationLevel);
        }

        /// <summary>
        /// Reads currentConfiguration once, so both results come from the same snapshot even if the
        /// configuration thread swaps it meanwhile. defaultSettings is filled in every case; the
        /// result is true only when the lookup succeeds and yields a non-null value.
        /// </summary>
        private bool TryGetConfigurationSettings(string settingName, out IInternalInstrumentationSettings resultSettings, out IInternalInstrumentationSettings defaultSettings)
        {
            var configuration = this.currentConfiguration;
            defaultSettings = configuration.DefaultSettings;
            return configuration.TryGetSettings(settingName, out resultSettings)
                   && resultSettings != null;
        }

        /// <summary>
        /// Must run under the sendQueue lock because it refills that shared array. It builds one
        /// batch of pending host info first, then buffered messages up to the free slots, and
        /// offers it to each provider that connects. The whole batch is recorded as sent if any
        /// provider accepted it, or as lost if none did.
        /// </summary>
        private void SendBufferedQueue()
        {
            var contextInfo = Interlocked.Exchange(ref this.rmLatestHostInfo, null);

            var sendCount = 0;
            if (contextInfo != null)
            {
                // Host info takes slot 0, so buffered messages start at slot 1 when it is present
                // and at slot 0 otherwise.
                this.sendQueue[sendCount++] = contextInfo;
            }

            // MoveTo swaps the buffer out and returns the index after the last copied item, which
            // becomes the batch size. Null entries are excluded by the predicate.
            sendCount = this.cycledQueue.MoveTo(this.sendQueue, sendCount, m => m != null);
            var hasResult = false;
            var hasOnline = false;
            foreach (var provider in this.providers)
            {
                // Every provider gets the current configuration on each pass, even one that then
                // fails to connect. The argument 5 to TryConnect is passed as given.
                provider.UpdateConfiguration(this.currentConfiguration);
                if (!provider.TryConnect(5)) continue;
                hasOnline = true;
                if (sendCount > 0)
                    hasResult |= provider.TrySendQueue(this.sendQueue, sendCount);
            }

            // Set from this pass alone. With no provider connected, or none configured, IsEnabled
            // becomes false and SendMessage drops messages until a later pass connects.
            this.isOnline = hasOnline;
            // An empty batch changes nothing else; the counters move only when there was something
            // to send.
            if (sendCount <= 0) return;
            if (hasResult)
            {
                // Counts each item and adds its Len to the byte total; a null slot adds 0 bytes.
                for (var i = 0; i < sendCount; i++)
                    this.serviceStatistics.Counters.IncrementSentEventsCount((this.sendQueue[i]?.Len) ?? 0);
            }
            else
            {
                for (var i = 0; i < sendCount; i++)
                    this.serviceStatistics.Counters.IncrementLostEventsCount((this.sendQueue[i]?.Len) ?? 0);
                // Puts the unsent host info back only if no newer one was published meanwhile (the
                // field is still null), so the next pass retries it. The lost messages themselves
                // are not kept.
                Interlocked.CompareExchange(ref this.rmLatestHostInfo, contextInfo, null);
                System.Diagnostics.Debug.WriteLine($"[{nameof(RealtimeMonitoringService)}] Buffered queue is lost.");
            }
        }

        /// <summary>
        /// The item is sealed only after the buffer accepts it. The pulse wakes the send thread
        /// early instead of leaving the item for the 16-second timeout.
        /// </summary>
        private bool TryEnqueueItem(IRealtimeMonitoringNamedItem item)
        {
            var res = this.cycledQueue.TryEnqueue(item);
            if (res)
            {
                item.Seal();
                lock (this.needSendPulsar) Monitor.Pulse(this.needSendPulsar);
            }

            return res;
        }

        private void InitializeEventLogSource()
        {
        }

        /// <summary>
        /// Reflects the last send pass and starts as true.
        /// </summary>
        public bool IsEnabled => this.isOnline;

        public int Level => this.currentInstrumentationLevel;

        public bool NeedCreateRealMessage(int level, int priority)
        {
            return this.NeedCreateRealMessage(this.Level, level, priority);
        }

        /// <summary>
        /// Decides from the levels alone; priority takes no part. Levels 1 and -1 always pass. A
        /// current level of 0 passes everything except int.MinValue and int.MaxValue, and a current
        /// level of int.MinValue or int.MaxValue passes all. A negative current level passes only
        /// the same magnitude: -3 accepts 3 and -3 but not 2. A positive one passes non-zero levels
        /// up to its magnitude: 3 accepts 2 and -3 and rejects 4 and 0. A level of int.MinValue
        /// reaching Math.Abs raises OverflowException.
        /// </summary>
        public bool NeedCreateRealMessage(int curLevel, int level, int priority)
        {
            if (level == 1
                || level == -1)
                return true;

            if (curLevel == 0
                && level != int.MinValue
                && level != int.MaxValue)
                return true;

            if (curLevel == int.MinValue
                || curLevel == int.MaxValue)
                return true;

            if (curLevel < 0)
                return Math.Abs(curLevel) == Math.Abs(level);

            if (level == 0)
                return false;

            return Math.Abs(curLevel) >= Math.Abs(level);
        }

        /// <summary>
        /// Applies the same level rules as the three-argument overload to the live level, with a
        /// settings gate in front. A non-empty settingsName whose settings are missing returns
        /// false before any level check. An empty name skips the lookup and leaves settings null.
        /// </summary>
        public bool NeedCreateRealMessage(int level, int priority, string settingsName, out IInstrumentationSettings settings)
        {
            settings = null;
            if (!string.IsNullOrEmpty(settingsName))
            if (!this.TryGetSettings(settingsName, out settings))
                return false;

            if (level == 1
                || level == -1)
                return true;

            var curLevel = this.currentInstrumentationLevel;

            if (curLevel == 0
                && level != int.MinValue
                && level != int.MaxValue)
                return true;

            if (curLevel == int.MinValue
                || curLevel == int.MaxValue)
                return true;

            if (curLevel < 0)
                return Math.Abs(curLevel) == Math.Abs(level);

            if (level == 0)
                return false;

            return Math.Abs(curLevel) >= Math.Abs(level);
        }

        /// <summary>
        /// The predicate is called only when settings were found. Without a predicate, the result
        /// just says whether the settings exist.
        /// </summary>
        public bool HasSettings(string settingsName, Func<IInstrumentationSettings, bool> preconditions = null)
        {
            IInstrumentationSettings settings = null;
            if (this.TryGetConfigurationSettings(settingsName, out var internalSettings, out _))
                settings = internalSettings;
            if (preconditions == null) return settings != null;
            return settings != null && preconditions(settings);
        }

        /// <summary>
        /// Returns false with null when the settings are absent or resolve to null.
        /// </summary>
        public bool TryGetSettings(string settingsName, out IInstrumentationSettings settings)
        {
            settings = null;
            if (this.TryGetConfigurationSettings(settingsName, out var internalSettings, out _))
                settings = internalSettings;
            return settings != null;
        }

        /// <summary>
        /// Reads the level once, so the check and the message's MonitoringLevel agree even if the
        /// configuration thread changes it. A rejected call returns the shared empty stub and
        /// counts nothing. An accepted message takes the current orderId before the counter
        /// advances, so successive calls get 0, 1, 2 and so on, and it is counted as registered.
        /// </summary>
        public IRealtimeMonitoringMessage CreateMessage(
            string messageType,
            string messageTypePrefix,
            string messageTypeSuffix,
            int level,
            int priority,
            DateTime eventTime)
        {
            var monitoringLevel = this.currentInstrumentationLevel;
            if (!this.NeedCreateRealMessage(monitoringLevel, level, priority))
                return NullRealtimeMonitoringStub.EmptyMessage;

            // Always uses the configuration's default settings; the overloads below can pick named
            // settings instead.
            var settings = this.currentConfiguration.DefaultSettings;
            var result = new RealtimeMonitoringMessage(this, settings, messageTypePrefix, messageTypeSuffix)
                             {
                                 EventType = TraceEventType.Verbose,
                                 MessageText = string.Empty,
                                 MessageType = messageType,
                                 EventTime = eventTime,
                                 OrderId = this.orderId,
                                 MessageLevel = level,
                                 MessagePriority = priority,
                                 MonitoringLevel = monitoringLevel,
                                 IsEnabled = this.IsEnabled,
                             };

            Interlocked.Increment(ref this.orderId);
            this.serviceStatistics.Counters.IncrementRegisteredEventsCount();

            return result;
        }

        public IRealtimeMonitoringMessage CreateMessage(
            string messageType,
            string messageTypePrefix,
            string messageTypeSuffix,
            int level,
            int priority,
            DateTime eventTime,
            string settingsName,
            SettingsRequirements preconditions)
        {
            var monitoringLevel = this.currentInstrumentationLevel;
            if (!this.NeedCreateRealMessage(monitoringLevel, level, priority))
                return NullRealtimeMonitoringStub.EmptyMessage;

            // The return value is ignored; the switch tests settings directly. HasSettings needs
            // them, HasNoSettings needs their absence, Always accepts either, and any other value
            // throws ArgumentOutOfRangeException.
            this.TryGetConfigurationSettings(settingsName, out var settings, out var defaultSettings);
            switch (preconditions)
            {
                case SettingsRequirements.HasSettings:
                    if (settings == null) return NullRealtimeMonitoringStub.EmptyMessage;
                    break;
                case SettingsRequirements.Always:
                    break;
                case SettingsRequirements.HasNoSettings:
                    if (settings != null) return NullRealtimeMonitoringStub.EmptyMessage;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(preconditions));
            }

            // When no named settings exist, the message falls back to the configuration's default
            // settings.
            if (settings == null) settings = defaultSettings;
            var result = new RealtimeMonitoringMessage(this, settings, messageTypePrefix, messageTypeSuffix)
                             {
                                 EventType = TraceEventType.Verbose,
                                 MessageText = string.Empty,
                                 MessageType = messageType,
                                 EventTime = eventTime,
                                 OrderId = this.orderId,
                                 MessageLevel = level,
                                 MessagePriority = priority,
                                 MonitoringLevel = this.currentInstrumentationLevel,
                                 IsEnabled = this.IsEnabled,
                             };

            Interlocked.Increment(ref this.orderId);
            this.serviceStatistics.Counters.IncrementRegisteredEventsCount();

            return result;
        }

        /// <summary>
        /// A null predicate throws ArgumentNullException before any check. Unlike the enum overload
        /// there is no fallback: a message is created only when the named settings exist and the
        /// predicate accepts them, and otherwise the empty stub is returned.
        /// </summary>
        public IRealtimeMonitoringMessage CreateMessage(
            string messageType,
            string messageTypePrefix,
            string messageTypeSuffix,
            int level,
            int priority,
            DateTime eventTime,
            string settingsName,
            Func<IInstrumentationSettings, bool> preconditions)
        {
            if (preconditions == null) throw new ArgumentNullException(nameof(preconditions));
            var monitoringLevel = this.currentInstrumentationLevel;
            if (!this.NeedCreateRealMessage(monitoringLevel, level, priority))
                return NullRealtimeMonitoringStub.EmptyMessage;

            if (this.TryGetConfigurationSettings(settingsName, out var settings, out _) && preconditions(settings))
            {
                var result = new RealtimeMonitoringMessage(this, settings, messageTypePrefix, messageTypeSuffix)
                {
                    EventType = TraceEventType.Verbose,
                    MessageText = string.Empty,
                    MessageType = messageType,
                    EventTime = eventTime,
                    OrderId = this.orderId,
                    MessageLevel = level,
                    MessagePriority = priority,
                    MonitoringLevel = this.currentInstrumentationLevel,
                    IsEnabled = this.IsEnabled,
                };
                Interlocked.Increment(ref this.orderId);
                this.serviceStatistics.Counters.IncrementRegisteredEventsCount();
                return result;
            }

            return NullRealtimeMonitoringStub.EmptyMessage;
        }

        /// <summary>
        /// Forwards to the process-wide log controller, so header items are shared by all
        /// instances.
        /// </summary>
        internal void SetHeaderItem(string id, object headerMessage)
        {
            StaticProfilingLogController.SetHeaderItem(id, headerMessage);
        }

        /// <summary>
        /// Returns whatever the static log controller's Enqueue reports.
        /// </summary>
        internal bool EnqueueProfilingEvent(object eventMessage)
        {
            bool isOk = false;
            isOk = true;

            if (isOk)
            {
                return StaticProfilingLogController.Enqueue(eventMessage);
            }

            return false;
        }

        /// <summary>
        /// Returns at once for a null message, while no provider is online, or for a stub that is
        /// not a real message. Otherwise the message first goes to the profiling log as a
        /// ProfilingRecord, whether or not the realtime buffer then accepts it.
        /// </summary>
        public void SendMessage(IRealtimeMonitoringMessage message)
        {
            // обычно для 100% null приложенные таблицы слов конечно же займут место, но в таком случае это просто немного памяти (пары сотен байт)
            // остальные потенциальные "пустышки" проверки не асболютно надежны но все же
            if (message == null) return;
            if (!this.IsEnabled) return;
            if (!message.IsRealMessage) return;

            bool isOk = false;
            isOk = true;
            if (isOk)
            {
                var eventMessage = new ProfilingRecord(message);
                this.EnqueueProfilingEvent(eventMessage);
            }

            // When the buffer is full, the message level sets how many more attempts are made
            // before dropping: 60 for level 1, 30 for level 2, 10 for level 3, 5 for level 4, none
            // for any other. A level 3 message thus gets at most 11 tries in all. Space appears
            // only after the send thread swaps the buffer out.
            if (this.TryEnqueueItem(message)) return;

            int spinCount;
            switch (message.MessageLevel)
            {
                case 1:
                    spinCount = 60;
                    break;

                case 2:
                    spinCount = 30;
                    break;

                case 3:
                    spinCount = 10;
                    break;

                case 4:
                    spinCount = 5;
                    break;

                default:
                    return;
            }

            // SpinWait.SpinOnce spins briefly at first and then starts yielding the thread, so the
            // longer retry counts also give the send thread a chance to run.
            var spinWait = new SpinWait();
            for (var i = 0; i < spinCount; i++)
            {
                if (this.TryEnqueueItem(message)) return;
                spinWait.SpinOnce();
            }
        }

        /// <summary>
        /// Sends the current batch on the caller's thread right away. The shared lock keeps it from
        /// overlapping a pass of the send thread.
        /// </summary>
        public void Flush()
        {
            lock (this.sendQueue)
                this.SendBufferedQueue();
        }

        /// <summary>
        /// The status change makes each loop exit at its next check. The pulse wakes the send
        /// thread from Monitor.Wait, and setting closeRequest interrupts the timed waits of the
        /// other two threads. Only then are the threads joined.
        /// </summary>
        public void Close()
        {
            this.processorStatus = ProcessorStatusStopping;
            lock (this.needSendPulsar) Monitor.Pulse(this.needSendPulsar);
            this.closeRequest.Set();
            // Each clause waits up to 100 ms for one thread. A thread never started, such as the
            // host thread before InitializeHost, has IsAlive false and is passed over.
            while ((this.sendProcessingThread.IsAlive && this.sendProcessingThread.Join(100))
                   || (this.configProcessingThread.IsAlive && this.configProcessingThread.Join(100))
                   || (this.hostMonitoringThread.IsAlive && this.hostMonitoringThread.Join(100)))
            {
            }

            this.processorStatus = ProcessorStatusStopped;
        }

        /// <summary>
        /// Publishes one host info to several consumers. The batch and configuration readers each
        /// take their copy with an Exchange to null, so a newer update overwrites one not yet
        /// consumed.
        /// </summary>
        public void UpdateHostInfo(HostInfo info)
        {
            Interlocked.Exchange(ref this.latestHostInfo, info);
            Interlocked.Exchange(ref this.rmLatestHostInfo, new RealtimeMonitoringHostInfo(info));
            Interlocked.Exchange(ref this.configurationSourceHostInfo, info);
        }

        /// <summary>
        /// Can be called only once, because it starts the host thread and a second Thread.Start on
        /// the same thread throws ThreadStateException. The fields are set before the start so the
        /// new thread sees them.
        /// </summary>
        public void InitializeHost(IConfigurationDataService newConfigurationDataService, string newLifetimeMonitoringUrl)
        {
            this.configurationDataService = newConfigurationDataService;
            this.lifetimeMonitoringUrl = newLifetimeMonitoringUrl;
            this.consolidationLogMonitoringProvider?.Initialize(this.configurationDataService);
            this.hostMonitoringThread.Start();
        }

        /// <summary>
        /// The first wait is 1 ms; after a successful report the wait becomes RegisterHostInterval.
        /// A success is logged only when it is the first, or follows a failure, because relax is
        /// below 1 only then.
        /// </summary>
        private void HostMonitoring()
        {
            var timeout = 1;
            var relax = 0.05d;
            while (!this.closeRequest.Wait(timeout))
            {
                var configurationDataService = this.configurationDataService;
                // Without a configuration data service, for example when InitializeHost was given
                // null, nothing can be reported, so the loop polls every 50 ms.
                if (configurationDataService == null)
                {
                    timeout = 50;
                    continue;
                }

                try
                {
                    var options = LifetimeMonitoringDynamicConfiguration.ReadOptions(configurationDataService);
                    timeout = (int)options.RegisterHostInterval.TotalMilliseconds;

                    this.ReportHost(configurationDataService);

                    if (relax < 1.0)
                    {
                        var methodType = Profiling.MadeMessageType(
                            "Core-Monitoring",
                            new[] { MethodBase.GetCurrentMethod().Name });
                        var profilingEntry = this.instrumentationService.CreateProfilingEntry(
                            TraceEventType.Information,
                            2,
                            methodType,
                            99);
                        profilingEntry.AddMonitoringItem("Следующее обновление информации через", TimeSpan.FromMilliseconds(timeout).ToString("g"));
                        profilingEntry.SetMessage("Выполнена регистрация хоста в системе мониторинга");
                        this.instrumentationService.Write(profilingEntry);
                    }

                    relax = 1d;
                }
                catch (Exception e)
                {
                    // On failure the delay is a fraction of the interval that doubles on each
                    // failure and then starts over. With a 60000 ms interval, failures give 6000,
                    // 12000, 24000, 48000 and 96000 ms, then 3000 again; after a success the next
                    // failure gives 3000. This holds when ReadOptions succeeded; otherwise the
                    // previous delay is multiplied instead.
                    if (relax > 0.9)
                    {
                        relax = 0.05d;
                    }
                    else
                    {
                        relax *= 2;
                    }

                    timeout = (int)(timeout * relax);

                    var methodType = Profiling.MadeMessageType(
                        "Core-Monitoring",
                        new[] { MethodBase.GetCurrentMethod().Name });
                    var profilingEntry = this.instrumentationService.CreateProfilingEntry(
                        TraceEventType.Warning,
                        2,
                        methodType,
                        99);
                    profilingEntry.SetMessage("Ошибка регистрации хоста в системе мониторинга");
                    profilingEntry.AddMonitoringItem("Exception", e);
                    profilingEntry.AddMonitoringItem("Следующая попытка через", TimeSpan.FromMilliseconds(timeout).ToString("g"));
                    this.instrumentationService.Write(profilingEntry);
                }
            }
        }

        /// <summary>
        /// Builds this process's registration record and reports it through service discovery when
        /// that is enabled. It falls back to the MRC URLs when discovery is off or reached no
        /// service. If an answer carried a version later than the held one, the configuration is
        /// then fetched at once. Exceptions reach HostMonitoring, which logs them and backs off.
        /// </summary>
        private void ReportHost(IConfigurationDataService configDataService)
        {
            var options = LifetimeMonitoringDynamicConfiguration.ReadOptions(configDataService);
            var hostInfo = this.hostInfoService.GetInfo();
            // HostTime carries a per-instance counter, 1 on the first report, 2 on the second and
            // so on, not a clock value.
            var monitoringHostInfo = new MonitorableHostInfo
            {
                Hostname = this.hostName,
                LogicalHost = hostInfo.Name,
                MonitoringUrl = this.lifetimeMonitoringUrl,
                ProcessId = TorrilioApplication.ProcessId,
                ProcessName = TorrilioApplication.ProcessName,
                ProcessPath = TorrilioApplication.ProcessPath,
                Role = hostInfo.ConfiguredRole,
                Id = hostInfo.Id.ToString(),
                StartTimeUtc = TorrilioApplication.ProcessStartTime.ToUniversalTime(),
                HostTime = Interlocked.Increment(ref this.reportHostCounter),
                ConfigurationVersion = this.configurationVersion,
                ApplicationInfo = TorrilioApplication.ApplicationInfo.ToDictionary(),
            };
            var actualConfigurationVersion = this.configurationVersion;
            var reported = true;
            if (GenericWebServiceCatalog.ServiceDiscoveryEnabled)
            {
                // ServiceDiscoveryReportHost returns true when at least one invoker took the
                // report, which makes reported false and skips MRC. If any invoker used up its
                // retries it throws instead, so MRC is not tried either.
                reported = !this.ServiceDiscoveryReportHost(options, monitoringHostInfo, ref actualConfigurationVersion);
            }

            if (reported)
            {
                this.MrcReportHost(options, monitoringHostInfo, ref actualConfigurationVersion);
            }

            // Versions are compared as DateTime values decoded from their binary form; only a
            // strictly later version triggers ReceiveConfiguration.
            var receivedConfigurationVersion = DateTime.FromBinary(actualConfigurationVersion);
            var currentConfigurationVersion = DateTime.FromBinary(this.configurationVersion);
            if (receivedConfigurationVersion > currentConfigurationVersion)
            {
                this.ReceiveConfiguration(actualConfigurationVersion);
            }
        }

        /// <summary>
        /// Reports the host to every "mrchost" invoker found through service discovery, retrying
        /// each up to RegisterHostRetryCount times. It raises actualConfigurationVersion to the
        /// latest version seen. Returns whether any invoker succeeded, and throws one
        /// RegisterHostException listing every invoker that used up its retries, even when others
        /// succeeded.
        /// </summary>
        private bool ServiceDiscoveryReportHost(LifetimeMonitoringDynamicConfiguration config, MonitorableHostInfo monitoringHostInfo, ref long actualConfigurationVersion)
        {
            var exceptions = new List<string>();
            var invokers = GenericWebServiceCatalog.GetServiceInvokers("mrchost");
            var result = 0;

            foreach (var invoker in invokers)
            {
                var retryCount = config.RegisterHostRetryCount;
                while (true)
                {
                    // A new entry is created per attempt and written in the finally block, so
                    // every attempt, successful or not, is logged.
                    var profilingEntry = this.instrumentationService.CreateProfilingEntry(TraceEventType.Information, 3, "Core-RealtimeMonitoringService-ReportHost", 99);
                    profilingEntry.SetMessage("Регистрация хоста в RTM");
                    try
                    {
                        profilingEntry.AddMonitoringItem("Invoker", invoker);

                        if (config.UseAuthentication
                            && !string.IsNullOrWhiteSpace(config.SpnTemplate)
                            && !AuthenticationManager.CustomTargetNameDictionary.ContainsKey(invoker.Uri.OriginalString))
                        {
                            // Same SPN registration as in ReceiveConfiguration, keyed by the
                            // invoker's original URI string and also recorded in the entry.
                            var spn = config.SpnTemplate.Replace("{hostname}", invoker.Uri.Host);
                            AuthenticationManager.CustomTargetNameDictionary[invoker.Uri.OriginalString] = spn;
                            profilingEntry.AddMonitoringItem("SPN", spn);
                        }

                        var setHostResult = invoker.Invoke<MonitorableHostInfo, SetHostResult>(
                            "info",
                            monitoringHostInfo,
                            config.UseAuthentication);

                        var receivedConfigurationVersionLong = setHostResult.ActualConfigurationVersion;
                        profilingEntry.AddMonitoringItem("ReceivedVersion", receivedConfigurationVersionLong);
                        profilingEntry.AddMonitoringItem("ActualVersion", actualConfigurationVersion);
                        // Keeps the later of the two versions, so with several invokers the newest
                        // answer wins.
                        if (DateTime.FromBinary(receivedConfigurationVersionLong) > DateTime.FromBinary(actualConfigurationVersion))
                            actualConfigurationVersion = receivedConfigurationVersionLong;

                        result++;
                        break;
                    }
                    catch (Exception ex)
                    {
                        profilingEntry.AddMonitoringItem("Exception", ex);
                        profilingEntry.ChangeEventType(TraceEventType.Error);
                        retryCount--;
                        if (retryCount == 0)
                        {
                            exceptions.Add(string.Format("Ошибка регистрации хоста по адресу [{0}]. {1}", invoker.Uri.OriginalString, ex));
                            break;
                        }
                    }
                    finally
                    {
                        this.instrumentationService.Write(profilingEntry);
                    }

                    // With RegisterHostRetryCount 3, the first failure leaves 2 and waits 1 s, the
                    // second leaves 1 and waits 2 s, and the third reaches 0, is recorded and ends
                    // that invoker. A close request during the wait also ends it. A count of 0 or
                    // less gives one attempt whose failure is not recorded, because the counter
                    // passes 0 without equalling it.
                    var startSleeping = retryCount > 0 && !this.closeRequest.Wait(1000 * (config.RegisterHostRetryCount - retryCount));
                    if (!startSleeping)
                    {
                        break;
                    }
                }
            }

            if (exceptions.Count > 0)
            {
                throw new RegisterHostException("При регистрации хоста возникли следующие ошибки: " + Environment.NewLine + string.Join(Environment.NewLine + "    ", exceptions));
            }

            return result > 0;
        }

        /// <summary>
        /// Uses the same protocol as ServiceDiscoveryReportHost, but with plain HTTP POSTs to each
        /// configured MRC URL and no success count. It throws one RegisterHostException when any
        /// URL used up its retries.
        /// </summary>
        private void MrcReportHost(
            LifetimeMonitoringDynamicConfiguration config,
            MonitorableHostInfo monitoringHostInfo,
            ref long actualConfigurationVersion)
        {
            var exceptions = new List<string>();
            foreach (var url in config.MrcUrls)
            {
                // Blank entries are skipped without an attempt.
                if (string.IsNullOrWhiteSpace(url))
                {
                    continue;
                }

                // Appends mrchost with exactly one separator: "B/" and "B" both give "B/mrchost",
                // and a trailing backslash is kept as the separator.
                var invokerUrl = url.Last() == '/' || url.Last() == '\\'
                    ? url + "mrchost"
                    : url + "/mrchost";

                var retryCount = config.RegisterHostRetryCount;
                while (true)
                {
                    var profilingEntry = this.instrumentationService.CreateProfilingEntry(TraceEventType.Information, 3, "Core-RealtimeMonitoringService-ReportHost", 99);
                    profilingEntry.SetMessage("Регистрация хоста в RTM");
                    try
                    {
                        profilingEntry.AddMonitoringItem("Invoker", invokerUrl);
                        // Parsed inside the try, so a malformed URL counts as a failed attempt and
                        // goes through the retry path.
                        var uri = new Uri(invokerUrl);

                        if (config.UseAuthentication
                            && !string.IsNullOrWhiteSpace(config.SpnTemplate)
                            && !AuthenticationManager.CustomTargetNameDictionary.ContainsKey(invokerUrl))
                        {
                            var spn = config.SpnTemplate.Replace("{hostname}", uri.Host);
                            AuthenticationManager.CustomTargetNameDictionary[invokerUrl] = spn;
                            profilingEntry.AddMonitoringItem("SPN", spn);
                        }

                        var request = HttpRestRequest.Create(invokerUrl + "/info");
                        request.Method = "POST";
                        request.AuthenticationLevel = config.UseAuthentication ? AuthenticationLevel.MutualAuthRequested : AuthenticationLevel.None;
                        request.SetBody(monitoringHostInfo);

                        var response = request.Execute<SetHostResult>();
                        // A non-success status becomes a WebException, so it is retried and
                        // reported like any other failure.
                        if (!response.IsSuccessful) throw new WebException(
                            string.Format("Ошибка выполнения запроса по адресу [{0}]. Код ответа: [{1}]", uri, response.StatusCode));

                        var receivedConfigurationVersionLong = response.ResponseObject.ActualConfigurationVersion;
                        profilingEntry.AddMonitoringItem("ReceivedVersion", receivedConfigurationVersionLong);
                        profilingEntry.AddMonitoringItem("ActualVersion", actualConfigurationVersion);
                        if (DateTime.FromBinary(receivedConfigurationVersionLong) > DateTime.FromBinary(actualConfigurationVersion))
                            actualConfigurationVersion = receivedConfigurationVersionLong;
                        break;
                    }
                    catch (Exception ex)
                    {
                        profilingEntry.AddMonitoringItem("Exception", ex);
                        profilingEntry.ChangeEventType(TraceEventType.Error);
                        retryCount--;
                        if (retryCount == 0)
                        {
                            exceptions.Add(string.Format("Ошибка регистрации хоста по адресу [{0}]. {1}", invokerUrl, ex));
                            break;
                        }
                    }
                    finally
                    {
                        this.instrumentationService.Write(profilingEntry);
                    }

                    // Same retry delays as in ServiceDiscoveryReportHost: 1 s, 2 s and so on, one
                    // second longer after each failed attempt.
                    var startSleeping = retryCount > 0 && !this.closeRequest.Wait(1000 * (config.RegisterHostRetryCount - retryCount));
                    if (!startSleeping)
                    {
                        break;
                    }
                }
            }

            if (exceptions.Count > 0)
                throw new RegisterHostException("При регистрации хоста возникли следующие ошибки: " + Environment.NewLine + string.Join(Environment.NewLine + "    ", exceptions));
        }

        //
        // Ниже представлены вспомогательные методы и классы
        // т.е. здесь нет открытых методов или свойств
        //

        private class MessageBufferFast2<TValue> : MessageBuffer<TValue> 
            where TValue : class
        {
            /// <summary>
            /// Lock-free buffer used for the send pipeline. Each buffer generation is a Root
            /// heading a singly linked chain of Items, and producers append by swapping the root's
            /// Last pointer. MoveTo retires a whole generation by swapping in a new Root and
            /// sealing the old one, so a drain never blocks writers.
            /// </summary>
            private readonly int capacity;
            /// <summary>
            /// Replaced as a whole by MoveTo. TryEnqueue reads it with CompareExchange(null, null),
            /// an atomic read that never changes the field.
            /// </summary>
            private Root root;

            public MessageBufferFast2(int capacity)
            {
                this.capacity = capacity;
                this.root = Root.CreateRoot(capacity);
            }

            public override int Capacity => this.capacity;

            /// <summary>
            /// Tries the current root first. If the root refuses, it retries on each newer root
            /// published meanwhile, and gives up when the root is still the same one, meaning that
            /// root is full.
            /// </summary>
            public override bool TryEnqueue(TValue value)
            {
                var outnode = Interlocked.CompareExchange(ref this.root, null, null);
                if (outnode == null) return false;

                for (; ; )
                {
                    if (outnode.TryCreateNext(value))
                        return true;

                    var newnode = Interlocked.CompareExchange(ref this.root, null, null);
                    if (newnode == null || ReferenceEquals(newnode, outnode))
                        return false;

                    outnode = newnode;
                }
            }

            /// <summary>
            /// Перемещает накопленные сообщения в кольцевую очередь.
            /// </summary>
            /// <param name="buffer"></param>
            /// <param name="position"></param>
            /// <param name="predicate"></param>
            /// <returns>число сообщений в общем буфере</returns>
            public override int MoveTo(TValue[] buffer, int position, Func<TValue, bool> predicate)
            {
                // The fresh root is published before the old one is sealed. Writers refused by the
                // sealed root then find the new one and land there.
                var newroot = Root.CreateRoot(this.capacity);
                var oldroot = Interlocked.Exchange(ref this.root, newroot);
                if (oldroot == null) { return position; }

                // Seal returns the number of reservations made; zero means no item was ever
                // appended, so nothing is read.
                var sealOldRoot = oldroot.Seal();
                if (sealOldRoot == 0) { return position; }

                Item node = oldroot;
                int count = 0;
                // The tail as seen at the start of the walk; if Last later differs, a writer
                // appended after that point.
                Item lastScanned = Interlocked.CompareExchange(ref oldroot.Last, null, null);
                int failScanTestCounter = 0;

                TValue prevValue = default(TValue);
                int restSpace = buffer.Length - position;

                for (; ; )
                {
                    var nextnode = Interlocked.CompareExchange(ref node.Next, null, null);
                    if (nextnode == null)
                    {
                        // нет продолжения (следующий элемент является текущим)
                        // нет элементов с Null и нет элементов с заранее занятым последним элементом - по-видимому, зарезервированная, но не заполненная нода
                        // проблема может быть при запоздавшем инкременте индекса списка, но быстросборке списка.
                        if (failScanTestCounter++ < 2)
                        {
                            // подождать некоторое время, может последний элемент уже есть в списке
                            Thread.Sleep(2);
                            continue;
                        }
                        break;
                    }

                    var currentNode = node;
                    var returnedNode = nextnode;
                    // An Item whose Next points to itself is the current tail. A writer swaps Last
                    // first and links the previous tail afterwards, so for a moment the chain can
                    // end while Last has already moved. In that case the walk sleeps 2 ms and
                    // rereads the same link, at most twice over the whole walk.
                    if (ReferenceEquals(currentNode, returnedNode))
                    {
                        // уже весь список пройден, является ли последний элемент зарезервированным? если новый, то постараться дождаться его (и заранее не более двух тиков)
                        var currentLast = Interlocked.CompareExchange(ref oldroot.Last, null, null);
                        if (!ReferenceEquals(lastScanned, currentLast))
                        {
                            if (failScanTestCounter++ < 2)
                            {
                                lastScanned = currentLast;
                                Thread.Sleep(2);
                                continue;
                            }
                        }
                        break;
                    }
                    else
                    {
                        node = returnedNode;
                    }

                    var value = node.Value;
                    // Skips null values and a value equal by reference to the one just copied,
                    // since prevValue tracks the last copied item. This keeps the same item from
                    // being copied twice in a row.
                    if (ReferenceEquals(value, prevValue) || value == null) { continue; }

                    var isOk = predicate(value);
                    if (!isOk) { continue; }

                    // restSpace counts the slots left after position. Once they are used up, the
                    // rest of the generation is dropped and those items go back to no buffer.
                    if (restSpace-- <= 0)
                    {
                        // буфер закончился
                        break;
                    }

                    buffer[position + count++] = 
                        prevValue = value;
                }

                // The result is position plus the items copied, i.e. the index just past the last
                // one written.
                return position + count;
            }

            /// <summary>
            /// Chain link. A new item points to itself until the next item is linked behind it; the
            /// index is kept for the debugger display.
            /// </summary>
            [DebuggerDisplay("I: [Index={index}, Value={Value}] => Next={Next?.Index}")]
            private class Item
            {
                private readonly int index;
                public Item Next;
                public readonly TValue Value;

                public Item(int index, TValue value)
                {
                    this.Next = this;
                    this.Value = value;
                    this.index = index;
                }
            }


            /// <summary>
            /// Разновидность узла, не хранения значения, но имеющего в себе счетчик числа доступных узлов и указатель на последний узел.
            /// </summary>
            [DebuggerDisplay("R: => Last=({Last?.Index}), Next=({Next?.Index}) Count={lastIndex+1}")]
            private class Root : Item
            {
                /// <summary>
                /// counter counts reserved slots. Seal sets it to int.MinValue, so every later
                /// TryCreateNext sees a negative value and refuses.
                /// </summary>
                private readonly int capacity;

                public Item Last;
                private volatile int counter;

                private Root(int capacity)
                    : base(-1, default(TValue))
                {
                    this.capacity = capacity;
                    this.Last = this.Next = this;
                }

                public static Root CreateRoot(int capacity) => new Root(capacity);

                public int Seal()
                {
                    var counter = Interlocked.Exchange(ref this.counter, int.MinValue);
                    return counter;
                }

                /// <summary>
                /// The cheap check avoids incrementing a full or sealed counter, and Increment then
                /// gives each writer a unique index. With capacity 1000, indices 1 to 1000 succeed,
                /// and a writer that raced past the check and got 1001 is refused. The item becomes
                /// the new Last first and is linked behind the previous tail second; MoveTo waits
                /// out that gap.
                /// </summary>
                public bool TryCreateNext(TValue value)
                {
                    var counter = this.counter;
                    if ((counter < 0) || !(counter < this.capacity))
                        return false;

                    var index = Interlocked.Increment(ref this.counter);
                    if (index > this.capacity || index < 0)
                        return false;

                    var newitem = new Item(index, value);
                    var prev = Interlocked.Exchange(ref this.Last, newitem);
                    if (prev == null)
                    {
                        this.Next = newitem;
                    }
                    else
                    {
                        Interlocked.Exchange(ref prev.Next, newitem);
                    }

                    return true;
                }
            }
        }

        /// <summary>
        /// Alternative buffer built on generation numbers: transaction rises by one at every
        /// MoveTo. TryEnqueue starts over on the new root when the number changes between reading
        /// the root and reserving an index.
        /// </summary>
        private class MessageBufferFast<TValue> : MessageBuffer<TValue>
        {
            private readonly int capacity;
            private int transaction;
            private Item root;

            public MessageBufferFast(int capacity)
            {
                this.capacity = capacity;
                this.root = new Item(default(TValue), -1, -1);
            }

            public override int Capacity => this.capacity;

            public override bool TryEnqueue(TValue value)
            {
                var transaction = Interlocked.CompareExchange(ref this.transaction, 0, 0);
                for (; ; )
                {
                    var rootItem = Interlocked.CompareExchange(ref this.root, null, null);
                    if (rootItem == null) return false;
                    var index = rootItem.IncrementIndex();
                    var currentTransaction = Interlocked.CompareExchange(ref this.transaction, 0, 0);
                    if (currentTransaction != transaction) { transaction = currentTransaction; continue; }

                    // Items past capacity are refused only after an index was reserved, so the
                    // counter keeps rising. The Root field is set last and marks the item as fully
                    // linked; MoveTo waits for it before stepping on.
                    var item = new Item(value, index, transaction);
                    if (index > this.capacity) return false;

                    var prev = Interlocked.Exchange(ref rootItem.Last, item);
                    if (prev == null) return false;
                    prev.Next = item;
                    item.Root = rootItem;
                    item.Index = index;

                    return true;
                }
            }

            /// <summary>
            /// Перемещает накопленные сообщения в кольцевую очередь.
            /// </summary>
            /// <param name="buffer"></param>
            /// <param name="position"></param>
            /// <param name="predicate"></param>
            /// <returns>число сообщений в общем буфере</returns>
            public override int MoveTo(TValue[] buffer, int position, Func<TValue, bool> predicate)
            {
                // Swaps in a new root, then bumps transaction so writers in flight retry on the
                // new one. If the old root shows no reservation, it spins up to three times for a
                // late writer and returns position unchanged when none appears.
                var currentTransaction = Interlocked.Exchange(ref this.root, new Item(default(TValue), -1, -1));
                var enqueueTransaction = Interlocked.Increment(ref this.transaction);
                if (currentTransaction == null) return position;

                var spinWait = new SpinWait();
                if (currentTransaction.Counter == 0)
                {
                    // если есть хотя бы один элемент, но его счетчик все еще 0, то скорее всего какой-то запоздалый поток еще не проинкременировал его,
                    // поэтому он собирается в currentTransaction и должен быть учтен.
                    // при этом все равно запись вероятно продолжится, поэтому возможности присоединиться в активную цепочку записи могут продолжаться
                    // проблема корректно обработать если mainItem является последним, при том условии что newq.Next уже вне mainItem
                    for (var i = 0; i < 3; i++)
                    {
                        spinWait.SpinOnce();
                        if (currentTransaction.Counter > 0) { break; }
                    }

                    if (currentTransaction.Counter == 0)
                    {
                        // нет ни одного записанного элемента из запланированных как минимум одной записью
                        return position;
                    }
                }

                // The walk starts at the root itself, whose value is default(TValue), so the
                // predicate sees that value first. It ends when the node reached is the tail
                // recorded in Last, or points to itself. count starts at position, so the result
                // is the index after the last item written.
                var mainItem = currentTransaction;
                var count = position;
                for (; ; )
                {
                    var item = mainItem.Value;
                    var isOk = predicate(item);
                    if (isOk)
                    {
                        buffer[count++] = item;
                    }

                    var lastNode = Interlocked.CompareExchange(ref currentTransaction.Last, null, null);
                    var nextItem = Interlocked.CompareExchange(ref mainItem.Next, null, null);
                    if (nextItem == null)
                    {
                        spinWait.SpinOnce();
                        continue;
                    }

                    var nextRoot = nextItem.Root;

                    // нет последовательного порядка распаковки
                    while (nextRoot == null)
                    {
                        nextRoot = nextItem.Root;
                        spinWait.SpinOnce();
                    }

                    if (ReferenceEquals(lastNode, mainItem)) { break; }
                    if (ReferenceEquals(nextItem, mainItem)) { break; }
                    mainItem = nextItem;
                }

                return count;
            }

            [DebuggerDisplay("I: {Index}[{value}] => r={Root?.Index}   n={Last?.Index}   l={Next?.Index}")]
            private class Item
            {
                private readonly TValue value;
                public Item Next;
                public Item Last;
                public volatile Item Root;
                private int counter;
                public int Index;
                private int tranId;

                public Item(TValue value, int index, int tranId)
                {
                    this.value = value;
                    this.Next = this.Last = this;
                    this.Index = index;
                    this.tranId = tranId;
                }

                public TValue Value => this.value;

                public int Counter => Interlocked.CompareExchange(ref this.counter, 0, 0);

                public int IncrementIndex() => Interlocked.Increment(ref this.counter);
            }
        }

        /// <summary>
        /// Array-based variant. Writers take slots from enqueueIndex, and activeWriters counts the
        /// writers inside TryEnqueue so MoveTo can wait for them.
        /// </summary>
        private class MessageBufferOld<TValue> : MessageBuffer<TValue>
        {
            private readonly int capacity;
            private int activeWriters;
            private TValue[] cycledQueue;
            private int enqueueIndex;

            public MessageBufferOld(int capacity)
            {
                this.capacity = capacity;
                this.cycledQueue = new TValue[capacity];
            }

            public override int Capacity
            {
                get { return this.capacity; }
            }

            public override bool TryEnqueue(TValue value)
            {
                if (this.enqueueIndex >= this.capacity) return false;
                try
                {
                    Interlocked.Increment(ref this.activeWriters);

                    // Increment returns the new value, so the first accepted value lands at index
                    // 1. With capacity 10, indices 1 to 9 are used, and a writer that gets 10 or
                    // more is refused.
                    var currentIndex = Interlocked.Increment(ref this.enqueueIndex);
                    if (currentIndex >= this.capacity) return false;

                    this.cycledQueue[currentIndex] = value;
                    return true;
                }
                finally
                {
                    Interlocked.Decrement(ref this.activeWriters);
                }
            }

            /// <param name="buffer"></param>
            /// <param name="position"></param>
            /// <param name="predicate"></param>
            /// <returns>число сообщений в общем буфере</returns>
            public override int MoveTo(TValue[] buffer, int position, Func<TValue, bool> predicate)
            {
                // Setting enqueueIndex to capacity turns new writers away, and the spin waits for
                // writers already inside to leave. Only then is the array swapped and the index
                // reset to 0, so writing resumes on the empty array. The copy stops when the
                // target buffer is full.
                var temp = new TValue[this.capacity];
                Interlocked.Exchange(ref this.enqueueIndex, this.capacity);

                var spinWait = new SpinWait();
                while (this.activeWriters > 0) { spinWait.SpinOnce(); }
                var queue = Interlocked.Exchange(ref this.cycledQueue, temp);

                var count = position;
                Interlocked.Exchange(ref this.enqueueIndex, 0);
                var boundary = buffer.Length;
                var total = queue.Length;
                for (var i = 0; i < total; i++)
                {
                    if (count >= boundary) { break; }

                    var value = queue[i];
                    if (predicate(value))
                    {
                        buffer[count++] = value;
                    }
                }

                return count;
            }

            [DebuggerDisplay("I: {Index}[{value}] => r={Root?.Index}   n={Last?.Index}   l={Next?.Index}")]
            private class Item
            {
                private readonly TValue value;
                public Item Next;
                public Item Last;
                private int counter;

                public Item(TValue value)
                {
                    this.value = value;
                    this.Next = this.Last = this;
                }

                public TValue Value
                {
                    get { return this.value; }
                }

                public int Index { get; set; }

                public Item Root { get; set; }

                public int IncrementIndex()
                {
                    return Interlocked.Increment(ref this.counter);
                }
            }
        }

        /// <summary>
        /// Shared contract of the buffers. TryEnqueue returns false when the value was not stored.
        /// MoveTo drains the stored values that pass predicate into buffer starting at position,
        /// and returns the index just after the last value written.
        /// </summary>
        private abstract class MessageBuffer<TValue>
        {
            public abstract int Capacity { get; }

            public abstract bool TryEnqueue(TValue value);

            public abstract int MoveTo(TValue[] buffer, int position, Func<TValue, bool> predicate);
        }

        /// <summary>
        /// Monitoring command RTM-Config. It reports the current configuration source, its
        /// settings, and the names of providers currently online.
        /// </summary>
        private sealed class RealtimeMonitoringConfigurationCommand : IMonitoringCommandExecutor
        {
            private readonly RealtimeMonitoringService realtimeMonitoringService;

            public RealtimeMonitoringConfigurationCommand(RealtimeMonitoringService realtimeMonitoringService)
            {
                this.realtimeMonitoringService = realtimeMonitoringService;
            }

            public string Name => "RTM-Config";

            public string Description => "Получить текущую конфигурацию RTM";

            public bool IsActive => true;

            /// <summary>
            /// An iterator, so nothing is read until the caller enumerates the result; the provider
            /// list and configuration are those at enumeration time, not at the call.
            /// </summary>
            public IEnumerable<object> Execute(Dictionary<string, string> args)
            {
                var providers = this.realtimeMonitoringService.providers
                    .Where(x => x.IsOnline)
                    .Select(x => x.Name)
                    .ToArray();

                var config = this.realtimeMonitoringService.currentConfiguration;
                yield return new CommandResult(config.Source, config.GetSettings(), providers);
            }

            private sealed class CommandResult
            {
                /// <summary>
                /// Plain result holder returned by the command.
                /// </summary>
                public CommandResult(string source, IInstrumentationSettings[] settings, string[] activeProviders)
                {
                    this.Source = source;
                    this.Settings = settings;
                    this.ActiveProviders = activeProviders;
                }

                public string Source { get; }

                public IInstrumentationSettings[] Settings { get; }

                public string[] ActiveProviders { get; }
            }
        }

        /// <summary>
        /// Statistics counters for one interval. The plain fields count within the interval, and
        /// the Total fields hold running sums that Merge builds from the previous interval's
        /// totals.
        /// </summary>
        [RealtimeMonitoringSnapshot(FieldFlags = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)]
        [RealtimeMonitoringMetadata(DisplayName = "Счетчики провайдера мониторинга для передачи данных по именованному каналу")]
        [RtmLabel(Name = "RGB_Statistics", Value = "RealtimeMonitoring")]
        private sealed class RealtimeMonitoringServiceCounters : MergeStatisticsCounters<RealtimeMonitoringServiceCounters>
        {
            [RealtimeMonitoringMetadata(DisplayName = "Текущий уровень инструментирования")]
            [JsonProperty]
            [RtmCounter]
            private int currentInstrumentationLevel;

            [RealtimeMonitoringIgnore]
            [JsonIgnore]
            private int currentInstrumentationLevelChanged;

            [RealtimeMonitoringMetadata(DisplayName = "Количество зарегистрированных событий")]
            [JsonProperty]
            [RtmCounter]
            private long registeredEventsCount;

            [RealtimeMonitoringMetadata(DisplayName = "Количество зарегистрированных событий (всего)")]
            [JsonProperty]
            [RtmCounter]
            private long registeredEventsCountTotal;

            [RealtimeMonitoringMetadata(DisplayName = "Количество отправленных событий")]
            [JsonProperty]
            [RtmCounter]
            private long sentEventsCount;

            [RealtimeMonitoringMetadata(DisplayName = "Количество отправленных событий (всего)")]
            [JsonProperty]
            [RtmCounter]
            private long sentEventsCountTotal;

            [RealtimeMonitoringMetadata(DisplayName = "Количество потерянных событий")]
            [JsonProperty]
            [RtmCounter]
            private long lostEventsCount;

            [RealtimeMonitoringMetadata(DisplayName = "Количество потерянных событий (всего)")]
            [JsonProperty]
            [RtmCounter]
            private long lostEventsCountTotal;

            [RealtimeMonitoringMetadata(DisplayName = "Размер отправленных сообщений (байт)")]
            [JsonProperty]
            [RtmCounter]
            private long sentBytes;

            [RealtimeMonitoringMetadata(DisplayName = "Размер отправленных сообщений (байт, всего)")]
            [JsonProperty]
            [RtmCounter]
            private long sentBytesTotal;

            [RealtimeMonitoringMetadata(DisplayName = "Размер потерянных сообщений (байт)")]
            [JsonProperty]
            [RtmCounter]
            private long lostBytes;

            [RealtimeMonitoringMetadata(DisplayName = "Размер потерянных сообщений (байт, всего)")]
            [JsonProperty]
            [RtmCounter]
            private long lostBytesTotal;

            public override void Merge(RealtimeMonitoringServiceCounters previousCounters)
            {
                // The level is carried over from the previous interval unless
                // SetCurrentInstrumentationLevel ran in this one. Each total adds this interval's
                // value to the previous total, e.g. 100 sent before and 7 now give 107.
                if (this.currentInstrumentationLevelChanged == 0) this.currentInstrumentationLevel = previousCounters.currentInstrumentationLevel;
                this.registeredEventsCountTotal = this.registeredEventsCount + previousCounters.registeredEventsCountTotal;
                this.sentEventsCountTotal = this.sentEventsCount + previousCounters.sentEventsCountTotal;
                this.lostEventsCountTotal = this.lostEventsCount + previousCounters.lostEventsCountTotal;
                this.sentBytesTotal = this.sentBytes + previousCounters.sentBytesTotal;
                this.lostBytesTotal = this.lostBytes + previousCounters.lostBytesTotal;
            }

            public void SetCurrentInstrumentationLevel(int value)
            {
                // The lock keeps the level and its change flag updated together.
                using (this.Lock())
                {
                    Interlocked.Exchange(ref this.currentInstrumentationLevel, value);
                    Interlocked.Exchange(ref this.currentInstrumentationLevelChanged, 1);
                }
            }

            public void IncrementRegisteredEventsCount()
            {
                Interlocked.Increment(ref this.registeredEventsCount);
            }

            public void IncrementSentEventsCount(long length)
            {
                // The event count and byte total are updated together under the counters' lock.
                // Registered events use only Interlocked because they have a single value.
                using (this.Lock())
                {
                    Interlocked.Increment(ref this.sentEventsCount);
                    Interlocked.Add(ref this.sentBytes, length);
                }
            }

            public void IncrementLostEventsCount(long length)
            {
                using (this.Lock())
                {
                    Interlocked.Increment(ref this.lostEventsCount);
                    Interlocked.Add(ref this.lostBytes, length);
                }
            }
        }

        /// <summary>
        /// Response body of both registration paths. ActualConfigurationVersion is a DateTime in
        /// binary form, compared through DateTime.FromBinary.
        /// </summary>
        private sealed class SetHostResult
        {
            public long ActualConfigurationVersion { get; set; }
        }
    }
}
