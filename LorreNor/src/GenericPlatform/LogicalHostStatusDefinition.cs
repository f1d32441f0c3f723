/*
 * Models a logical host as a state machine with one LogicalHostStatusDefinition subclass per
 * LogicalHostAdvancedStatus, each pairing that status with a session status and choosing the next
 * status from a snapshot of the engines. CreateEnginesContext polls every ManualEngine once and
 * folds the results into four flags inside an EnginesContext, which also exposes the host and the
 * manager's Commands dictionary. A caller passes that context to DetermineTransition, which
 * returns entry settings for the next status, and to ProcessCommands, which asks engines to
 * terminate when the host is shutting down or a relevant command is pending. Per-status overrides
 * come from EngineExecutionSettings, looked up by executor name in LogicalHostManagerSettings and
 * handed to a definition through SetSettings.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LorreNor.Instrumentation;
using LorreNor.LogicalHost;

namespace LorreNor.GenericPlatform
{
    #region LogicalHost Diff

    /// <summary>
    /// Holds execution settings per executor name plus a fallback; the constructor starts with an
    /// empty map, a fresh default EngineExecutionSettings and PostShutdownHostingRequest set to
    /// true.
    /// </summary>
    [Serializable]
    public class LogicalHostManagerSettings
    {
        public LogicalHostManagerSettings()
        {
            // The dictionary uses the default case-sensitive string comparer, and
            // GetExecutionSettingsOrDefault lower-cases its key, so only entries added under
            // lower-case names can ever be found.
            ExecutionSettings = new Dictionary<string, EngineExecutionSettings>();
            DefaultExecutionSettings = new EngineExecutionSettings();
            PostShutdownHostingRequest = true;
        }

        /// <summary>
        /// The setter is private, so the map instance stays the same for the object's life, but
        /// callers can still add or replace entries through the IDictionary.
        /// </summary>
        public IDictionary<string, EngineExecutionSettings> ExecutionSettings { get; private set; }
        
        /// <summary>
        /// Returned for any executor name that has no entry in ExecutionSettings.
        /// </summary>
        public EngineExecutionSettings DefaultExecutionSettings { get; internal set; }

        public bool PostShutdownHostingRequest { get; internal set; }
    }

    internal static class LogicalHostManagerSettingsHelper
    {
        /// <summary>
        /// Lower-cases the executor name and returns its settings, or DefaultExecutionSettings when
        /// there is no entry; for example "Worker" is looked up as "worker". A null managerSettings
        /// throws ArgumentNullException, while a null iterationExecutor fails at ToLower with a
        /// NullReferenceException.
        /// </summary>
        public static EngineExecutionSettings GetExecutionSettingsOrDefault(this LogicalHostManagerSettings managerSettings, string iterationExecutor)
        {
            if (managerSettings == null) throw new ArgumentNullException("managerSettings");
            var executionName = iterationExecutor.ToLower();
            return managerSettings.ExecutionSettings.ContainsKey(executionName) ? managerSettings.ExecutionSettings[executionName] : managerSettings.DefaultExecutionSettings;
        }
    }

    /// <summary>
    /// Base state definition: holds the advanced and session status pair and the execution
    /// settings, and offers public methods that check for null and then call protected virtual
    /// parts that each status subclass overrides. By default a state keeps its own status, offers
    /// only command code 110, and asks engines to terminate only while the host is shutting down.
    /// </summary>
    internal class LogicalHostStatusDefinition
    {
        #region EngineStatus

        /// <summary>
        /// Polls each engine's context once and reduces the results to flags. An aborted engine is
        /// counted only as aborted, because the continue skips its broken, complete and timeout
        /// checks, so it can never count toward completion.
        /// </summary>
        public static EnginesContext CreateEnginesContext(ILogicalHostService hostDescription, ILogicalHostManagerService logicalHostManagerService, IList<ManualEngine> engineServices)
        {
            var completedCount = 0;
            var brokenCount = 0;
            var overtimeCount = 0;
            var engineServicesCount = engineServices.Count;
            var timeoutCount = 0;
            foreach (var engineService in engineServices)
            {
                var status = engineService.GetEngineContext();
                if (status.IsAborted)
                {
                    overtimeCount += 1;
                    continue;
                }
                if (status.IsBroken) brokenCount += 1;
                if (status.IsComplete) completedCount += 1;
                if (status.IsTimeout) timeoutCount += 1;
            }
            // Completion requires every engine, aborted ones included, to report complete. With
            // three engines where one is aborted and two are complete, completedCount is 2 against
            // 3, so this flag is false while the abort flag is true. An empty list gives 0 == 0
            // and counts as all completed.
            var allEnginesAreCompleted = completedCount == engineServicesCount;
            var anyEnginesAreBroken = brokenCount > 0;
            var anyEnginesAreOvertime = overtimeCount > 0;
            var anyEnginesAreTimeout = timeoutCount > 0;
            // The aborted tally goes in the last position, which EnginesContext stores as
            // AnyEnginesAreAbort.
            return new EnginesContext(hostDescription, logicalHostManagerService, engineServices, allEnginesAreCompleted, anyEnginesAreBroken, anyEnginesAreTimeout, anyEnginesAreOvertime);
        }

        #endregion

        /// <summary>
        /// Parses a configured status name case-insensitively and falls back to defaultStatus when
        /// the string is null, empty or does not parse. For example "lazyterminating" yields
        /// LazyTerminating and "" yields the default. Enum.TryParse also accepts numeric strings,
        /// which map to that underlying value.
        /// </summary>
        protected LogicalHostAdvancedStatus GetValueOrDefault(string statusString, LogicalHostAdvancedStatus defaultStatus)
        {
            LogicalHostAdvancedStatus newStatus;
            return !String.IsNullOrEmpty(statusString) && Enum.TryParse(statusString, true, out newStatus) ? newStatus : defaultStatus;
        }

        /// <summary>
        /// Asks every engine in the snapshot to terminate. Nothing here records earlier calls, so
        /// an override that finds several matching commands calls this once per match, and each
        /// engine gets the request that many times.
        /// </summary>
        protected void RequestTerminateStatusForEngines(EnginesContext context)
        {
            foreach (var engineService in context.EngineServices)
            {
                engineService.RequestTerminateStatus();
            }
        }

        /// <summary>
        /// Protected so that only subclasses create definitions, each with a fixed status pair.
        /// Settings stays null until SetSettings is called.
        /// </summary>
        protected LogicalHostStatusDefinition(LogicalHostAdvancedStatus advancedStatus, LogicalHostSessionStatus status)
        {
            AdvancedStatus = advancedStatus;
            Status = status;
        }

        public LogicalHostAdvancedStatus AdvancedStatus { get; private set; }
        
        public LogicalHostSessionStatus Status { get; private set; }

        /// <summary>
        /// Null until SetSettings runs. Starting and the later states read it in their
        /// force-shutdown, shutdown, broken or timeout branches, so SetSettings must come before
        /// DetermineTransition reaches those branches.
        /// </summary>
        [RealtimeMonitoringIgnore]
        public EngineExecutionSettings Settings { get; private set; }
        
        /// <summary>
        /// Checks the context and hands off to the subclass rule. The result always comes from
        /// LogicalHostStatusEntrySettings.GetStatusSettings for the chosen next status, which may
        /// be the current one.
        /// </summary>
        public LogicalHostStatusEntrySettings DetermineTransition(EnginesContext context)
        {
            if (context == null) throw new ArgumentNullException("context");
            return DetermineTransitionInternal(context);
        }

        /// <summary>
        /// Checks the context and lets the current status act on pending commands by asking engines
        /// to terminate. No ProcessCommandsInternal override removes commands from the dictionary.
        /// </summary>
        public void ProcessCommands(EnginesContext context)
        {
            if (context == null) throw new ArgumentNullException("context");
            ProcessCommandsInternal(context);
        }

        public void SetSettings(EngineExecutionSettings pSettings)
        {
            // A null argument throws before the assignment, so any value set earlier is kept.
            Settings = (pSettings != null ? pSettings : throw new ArgumentNullException("pSettings"));
        }

        /// <summary>
        /// Takes the lighter CommandContext, which has no engine snapshot, so the codes depend only
        /// on the host's state flags and the current status.
        /// </summary>
        public List<int> GetAvailableCommandCodes(CommandContext context)
        {
            if (context == null) throw new ArgumentNullException("context");
            return GetAvailableCommandCodesInternal(context);
        }

        /// <summary>
        /// The base class and Undefined return an empty string; every other status returns its own
        /// name, such as OnPreLoading.
        /// </summary>
        public virtual string ExecutingMethodName
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Default list for statuses that do not override it: code 110 only.
        /// </summary>
        protected virtual List<int> GetAvailableCommandCodesInternal(CommandContext context)
        {
            return new List<int>{ 110 };
        }

        protected virtual LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            // Default rule: stay in the current status.
            return LogicalHostStatusEntrySettings.GetStatusSettings(AdvancedStatus);
        }

        protected virtual void ProcessCommandsInternal(EnginesContext context)
        {
            // Runs for every status that overrides this, because each override calls the base
            // first: while the host carries the ShuttingDown flag, every engine is asked to
            // terminate on each pass.
            if (context.HostDescription.HostStateFlags.HasFlag(LogicalHostStateFlags.ShuttingDown)) RequestTerminateStatusForEngines(context);
        }

        /// <summary>
        /// Carries the host and the manager service, both required non-null, for command-code
        /// queries; EnginesContext adds the engine snapshot on top of this.
        /// </summary>
        internal class CommandContext
        {
            private readonly ILogicalHostService hostDescription;
            private readonly ILogicalHostManagerService logicalHostManagerService;

            public CommandContext(ILogicalHostService hostDescription, ILogicalHostManagerService logicalHostManagerService)
            {
                if (logicalHostManagerService == null) throw new ArgumentNullException("logicalHostManagerService");
                if (hostDescription == null) throw new ArgumentNullException("hostDescription");
                this.logicalHostManagerService = logicalHostManagerService;
                this.hostDescription = hostDescription;
            }

            public ILogicalHostService HostDescription
            {
                get { return hostDescription; }
            }

            /// <summary>
            /// Returns whatever dictionary the manager service exposes, on every access, with no
            /// copy kept here. States check it with ContainsKey, and some consume Stop with
            /// TryRemove.
            /// </summary>
            public ConcurrentDictionary<LogicalHostCommand, EngineCommand> Commands
            {
                get { return logicalHostManagerService.Commands; }
            }
        }

        /// <summary>
        /// Snapshot built by CreateEnginesContext. The four flags are fixed when it is created and
        /// do not follow later engine changes, whereas Commands is read from the manager each time.
        /// </summary>
        internal sealed class EnginesContext : CommandContext
        {
            public EnginesContext(ILogicalHostService hostDescription, ILogicalHostManagerService logicalHostManagerService, IList<ManualEngine> engineServices, bool allEnginesAreCompleted, bool anyEnginesAreBroken, bool anyEnginesAreTimeout, bool anyEnginesAreAbort)
            : base(hostDescription, logicalHostManagerService)
            {
                if (engineServices == null) throw new ArgumentNullException("engineServices");
                // ReadOnlyCollection wraps the given list rather than copying it. Callers cannot
                // add or remove engines through EngineServices, but changes made to the original
                // list still show through.
                EngineServices = new ReadOnlyCollection<ManualEngine>(engineServices);
                AllEnginesAreCompleted = allEnginesAreCompleted;
                AnyEnginesAreBroken = anyEnginesAreBroken;
                AnyEnginesAreTimeout = anyEnginesAreTimeout;
                AnyEnginesAreAbort = anyEnginesAreAbort;
            }

            public IList<ManualEngine> EngineServices { get; private set; }

            public bool AllEnginesAreCompleted { get; private set; }

            public bool AnyEnginesAreBroken { get; private set; }

            public bool AnyEnginesAreTimeout { get; private set; }

            /// <summary>
            /// Set from the aborted tally. Every status except Undefined treats it like an
            /// out-of-service host and moves to PreUnloading.
            /// </summary>
            public bool AnyEnginesAreAbort { get; private set; }
        }
    }

    /// <summary>
    /// Starting point of the machine, with session status Unloaded; its transition is always to
    /// PreLoading, whatever the snapshot holds.
    /// </summary>
    internal class LogicalHostStatusDefinition4Undefined : LogicalHostStatusDefinition
    {
        public LogicalHostStatusDefinition4Undefined()
        : base(LogicalHostAdvancedStatus.Undefined, LogicalHostSessionStatus.Unloaded)
        {
        }

        public override string ExecutingMethodName
        {
            get { return String.Empty; }
        }
        
        protected override LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            return  LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreLoading);
        }
    }

    /// <summary>
    /// Loading phase before the engines finish. An out-of-service host, an abort, a shutdown, or a
    /// broken or timed-out engine sends the host to PreUnloading without reading Settings, so this
    /// state works before SetSettings. Full completion moves on to PostLoading; anything else stays
    /// here.
    /// </summary>
    internal class LogicalHostStatusDefinition4PreLoading : LogicalHostStatusDefinition
    {
        public LogicalHostStatusDefinition4PreLoading()
        : base(LogicalHostAdvancedStatus.PreLoading, LogicalHostSessionStatus.Loading)
        {
        }

        public override string ExecutingMethodName
        {
            get { return "OnPreLoading"; }
        }

        /// <summary>
        /// Checks run in order and the first match wins, so a single aborted engine leads to
        /// PreUnloading even if all the others completed.
        /// </summary>
        protected override LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            if (context.HostDescription.IsHostOutOfService() || context.AnyEnginesAreAbort)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);
            if (context.HostDescription.IsHostShuttingDown())
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);
            if (context.AnyEnginesAreBroken)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);
            if (context.AnyEnginesAreTimeout)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);
            if (context.AllEnginesAreCompleted)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PostLoading);
            return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreLoading);
        }
    }

    /// <summary>
    /// Same rules as PreLoading, but completion advances to Starting and the host otherwise stays
    /// in PostLoading. No Settings are read here either.
    /// </summary>
    internal class LogicalHostStatusDefinition4PostLoading : LogicalHostStatusDefinition
    {
        public LogicalHostStatusDefinition4PostLoading()
        : base(LogicalHostAdvancedStatus.PostLoading, LogicalHostSessionStatus.Loading)
        {
        }

        public override string ExecutingMethodName
        {
            get { return "OnPostLoading"; }
        }

        protected override LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            if (context.HostDescription.IsHostOutOfService() || context.AnyEnginesAreAbort)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);
            if (context.HostDescription.IsHostShuttingDown())
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);
            if (context.AnyEnginesAreBroken)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);
            if (context.AnyEnginesAreTimeout)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);
            if (context.AllEnginesAreCompleted)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Starting);
            return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PostLoading);
        }
    }

    /// <summary>
    /// First state whose failure transitions can be configured. Force shutdown, shutdown, and
    /// broken or timed-out engines each take the status named in the matching Settings field,
    /// defaulting to Stopping.
    /// </summary>
    internal class LogicalHostStatusDefinition4Starting : LogicalHostStatusDefinition
    {
        public LogicalHostStatusDefinition4Starting()
        : base(LogicalHostAdvancedStatus.Starting, LogicalHostSessionStatus.Starting)
        {
        }

        public override string ExecutingMethodName
        {
            get { return "OnStarting"; }
        }

        protected override LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            if (context.HostDescription.IsHostOutOfService() || context.AnyEnginesAreAbort)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);
            // Force shutdown is checked before plain shutdown, so when both checks are true
            // OnForceShutdown decides. For example, OnForceShutdown set to "preunloading" parses
            // case-insensitively to PreUnloading, while null or empty gives Stopping.
            if (context.HostDescription.IsHostForceShuttingDown())
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnForceShutdown, LogicalHostAdvancedStatus.Stopping));
            if (context.HostDescription.IsHostShuttingDown())
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnShutdown, LogicalHostAdvancedStatus.Stopping));
            if (context.AnyEnginesAreBroken)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnBroken, LogicalHostAdvancedStatus.Stopping));
            if (context.AnyEnginesAreTimeout)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnTimeout, LogicalHostAdvancedStatus.Stopping));
            // Full completion promotes the host to Started only after none of the failure branches
            // matched.
            if (context.AllEnginesAreCompleted)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Started);
            return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Starting);
        }

        /// <summary>
        /// Both branches yield only code 110, so the host flags do not change the result in this
        /// status.
        /// </summary>
        protected override List<int> GetAvailableCommandCodesInternal(CommandContext context)
        {
            if (context.HostDescription.HostHasAnyOf(LogicalHostStateFlags.OutOfService, LogicalHostStateFlags.StatusInvalid, LogicalHostStateFlags.ShuttingDown))
            {
                return new List<int>{ 110 };
            }
            return new List<int>{ 110 };
        }
    }

    /// <summary>
    /// Same transition rules as Starting, leading to NormalProcessing on completion. This state
    /// also reacts to a pending Stop by asking the engines to terminate.
    /// </summary>
    internal class LogicalHostStatusDefinition4Started : LogicalHostStatusDefinition
    {
        public LogicalHostStatusDefinition4Started()
        : base(LogicalHostAdvancedStatus.Started, LogicalHostSessionStatus.Started)
        {
        }

        public override string ExecutingMethodName
        {
            get { return "OnStarted"; }
        }
        
        protected override LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            if (context.HostDescription.IsHostOutOfService() || context.AnyEnginesAreAbort)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);
            if (context.HostDescription.IsHostForceShuttingDown())
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnForceShutdown, LogicalHostAdvancedStatus.Stopping));
            if (context.HostDescription.IsHostShuttingDown())
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnShutdown, LogicalHostAdvancedStatus.Stopping));
            if (context.AnyEnginesAreBroken)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnBroken, LogicalHostAdvancedStatus.Stopping));
            if (context.AnyEnginesAreTimeout)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnTimeout, LogicalHostAdvancedStatus.Stopping));
            if (context.AllEnginesAreCompleted)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.NormalProcessing);
            return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Started);
        }

        protected override void ProcessCommandsInternal(EnginesContext context)
        {
            base.ProcessCommandsInternal(context);
            // Stop is only checked here, not removed, so engines are asked again on every pass
            // while it remains. It is consumed later by the TryRemove in NormalProcessing and in
            // the terminating states.
            if (context.Commands.ContainsKey(LogicalHostCommand.Stop)) RequestTerminateStatusForEngines(context);
        }

        protected override List<int> GetAvailableCommandCodesInternal(CommandContext context)
        {
            if (context.HostDescription.HostHasAnyOf(LogicalHostStateFlags.OutOfService, LogicalHostStateFlags.StatusInvalid, LogicalHostStateFlags.ShuttingDown))
                return new List<int> { 110 };
            return new List<int>{ 110 };
        }
    }

    /// <summary>
    /// Main working state, with stronger failure defaults: force shutdown defaults to
    /// ImmediatelyTerminating, while shutdown, broken and timeout default to LazyTerminating. Once
    /// all engines complete, the pending commands choose the next state.
    /// </summary>
    internal class LogicalHostStatusDefinition4NormalProcessing : LogicalHostStatusDefinition
    {
        public LogicalHostStatusDefinition4NormalProcessing()
        : base(LogicalHostAdvancedStatus.NormalProcessing, LogicalHostSessionStatus.NormalProcessing)
        {
        }

        public override string ExecutingMethodName
        {
            get { return "OnNormalProcessing"; }
        }
        
        protected override LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            if (context.HostDescription.IsHostOutOfService() || context.AnyEnginesAreAbort)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);
            if (context.HostDescription.IsHostForceShuttingDown())
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnForceShutdown, LogicalHostAdvancedStatus.ImmediatelyTerminating));
            if (context.HostDescription.IsHostShuttingDown())
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnShutdown, LogicalHostAdvancedStatus.LazyTerminating));
            if (context.AnyEnginesAreBroken)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnBroken, LogicalHostAdvancedStatus.LazyTerminating));
            if (context.AnyEnginesAreTimeout)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnTimeout, LogicalHostAdvancedStatus.LazyTerminating));
            // Commands only decide the next state after every engine reports complete. Until then
            // the host stays in NormalProcessing even with commands pending, while ProcessCommands
            // keeps asking the engines to terminate.
            if (context.AllEnginesAreCompleted)
            {
                EngineCommand command;
                // Stop is the only command removed here, so it takes effect once; the others stay
                // in the dictionary and are seen again by later states. Priority runs Stop,
                // Restart, Finish, TerminateLazy, TerminateImmediately, ForceTerminate.
                if (context.Commands.TryRemove(LogicalHostCommand.Stop, out command))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.LazyTerminating);
                if (context.Commands.ContainsKey(LogicalHostCommand.Restart))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.LazyTerminating);
                if (context.Commands.ContainsKey(LogicalHostCommand.Finish))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.FinishingProcessing);
                if (context.Commands.ContainsKey(LogicalHostCommand.TerminateLazy))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.LazyTerminating);
                if (context.Commands.ContainsKey(LogicalHostCommand.TerminateImmediately))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.ImmediatelyTerminating);
                if (context.Commands.ContainsKey(LogicalHostCommand.ForceTerminate))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.ForceTerminating);
                // With no command pending, completion leads to FinishingProcessing, the same
                // target as Finish. Example: with Finish and ForceTerminate both pending, Finish
                // wins here; ForceTerminate remains, and once all engines report complete in
                // FinishingProcessing, that state picks it and moves to ForceTerminating.
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.FinishingProcessing);
            }
            return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.NormalProcessing);
        }

        protected override void ProcessCommandsInternal(EnginesContext context)
        {
            // Each of the six commands triggers its own call. With two commands pending, every
            // engine is asked to terminate twice in one pass, plus once more if the host is
            // shutting down.
            base.ProcessCommandsInternal(context);
            if (context.Commands.ContainsKey(LogicalHostCommand.Restart)) RequestTerminateStatusForEngines(context);
            if (context.Commands.ContainsKey(LogicalHostCommand.Stop)) RequestTerminateStatusForEngines(context);
            if (context.Commands.ContainsKey(LogicalHostCommand.Finish)) RequestTerminateStatusForEngines(context);
            if (context.Commands.ContainsKey(LogicalHostCommand.TerminateLazy)) RequestTerminateStatusForEngines(context);
            if (context.Commands.ContainsKey(LogicalHostCommand.TerminateImmediately)) RequestTerminateStatusForEngines(context);
            if (context.Commands.ContainsKey(LogicalHostCommand.ForceTerminate)) RequestTerminateStatusForEngines(context);
        }

        protected override List<int> GetAvailableCommandCodesInternal(CommandContext context)
        {
            if (context.HostDescription.HostHasAnyOf(LogicalHostStateFlags.OutOfService, LogicalHostStateFlags.StatusInvalid, LogicalHostStateFlags.ShuttingDown))
                return new List<int> { 110 };
            // Full command list for this state when none of the three host flags is set. Each
            // later state's list drops the first code of the list before it.
            return new List<int>{ 103, 104, 105, 106, 109, 110, 108 };
        }
    }

    /// <summary>
    /// Wind-down state reached from NormalProcessing. It has the same failure rules and defaults
    /// but no Finish check, and completion with no command pending leads to LazyTerminating.
    /// </summary>
    internal class LogicalHostStatusDefinition4FinishingProcessing : LogicalHostStatusDefinition
    {
        public LogicalHostStatusDefinition4FinishingProcessing()
        : base(LogicalHostAdvancedStatus.FinishingProcessing, LogicalHostSessionStatus.FinishingProcessing)
        {
        }
        
        public override string ExecutingMethodName
        {
            get { return "OnFinishingProcessing"; }
        }

        protected override LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            if (context.HostDescription.IsHostOutOfService() || context.AnyEnginesAreAbort)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);
            if (context.HostDescription.IsHostForceShuttingDown())
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnForceShutdown, LogicalHostAdvancedStatus.ImmediatelyTerminating));
            if (context.HostDescription.IsHostShuttingDown())
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnShutdown, LogicalHostAdvancedStatus.LazyTerminating));
            if (context.AnyEnginesAreBroken)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnBroken, LogicalHostAdvancedStatus.LazyTerminating));
            if (context.AnyEnginesAreTimeout)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnTimeout, LogicalHostAdvancedStatus.LazyTerminating));
            if (context.AllEnginesAreCompleted)
            {
                EngineCommand command;
                // As in NormalProcessing, only Stop is removed. Priority runs Stop, Restart,
                // TerminateLazy, TerminateImmediately, ForceTerminate.
                if (context.Commands.TryRemove(LogicalHostCommand.Stop, out command))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.LazyTerminating);
                if (context.Commands.ContainsKey(LogicalHostCommand.Restart))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.LazyTerminating);
                if (context.Commands.ContainsKey(LogicalHostCommand.TerminateLazy))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.LazyTerminating);
                if (context.Commands.ContainsKey(LogicalHostCommand.TerminateImmediately))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.ImmediatelyTerminating);
                if (context.Commands.ContainsKey(LogicalHostCommand.ForceTerminate))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.ForceTerminating);
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.LazyTerminating);
            }
            return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.FinishingProcessing);
        }

        protected override void ProcessCommandsInternal(EnginesContext context)
        {
            base.ProcessCommandsInternal(context);
            // Finish is not among the commands acted on here, so a Finish left over from
            // NormalProcessing does not by itself prompt termination requests in this state.
            if (context.Commands.ContainsKey(LogicalHostCommand.Restart)) RequestTerminateStatusForEngines(context);
            if (context.Commands.ContainsKey(LogicalHostCommand.Stop)) RequestTerminateStatusForEngines(context);
            if (context.Commands.ContainsKey(LogicalHostCommand.TerminateLazy)) RequestTerminateStatusForEngines(context);
            if (context.Commands.ContainsKey(LogicalHostCommand.TerminateImmediately)) RequestTerminateStatusForEngines(context);
            if (context.Commands.ContainsKey(LogicalHostCommand.ForceTerminate)) RequestTerminateStatusForEngines(context);
        }

        protected override List<int> GetAvailableCommandCodesInternal(CommandContext context)
        {
            if (context.HostDescription.HostHasAnyOf(LogicalHostStateFlags.OutOfService, LogicalHostStateFlags.StatusInvalid, LogicalHostStateFlags.ShuttingDown))
                return new List<int> { 110 };
            // NormalProcessing's list without 103.
            return new List<int> { 104, 105, 106, 109, 110, 108 };
        }
    }

    /// <summary>
    /// First terminating state. There is no plain-shutdown check, so only force shutdown and broken
    /// or timed-out engines read Settings, each defaulting to ImmediatelyTerminating. Without such
    /// a trigger the host waits here until all engines complete.
    /// </summary>
    internal class LogicalHostStatusDefinition4LazyTerminating : LogicalHostStatusDefinition
    {
        public LogicalHostStatusDefinition4LazyTerminating()
        : base(LogicalHostAdvancedStatus.LazyTerminating, LogicalHostSessionStatus.LazyTerminating)
        {
        }

        public override string ExecutingMethodName
        {
            get { return "OnLazyTerminating"; }
        }

        protected override LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            if (context.HostDescription.IsHostOutOfService() || context.AnyEnginesAreAbort)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);
            if (context.HostDescription.IsHostForceShuttingDown())
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnForceShutdown, LogicalHostAdvancedStatus.ImmediatelyTerminating));
            if (context.AnyEnginesAreBroken)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnBroken, LogicalHostAdvancedStatus.ImmediatelyTerminating));
            if (context.AnyEnginesAreTimeout)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnTimeout, LogicalHostAdvancedStatus.ImmediatelyTerminating));
            // A pending Stop is removed and wins even over ForceTerminate, leading to
            // ImmediatelyTerminating. Every other completed outcome except ForceTerminate also
            // gives ImmediatelyTerminating.
            if (context.AllEnginesAreCompleted)
            {
                EngineCommand command;
                if (context.Commands.TryRemove(LogicalHostCommand.Stop, out command))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.ImmediatelyTerminating);
                if (context.Commands.ContainsKey(LogicalHostCommand.TerminateImmediately))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.ImmediatelyTerminating);
                if (context.Commands.ContainsKey(LogicalHostCommand.ForceTerminate))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.ForceTerminating);
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.ImmediatelyTerminating);
            
            }
            return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.LazyTerminating);
        }

        protected override void ProcessCommandsInternal(EnginesContext context)
        {
            base.ProcessCommandsInternal(context);
            // Only Stop, TerminateImmediately and ForceTerminate prompt termination requests here,
            // besides the base shutdown check.
            if (context.Commands.ContainsKey(LogicalHostCommand.Stop)) RequestTerminateStatusForEngines(context);
            if (context.Commands.ContainsKey(LogicalHostCommand.TerminateImmediately)) RequestTerminateStatusForEngines(context);
            if (context.Commands.ContainsKey(LogicalHostCommand.ForceTerminate)) RequestTerminateStatusForEngines(context);
        }

        protected override List<int> GetAvailableCommandCodesInternal(CommandContext context)
        {
            if (context.HostDescription.HostHasAnyOf(LogicalHostStateFlags.OutOfService, LogicalHostStateFlags.StatusInvalid, LogicalHostStateFlags.ShuttingDown))
                return new List<int> { 110 };
            // FinishingProcessing's list without 104.
            return new List<int> { 105, 106, 109, 110, 108 };
        }
    }

    /// <summary>
    /// Last escalation step among these definitions. Failures default to ForceTerminating and there
    /// are no shutdown checks, so apart from an out-of-service host or an abort, the host moves
    /// only toward ForceTerminating.
    /// </summary>
    internal class LogicalHostStatusDefinition4ImmediatelyTerminating : LogicalHostStatusDefinition
    {
        public LogicalHostStatusDefinition4ImmediatelyTerminating()
        : base(LogicalHostAdvancedStatus.ImmediatelyTerminating, LogicalHostSessionStatus.ImmediatelyTerminating)
        {
        }
        
        public override string ExecutingMethodName
        {
            get { return "OnImmediatelyTerminating"; }
        }

        protected override LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            if (context.HostDescription.IsHostOutOfService() || context.AnyEnginesAreAbort)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);
            if (context.AnyEnginesAreBroken)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnBroken, LogicalHostAdvancedStatus.ForceTerminating));
            if (context.AnyEnginesAreTimeout)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnTimeout, LogicalHostAdvancedStatus.ForceTerminating));
            // All three completed branches return ForceTerminating. The TryRemove still consumes a
            // pending Stop so that it does not carry over into the next state.
            if (context.AllEnginesAreCompleted)
            {
                EngineCommand command;
                if (context.Commands.TryRemove(LogicalHostCommand.Stop, out command))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.ForceTerminating);
                if (context.Commands.ContainsKey(LogicalHostCommand.ForceTerminate))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.ForceTerminating);
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.ForceTerminating);
            }
            return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.ImmediatelyTerminating);
        }

        protected override void ProcessCommandsInternal(EnginesContext context)
        {
            base.ProcessCommandsInternal(context);
            if (context.Commands.ContainsKey(LogicalHostCommand.Stop)) RequestTerminateStatusForEngines(context);
            // Stop and ForceTerminate are the only commands that prompt termination requests here.
            if (context.Commands.ContainsKey(LogicalHostCommand.ForceTerminate)) RequestTerminateStatusForEngines(context);
        }

        protected override List<int> GetAvailableCommandCodesInternal(CommandContext context)
        {
            if (context.HostDescription.HostHasAnyOf(LogicalHostStateFlags.OutOfService, LogicalHostStateFlags.StatusInvalid, LogicalHostStateFlags.ShuttingDown))
                return new List<int> { 110 };
            // LazyTerminating's list without 105.
            return new List<int> { 106, 109, 110, 108 };
        }
    }

    #endregion
}
