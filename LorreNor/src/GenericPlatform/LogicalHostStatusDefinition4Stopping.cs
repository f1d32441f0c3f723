/*
 * Governs the Stopping state: picks the next state, requests engine termination when a Stop
 * command is present, and lists the command codes offered. Out-of-service and abort lead to
 * PreUnloading, and broken and timeout lead to the Settings targets with PreUnloading as their
 * default. Full completion leads to Stopped, and anything else leaves the host Stopping.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using LorreNor.LogicalHost;

namespace LorreNor.GenericPlatform
{
    [DebuggerDisplay("[LogicalHostStatusDefinition4Stopping: Status={CurrentHostStatus}]")]
    internal class LogicalHostStatusDefinition4Stopping : LogicalHostStatusDefinition
    {
        public LogicalHostStatusDefinition4Stopping() 
            : base(LogicalHostAdvancedStatus.Stopping, LogicalHostSessionStatus.Stopping)
        {
        }

        public override string ExecutingMethodName
        {
            get { return "OnStopping"; }
        }


        protected override LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            if (context.HostDescription.IsHostOutOfService())
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);

            if (context.AnyEnginesAreAbort)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);

            // The order matters here. An engine set that is both broken and timed out follows
            // OnBroken, and a host out of service never reaches the Settings lookups.
            if (context.AnyEnginesAreBroken)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnBroken, LogicalHostAdvancedStatus.PreUnloading));

            if (context.AnyEnginesAreTimeout)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnTimeout, LogicalHostAdvancedStatus.PreUnloading));

            if (context.AllEnginesAreCompleted)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Stopped);

            return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Stopping);
        }

        protected override void ProcessCommandsInternal(EnginesContext context)
        {
            // Base command handling always runs. A Stop command then also requests terminate
            // status for the engines, the same call that Stopped makes for Restart.
            base.ProcessCommandsInternal(context);

            if (context.Commands.ContainsKey(LogicalHostCommand.Stop))
                RequestTerminateStatusForEngines(context);
        }

        protected override List<int> GetAvailableCommandCodesInternal(CommandContext context)
        {
            // Uses the same flag test and the same codes, in the same order, as ForceTerminating.
            if (context.HostDescription.HostHasAnyOf(LogicalHostStateFlags.OutOfService, LogicalHostStateFlags.StatusInvalid, LogicalHostStateFlags.ShuttingDown))
            {
                return new List<int> { 110 };
            }

            return new List<int> { 109, 110, 108 };
        }
    }
}
