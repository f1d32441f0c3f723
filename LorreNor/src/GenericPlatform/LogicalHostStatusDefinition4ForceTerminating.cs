/*
 * Picks the host's next state while it is force terminating, and lists the command codes offered
 * in that state. Checks run top to bottom and the first match wins. Out-of-service and abort
 * therefore lead to PreUnloading ahead of broken or timeout, and when nothing matches the host
 * stays in ForceTerminating.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;

namespace LorreNor.GenericPlatform
{
    [DebuggerDisplay("[LogicalHostStatusDefinition4ForceTerminating: Status={CurrentHostStatus}]")]
    internal class LogicalHostStatusDefinition4ForceTerminating : LogicalHostStatusDefinition
    {
        public LogicalHostStatusDefinition4ForceTerminating() 
            : base(LogicalHostAdvancedStatus.ForceTerminating, LogicalHostSessionStatus.ForceTerminating)
        {
        }

        public override string ExecutingMethodName
        {
            get { return "OnForceTerminating"; }
        }


        protected override LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            if (context.HostDescription.IsHostOutOfService())
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);

            if (context.AnyEnginesAreAbort)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);

            // The broken and timeout targets come from Settings through GetValueOrDefault, with
            // Stopping passed as the default. When engines are both broken and timed out, the
            // OnBroken branch wins because it is tested first.
            if (context.AnyEnginesAreBroken)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnBroken, LogicalHostAdvancedStatus.Stopping));

            if (context.AnyEnginesAreTimeout)
                return LogicalHostStatusEntrySettings.GetStatusSettings(GetValueOrDefault(Settings.OnTimeout, LogicalHostAdvancedStatus.Stopping));

            if (context.AllEnginesAreCompleted)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Stopping);

            return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.ForceTerminating);
        }

        protected override List<int> GetAvailableCommandCodesInternal(CommandContext context)
        {
            // Any one of these three flags narrows the list to code 110 alone.
            if (context.HostDescription.HostHasAnyOf(LogicalHostStateFlags.OutOfService, LogicalHostStateFlags.StatusInvalid, LogicalHostStateFlags.ShuttingDown))
            {
                return new List<int> { 110 };
            }

            return new List<int> { 109, 110, 108 };
        }
    }
}
