/*
 * Chooses the state that follows PreUnloading. Out-of-service and abort skip straight to Unloaded,
 * while broken, timed-out or fully completed engines lead to PostUnloading. Otherwise the host
 * stays in PreUnloading.
 */
using System.Collections.Concurrent;
using System.Diagnostics;

namespace LorreNor.GenericPlatform
{
    [DebuggerDisplay("[LogicalHostStatusDefinition4PreUnloading: Status={CurrentHostStatus}]")]
    internal class LogicalHostStatusDefinition4PreUnloading : LogicalHostStatusDefinition
    {
        public LogicalHostStatusDefinition4PreUnloading() 
            : base(LogicalHostAdvancedStatus.PreUnloading, LogicalHostSessionStatus.Unloading)
        {
        }

        public override string ExecutingMethodName
        {
            get { return "OnPreUnloading"; }
        }


        protected override LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            // These two checks come first, so a host that is out of service and also has broken
            // engines skips PostUnloading. Unlike in PostUnloading, shutting down is not tested
            // here.
            if (context.HostDescription.IsHostOutOfService())
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Unloaded);

            if (context.AnyEnginesAreAbort)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Unloaded);

            if (context.AnyEnginesAreBroken)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PostUnloading);

            if (context.AnyEnginesAreTimeout)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PostUnloading);

            if (context.AllEnginesAreCompleted)
                return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PostUnloading);

            // Engines still running with no fault keep the host in PreUnloading.
            return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.PreUnloading);
        }
    }
}
