/*
 * Maps each advanced host status to one shared, immutable settings object that holds the session
 * status to report and whether shutdown is needed. The state definitions call GetStatusSettings to
 * name their next state, or return NeedShutdownSettings to ask for shutdown. Every instance is
 * built inside this class through private constructors, so NeedShutdown is true only on
 * NeedShutdownSettings.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Устанавливаемые настройки при переходе в статус. Используются детерминированным автоматом для переопределения статуса.
    /// </summary>
    [DebuggerDisplay("[LogicalHostStatusEntrySettings: AdvancedStatus={AdvancedStatus}, Status={Status}, NeedShutdown={NeedShutdown}]")]
    internal sealed class LogicalHostStatusEntrySettings
    {
        /// <summary>
        /// Builds the shutdown marker. AdvancedStatus is never set here and keeps the enum's
        /// default value, so NeedShutdown, not AdvancedStatus, is what tells this object apart.
        /// </summary>
        private LogicalHostStatusEntrySettings()
        {
            this.Status = LogicalHostSessionStatus.Unloaded;
            this.NeedShutdown = true;
        }

        private LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus advancedStatus, LogicalHostSessionStatus status, bool needShutdown = false)
        {
            this.AdvancedStatus = advancedStatus;
            this.Status = status;
            this.NeedShutdown = needShutdown;
        }

        /// <summary>
        /// A single shared instance. Its properties are get-only, so handing it to every caller
        /// cannot let one caller change what another sees.
        /// </summary>
        public static readonly LogicalHostStatusEntrySettings NeedShutdownSettings = new LogicalHostStatusEntrySettings();

        /// <summary>
        /// Holds fifteen entries, each pairing an advanced status with its session status and
        /// NeedShutdown false. Several advanced statuses share one session status: PreLoading and
        /// PostLoading both report Loading, and Undefined reports Unloaded. The dictionary is
        /// filled once at type initialization and never written afterwards.
        /// </summary>
        private static readonly Dictionary<LogicalHostAdvancedStatus, LogicalHostStatusEntrySettings>
            StatusMatrix = new Dictionary<LogicalHostAdvancedStatus, LogicalHostStatusEntrySettings>
        {
            {LogicalHostAdvancedStatus.Undefined, new LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus.Undefined, LogicalHostSessionStatus.Unloaded,false)},
            {LogicalHostAdvancedStatus.PreLoading, new LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus.PreLoading, LogicalHostSessionStatus.Loading,false)},
            {LogicalHostAdvancedStatus.PostLoading, new LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus.PostLoading, LogicalHostSessionStatus.Loading,false)},
            {LogicalHostAdvancedStatus.Starting, new LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus.Starting, LogicalHostSessionStatus.Starting,false)},
            {LogicalHostAdvancedStatus.Started, new LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus.Started, LogicalHostSessionStatus.Started,false)},
            {LogicalHostAdvancedStatus.NormalProcessing, new LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus.NormalProcessing, LogicalHostSessionStatus.NormalProcessing,false)},
            {LogicalHostAdvancedStatus.FinishingProcessing, new LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus.FinishingProcessing, LogicalHostSessionStatus.FinishingProcessing,false)},
            {LogicalHostAdvancedStatus.LazyTerminating, new LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus.LazyTerminating, LogicalHostSessionStatus.LazyTerminating,false)},
            {LogicalHostAdvancedStatus.ImmediatelyTerminating, new LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus.ImmediatelyTerminating, LogicalHostSessionStatus.ImmediatelyTerminating,false)},
            {LogicalHostAdvancedStatus.ForceTerminating, new LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus.ForceTerminating, LogicalHostSessionStatus.ForceTerminating,false)},
            {LogicalHostAdvancedStatus.Stopping, new LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus.Stopping, LogicalHostSessionStatus.Stopping,false)},
            {LogicalHostAdvancedStatus.Stopped, new LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus.Stopped, LogicalHostSessionStatus.Stopped,false)},
            {LogicalHostAdvancedStatus.PreUnloading, new LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus.PreUnloading, LogicalHostSessionStatus.Unloading,false)},
            {LogicalHostAdvancedStatus.PostUnloading, new LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus.PostUnloading, LogicalHostSessionStatus.Unloading,false)},
            {LogicalHostAdvancedStatus.Unloaded, new LogicalHostStatusEntrySettings(LogicalHostAdvancedStatus.Unloaded, LogicalHostSessionStatus.Unloaded,false)},
        };

        /// <summary>
        /// A lookup that does not throw: for a status missing from the matrix it returns false and
        /// leaves settings null.
        /// </summary>
        public static bool TryGetSettings(LogicalHostAdvancedStatus advancedStatus, out LogicalHostStatusEntrySettings settings)
        {
            return StatusMatrix.TryGetValue(advancedStatus, out settings);
        }

        /// <summary>
        /// A lookup that throws, used by the state definitions. Each status they pass directly is
        /// in the matrix, so a throw can only come from a value outside it, such as a target
        /// returned by GetValueOrDefault.
        /// </summary>
        public static LogicalHostStatusEntrySettings GetStatusSettings(LogicalHostAdvancedStatus advancedStatus)
        {
            LogicalHostStatusEntrySettings result;
            if (StatusMatrix.TryGetValue(advancedStatus, out result))
                return result;

            // The same text is passed as both message arguments, and the status name is passed as
            // the last argument.
            var message = "Ошибка инфраструктуры: не найдено состояние: [" + advancedStatus + "].";
            throw new EngineInfrastructureException(message, message, "LogicalHostManagerService", "LogicalHostManagerService", advancedStatus.ToString());
        }

        public LogicalHostAdvancedStatus AdvancedStatus { get; }

        public LogicalHostSessionStatus Status { get; }

        public bool NeedShutdown { get; }
    }
}
