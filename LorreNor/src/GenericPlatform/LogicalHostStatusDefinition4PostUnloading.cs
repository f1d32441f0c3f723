/*
 * Decides the state that follows the PostUnloading phase, whose session status is Unloading. Out
 * of service, abort, shutting down, broken, timeout and full engine completion all lead to
 * Unloaded, so the order of the checks does not change the result. The host stays in PostUnloading
 * only while none of them holds.
 */
using System.Collections.Concurrent;
using System.Diagnostics;

namespace LorreNor.GenericPlatform
{
    [DebuggerDisplay("[LogicalHostStatusDefinition4PostUnloading: Status={CurrentHostStatus}]")]
    internal class LogicalHostStatusDefinition4PostUnloading : LogicalHostStatusDefinition
    {
        /// <summary>
        /// Both PreUnloading and PostUnloading report session status Unloading, so the session
        /// status alone does not tell these two phases apart.
        /// </summary>
        public LogicalHostStatusDefinition4PostUnloading() 
            : base(LogicalHostAdvancedStatus.PostUnloading, LogicalHostSessionStatus.Unloading)
        {
        }

        public override string ExecutingMethodName
        {
            get { return "OnPostUnloading"; }
        }


        /// <summary>
        /// This state ignores Settings.OnBroken and Settings.OnTimeout, unlike ForceTerminating:
        /// broken or timed-out engines go straight to Unloaded.
        /// </summary>
        protected override LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            if (context.HostDescription.IsHostOutOfService())
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Unloaded);

            if (context.AnyEnginesAreAbort)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Unloaded);

            if (context.HostDescription.IsHostShuttingDown())
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Unloaded);

            if (context.AnyEnginesAreBroken)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Unloaded);

            if (context.AnyEnginesAreTimeout)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Unloaded);

            if (context.AllEnginesAreCompleted)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Unloaded);

            return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PostUnloading);
        }
    }
}
