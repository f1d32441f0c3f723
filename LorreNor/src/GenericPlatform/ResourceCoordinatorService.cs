/*
 * Maps each resource name to a coordinator that owns one TaskBarrier for the resource and one
 * settings box per subsystem. A caller gets a coordinator, asks it for the subsystem's
 * MinMaxResourceController, and passes that controller to GetTaskController to get a waitable task
 * handle backed by the barrier. RefreshSettings pushes a settings version through every
 * coordinator, which sets the barrier threshold and creates or retunes each subsystem's
 * controller. GetUsageInfo walks the same objects to build counters for reporting. Coordinators
 * and boxes are created on first request and never removed, so they live as long as the service.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

// ReSharper disable CheckNamespace

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Keeps one coordinator per resource name, plus the cancellation token that every
    /// coordinator's barrier receives.
    /// </summary>
    internal sealed class ResourceCoordinatorService :
        IResourceCoordinatorService, IResourceCoordinatorInternalService
    {
        // Имя ресурса, ресурс координатор.
        private readonly ConcurrentDictionary<string, IResourceCoordinatorInternal> coordinators;

        /// <summary>
        /// The token is stored once and handed to each TaskBarrier created later, so cancelling it
        /// makes pending Wait calls in every coordinator give up.
        /// </summary>
        public ResourceCoordinatorService(CancellationToken cancellationToken)
        {
            CancellationToken = cancellationToken;
            coordinators = new ConcurrentDictionary<string, IResourceCoordinatorInternal>();
        }

        private CancellationToken CancellationToken { get; }

        /// <summary>
        /// Coordinators that return null are left out, so the summary may list fewer entries than
        /// there are coordinators.
        /// </summary>
        ResourceCoordinatorSummaryUsageInfo IResourceCoordinatorInternalService.GetUsageInfo()
        {
            var list = new List<ResourceCoordinatorUsageInfo>();
            foreach (var coordinator in coordinators.Values)
            {
                var usageInfo = coordinator.GetUsageInfo();
                if (usageInfo != null)
                    list.Add(usageInfo);
            }
            var summaryInfo = new ResourceCoordinatorSummaryUsageInfo(list);
            return summaryInfo;
        }

        void IResourceCoordinatorInternalService
            .RefreshSettings(IResourceManagerGovernanceService resourceManagerGovernanceService, int version, List<Exception> errorList)
        {
            // Each coordinator adds its failures to errorList instead of throwing, so one bad
            // subsystem does not stop the others; only a null governance service throws out of
            // this loop.
            foreach(var loadingManager in coordinators.Values)
            {
                loadingManager.RefreshSettings(resourceManagerGovernanceService, version, errorList);
            }
        }

        void IResourceCoordinatorInternalService.Register(IResourceManagerGovernanceService resourceManagerGovernanceService)
        {
        }

        /// <summary>
        /// Unlike GetResourceCoordinator, a context without a resource name yields false and no
        /// coordinator is created.
        /// </summary>
        bool IResourceCoordinatorService.TryGetResourceCoordinator(ResourceContext resourceContext, out IResourceCoordinator coordinator)
        {
            if (resourceContext == null) throw new ArgumentNullException(nameof(resourceContext));
            string resourceName;
            if (!resourceContext.TryGetResourceName(out resourceName))
            {
                coordinator = null;
                return false;
            }
            // Under contention GetOrAdd may run the factory more than once, but only one
            // coordinator per name is stored and returned to all callers; later contexts for an
            // existing name are ignored.
            coordinator = coordinators.GetOrAdd(resourceName, s => new ResourceCoordinator(this, resourceContext));
            return true;
        }

        IResourceCoordinator IResourceCoordinatorService.GetResourceCoordinator(ResourceContext resourceContext)
        {
            if (resourceContext == null) throw new ArgumentNullException(nameof(resourceContext));
            string resourceName;
            if (!resourceContext.TryGetResourceName(out resourceName))
                resourceName = "__shared__";
            var coordinator = coordinators.GetOrAdd(resourceName, s => new ResourceCoordinator(this, resourceContext));
            return coordinator;
        }

        /// <summary>
        /// Admits tasks by how many have entered and not yet exited: up to waitThreshold may run if
        /// the barrier has room, those above waitThreshold up to skipThreshold must queue, and any
        /// beyond skipThreshold are refused.
        /// </summary>
        private sealed class MinMaxResourceController<TContext> : ResourceController<TContext>
        {
            /// <summary>
            /// entry and exit only grow; their difference is the number of tasks that entered this
            /// controller and have not yet exited.
            /// </summary>
            private long entry;
            private long exit;
            /// <summary>
            /// executingCount is only reported; admission decisions do not read it.
            /// </summary>
            private int executingCount;
            private volatile int waitThreshold;
            private volatile int skipThreshold;

            internal MinMaxResourceController(int key, int waitThreshold, int skipThreshold)
            {
                if (key < 0) throw new ArgumentOutOfRangeException(nameof(key));
                Key = key;
                string message;
                TryChangeThreshold(waitThreshold, skipThreshold, out message);
            }

            protected override int Key { get; }

            /// <summary>
            /// Requires both thresholds to be at least 1 and skip not below wait, so (3, 2) fails.
            /// On failure the current thresholds are kept and message explains why; on success
            /// message is null. The two volatile fields are written one after the other, so a
            /// concurrent EnterInternal can briefly see the new wait with the old skip.
            /// </summary>
            public bool TryChangeThreshold(int newWaitThreshold, int newSkipThreshold, out  string message)
            {
                if (newWaitThreshold < 1)
                {
                    message = "Параметр: newWaitThreshold должен быть больше 0";
                    return false;
                }
                if (newSkipThreshold < 1)
                {
                    message = "Параметр: newSkipThreshold должен быть больше 0";
                    return false;
                }
                if (newSkipThreshold < newWaitThreshold)
                {
                    message = "Параметр: newSkipThreshold должен быть больше или равен параметру: newWaitThreshold";
                    return false;
                }
                waitThreshold = newWaitThreshold;
                skipThreshold = newSkipThreshold;
                message = null;
                return true;
            }

            protected override ResourceControllerCookie EnterInternal(TContext context, Func<bool> testCanExecute)
            {
                // Exit is read before entry is incremented, and because exit only grows, a stale
                // read can only make the difference larger. The difference includes the current
                // caller. Example: wait 2, skip 5, 3 exits and entry now 7 gives 4, above 2 but
                // not above 5, so the task queues. At 6 it would be NotAvailable, and at 2 or less
                // the barrier test decides.
                var exitCount = Interlocked.CompareExchange(ref exit, 0, 0);
                var entryCount = Interlocked.Increment(ref entry);
                var entryDifference = entryCount - exitCount;
                if (entryDifference > skipThreshold)
                    return new CurCookie(ResourceMangedTaskExecutingMode.NotAvailable);
                if (entryDifference > waitThreshold)
                    return new CurCookie(ResourceMangedTaskExecutingMode.Sequence);
                // Within waitThreshold the outcome depends on testCanExecute, the barrier's
                // free-capacity check; a full barrier makes the task queue rather than be refused.
                return testCanExecute()
                    ? new CurCookie(ResourceMangedTaskExecutingMode.Immediately)
                    : new CurCookie(ResourceMangedTaskExecutingMode.Sequence);
            }

            protected override void StartExecutingInternal(ResourceControllerCookie cookie)
            {
                Interlocked.Increment(ref executingCount);
            }

            /// <summary>
            /// pExecuting is subtracted as given, so a caller that never started passes 0 and only
            /// the exit count moves. Every entered task must exit, or the entry minus exit
            /// difference never falls.
            /// </summary>
            protected override void ExitInternal(ResourceControllerCookie cookie, int pExecuting)
            {
                Interlocked.Add(ref executingCount, -pExecuting);
                Interlocked.Increment(ref exit);
            }

            /// <summary>
            /// Fields are read without synchronisation, so the snapshot can mix values from
            /// different moments.
            /// </summary>
            internal override ResourceControllerUsageInfo GetUsageInfoInternal()
            {
                return new ResourceControllerUsageInfo
                {
                    EntryCount = entry,
                    ExitCount = exit,
                    ExecutingCount = executingCount,
                    ControllerParameters = $"Key={Key}; WaitThreshold={waitThreshold}; SkipThreshold={skipThreshold}"
                };
            }

            /// <summary>
            /// Carries only the mode chosen by EnterInternal.
            /// </summary>
            private class CurCookie : ResourceControllerCookie
            {
                public CurCookie(ResourceMangedTaskExecutingMode executingMode) : base(executingMode)
                {
                }
            }
        }

        // Внутренний класс для обеспечения пула контроллеров в разбивке по категориям.
        private sealed class ResourceCoordinator : IResourceCoordinatorInternal
        {
            /// <summary>
            /// One box per subsystem name, created on first request and never removed; the single
            /// barrier is shared by all subsystems of this resource, so its limit applies across
            /// them.
            /// </summary>
            private readonly ConcurrentDictionary<string, RcBox> rcBoxes;
            private readonly TaskBarrier<ResourceUsageContext> barrier;

            public ResourceCoordinator(ResourceCoordinatorService resourceCoordinatorService
                , ResourceContext resourceContext)
            {
                if (resourceCoordinatorService == null) throw new ArgumentNullException(nameof(resourceCoordinatorService));
                if (resourceContext == null) throw new ArgumentNullException(nameof(resourceContext));
                // The name comes from the context rather than the dictionary key and falls back to
                // __shared__ when absent.
                ResourceName = resourceContext.ResourceName ?? "__shared__";
                // Starting at -1 makes the first RefreshSettings read the base threshold for any
                // other version. Until then the barrier threshold is 0, and CanExecuteImmediately
                // reports false.
                SettingsVersion = -1;
                rcBoxes = new ConcurrentDictionary<string, RcBox>();
                barrier = new TaskBarrier<ResourceUsageContext>(ResourceName, resourceCoordinatorService.CancellationToken);
            }

            public string ResourceName { get; }

            /// <summary>
            /// The box is created even for unmanageable or special-mode contexts, so the subsystem
            /// still appears in usage info and receives settings on the next refresh.
            /// </summary>
            public ResourceController<ResourceUsageContext> GetResourceController(ResourceUsageContext resourceUsageContext)
            {
                if (resourceUsageContext == null)
                    throw new ArgumentNullException(nameof(resourceUsageContext));
                string subsystemName;
                if (!resourceUsageContext.TryGetSubsystem(out subsystemName))
                    subsystemName = "__undefined__";
                // Итоговая ячейка с конфигурацией.
                var rcBox = rcBoxes.GetOrAdd(subsystemName, sn => new RcBox(sn));
                // These contexts get Empty, and their RecommendedTimeout is left untouched.
                // Otherwise the context gets the box timeout, which is -1 until settings assign
                // one. A box with no controller yet, before its first non-White refresh, also
                // yields Empty.
                if (!resourceUsageContext.Manageable || resourceUsageContext.SpecialMode)
                    return ResourceController<ResourceUsageContext>.Empty;
                // Результат.
                resourceUsageContext.RecommendedTimeout = rcBox.Timeout;
                // ReSharper disable once MergeConditionalExpression
                return rcBox.ResourceController ?? ResourceController<ResourceUsageContext>.Empty;
            }

            /// <summary>
            /// Each call creates a new barrier entry, so the returned handle must be disposed to
            /// release its place in the barrier and in the resource controller.
            /// </summary>
            public IResourceManagedTask<ResourceUsageContext> GetTaskController(IServiceProvider serviceProvider
                , ResourceUsageContext resourceUsageContext, ResourceController<ResourceUsageContext> resourceController)
            {
                if (resourceUsageContext == null)
                    throw new ArgumentNullException(nameof(resourceUsageContext));
                return new ResourceManagedTask(barrier.CreateTaskController(resourceUsageContext, resourceController));
            }

            public int SettingsVersion { get; private set; }

            /// <summary>
            /// Boxes without a controller, such as White-configured or not yet refreshed ones,
            /// still get an empty info object, so every subsystem is listed. The barrier counters
            /// are read one by one, not as a single snapshot.
            /// </summary>
            ResourceCoordinatorUsageInfo IResourceCoordinatorInternal.GetUsageInfo()
            {
                var list = new List<ResourceControllerUsageInfo>();
                foreach(var item in rcBoxes.Values)
                {
                    ResourceControllerUsageInfo usageInfo = null;
                    IResourceController<ResourceUsageContext> resourceController = item.ResourceController;
                    if (resourceController != null)
                        usageInfo = resourceController.GetUsageInfo();
                    if (usageInfo == null)
                        usageInfo = new ResourceControllerUsageInfo();
                    usageInfo.ControllerName = item.SubsystemName;
                    usageInfo.Version = item.Version;
                    usageInfo.ControllerSettings = $"Updated[{item.SettingsVersion}]: {item.SettingsUpdateTime}" +
                                                   $" | Configuration:{{{item.Settings}}}";
                    list.Add(usageInfo);
                }
                var resourceInfo = new ResourceCoordinatorUsageInfo(list)
                {
                    Name = ResourceName,
                    Threshold = barrier.Threshold,
                    EntryCount = barrier.EntryCount,
                    ExecutingCount = barrier.ExecutingCount,
                    QueueCount = barrier.QueueCount,
                    ExitCount = barrier.ExitCount
                };
                return resourceInfo;
            }

            /// <summary>
            /// Called twice with the same version, the second call skips the threshold read and
            /// every box already at that version, so only boxes created since then fetch settings.
            /// </summary>
            void IResourceCoordinatorInternal.RefreshSettings(IResourceManagerGovernanceService governanceService
                , int version, List<Exception> errorList)
            {
                if (governanceService == null) throw new ArgumentNullException(nameof(governanceService));
                if (SettingsVersion != version)
                {
                    // Сначала обновляем версию основы.
                    // Общий порог элементов.
                    var baseThreshold = governanceService.GetBaseThreshold(ResourceName);
                    // A negative base threshold is clamped to 0, at which the barrier admits
                    // nothing immediately.
                    if (baseThreshold < 0) baseThreshold = 0;
                    barrier.Threshold = baseThreshold;
                }
                foreach (var item in rcBoxes.Values)
                {
                    if (item.SettingsVersion == version)
                        continue;
                    var settings = governanceService.GetGovernanceSettings(ResourceName, item.SubsystemName);
                    item.Settings = settings;
                    item.SettingsUpdateTime = DateTime.Now;
                    item.SettingsVersion = version;
                    // Version counts how many refreshes reached this box and is reported as is;
                    // SettingsVersion holds the governance version.
                    item.Version++;
                    // White means no governance: timeout -1 and no controller, so
                    // GetResourceController falls back to Empty. Dropping the controller also
                    // drops its counters, so a later non-White refresh starts a new controller
                    // from zero.
                    if (settings == GovernanceSettings.White)
                    {
                        // Если настроек нет, таймаута нет
                        item.Timeout = -1;
                        item.ResourceController = null;
                        continue;
                    }
                    item.Timeout = settings.Timeout;
                    try
                    {
                        var resourceController = item.ResourceController;
                        // Если контроллера нет, создаем новый.
                        if (resourceController == null)
                        {
                            // Key 0 is used for every subsystem controller.
                            item.ResourceController = new MinMaxResourceController<ResourceUsageContext>(0
                                , settings.WaitThreshold, settings.SkipThreshold);
                            continue;
                        }
                        // Обновляем пороги.
                        string message;
                        // Retuning keeps the existing controller and its counters, so in-flight
                        // tasks stay counted. A rejected pair keeps the old thresholds and is
                        // reported as an ArgumentException.
                        if (!resourceController.TryChangeThreshold(settings.WaitThreshold, settings.SkipThreshold, out message))
                            errorList.Add(new ArgumentException(message));
                    }
                    catch (Exception ex)
                    {
                        // Other failures for this box are collected, and the loop moves on. The
                        // box keeps the settings, version and timeout already assigned above.
                        errorList.Add(ex);
                    }
                }
                // В конце обновляем версию контейнера.
                SettingsVersion = version;
            }

            /// <summary>
            /// Per-subsystem state written by RefreshSettings and read by request threads; only the
            /// controller reference goes through Interlocked, and the other members are plain.
            /// </summary>
            private class RcBox
            {
                // ReSharper disable once FieldCanBeMadeReadOnly.Local
                private MinMaxResourceController<ResourceUsageContext> resourceController;
                /// <summary>
                /// Incremented each time a refresh reaches this box.
                /// </summary>
                public int Version;

                public RcBox(string subsystemName)
                {
                    SubsystemName = subsystemName;
                    // -1 is the no-timeout value, the same one White settings assign.
                    Timeout = -1;
                }

                public string SubsystemName { get; }

                /// <summary>
                /// CompareExchange with null and null is an atomic read that changes nothing, and
                /// Exchange publishes a new or removed controller to other threads at once.
                /// </summary>
                public MinMaxResourceController<ResourceUsageContext> ResourceController
                {
                    // ReSharper disable once ArrangeAccessorOwnerBody
                    get => Interlocked.CompareExchange(ref resourceController, null, null);
                    // ReSharper disable once ArrangeAccessorOwnerBody
                    set => Interlocked.Exchange(ref resourceController, value);
                }

                public GovernanceSettings Settings { get; set; }

                public DateTime SettingsUpdateTime { get; set; }

                public int SettingsVersion { get; set; }

                public int Timeout { get; set; }

            }
        }

        /// <summary>
        /// Exposes the barrier's task controller as IResourceManagedTask by forwarding every
        /// member, so its thread and disposal rules apply unchanged.
        /// </summary>
        private sealed class ResourceManagedTask : IResourceManagedTask<ResourceUsageContext>
        {
            private readonly ITaskController<ResourceUsageContext> taskController;

            public ResourceManagedTask(ITaskController<ResourceUsageContext> taskController)
            {
                this.taskController = taskController;
            }

            public ResourceUsageContext Context => taskController.Context;
            public long EntryIndex => taskController.EntryIndex;
            public long ExitIndex => taskController.ExitIndex;
            public bool IsDisposed => taskController.IsDisposed;
            public bool IsCanceled => taskController.IsCanceled;
            public bool IsTimeout => taskController.IsTimeout;
            public long WaitTime => taskController.WaitTime;

            public bool Wait()
            {
                return taskController.Wait();
            }

            public bool Wait(int timeout)
            {
                return taskController.Wait(timeout);
            }

            public void Dispose()
            {
                taskController.Dispose();
            }
        }
    }
}
