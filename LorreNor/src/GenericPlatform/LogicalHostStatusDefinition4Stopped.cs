/*
 * Handles the Stopped state: chooses the next state from the engines' context, asks engines to
 * terminate when a Restart command is present, and lists the command codes offered. Out-of-service
 * and abort lead to PreUnloading, and broken or timed-out engines lead to the Settings targets.
 * With all engines completed, a shutdown leads to PreUnloading and a Start or Restart command
 * leads to Starting. In every other case the host stays Stopped.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using LorreNor.LogicalHost;

namespace LorreNor.GenericPlatform
{
    [DebuggerDisplay("[LogicalHostStatusDefinition4Stopped: Status={CurrentHostStatus}]")]
    internal class LogicalHostStatusDefinition4Stopped : LogicalHostStatusDefinition
    {

        public LogicalHostStatusDefinition4Stopped() 
            : base(LogicalHostAdvancedStatus.Stopped, LogicalHostSessionStatus.Stopped)
        {
        }

        public override string ExecutingMethodName
        {
            get { return "OnStopped"; }
        }

        protected override LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            if (context.HostDescription.IsHostOutOfService())
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);

            if (context.AnyEnginesAreAbort)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);


            // OnBroken and OnTimeout go through GetValueOrDefault with PreUnloading as the
            // default, not the Stopping default used in ForceTerminating.
            if (context.AnyEnginesAreBroken)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnBroken, LogicalHostAdvancedStatus.PreUnloading));

            if (context.AnyEnginesAreTimeout)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnTimeout, LogicalHostAdvancedStatus.PreUnloading));

            if (context.AllEnginesAreCompleted)
            {
                // Shutdown is tested before the commands, so a pending Start during shutdown still
                // leads to PreUnloading.
                if (context.HostDescription.IsHostShuttingDown())
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);

                if (context.Commands.ContainsKey(LogicalHostCommand.Start) || context.Commands.ContainsKey(LogicalHostCommand.Restart))
                    return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Starting);

                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Stopped);
            }

            // If the engines are not all completed, the host stays Stopped even when Start or
            // Restart is pending.
            return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Stopped);
        }

        protected override void ProcessCommandsInternal(EnginesContext context)
        {
            // The base handling always runs first. Restart then also requests terminate status for
            // the engines, while Start adds nothing here.
            base.ProcessCommandsInternal(context);

            if (context.Commands.ContainsKey(LogicalHostCommand.Restart))
            {
                RequestTerminateStatusForEngines(context);
            }
        }

        protected override List<int> GetAvailableCommandCodesInternal(CommandContext context)
        {
            // Any of the three flags leaves only code 110. Otherwise four codes are offered, where
            // Stopping and ForceTerminating offer three.
            if (context.HostDescription.HostHasAnyOf(LogicalHostStateFlags.OutOfService, LogicalHostStateFlags.StatusInvalid, LogicalHostStateFlags.ShuttingDown))
            {
                return new List<int> { 110 };
            }

            return new List<int> { 100, 107, 108, 110 };
        }
    }
}
