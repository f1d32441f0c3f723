/*
 * Ends the host's life cycle. From Unloaded, every fault, shutdown or full-completion condition
 * returns the shared NeedShutdownSettings instead of a state from the matrix. Only when none of
 * them holds does the host stay Unloaded.
 */
using System.Collections.Concurrent;
using System.Diagnostics;

namespace LorreNor.GenericPlatform
{
    [DebuggerDisplay("[LogicalHostStatusDefinition4Unloaded: Status={CurrentHostStatus}]")]
    internal class LogicalHostStatusDefinition4Unloaded : LogicalHostStatusDefinition
    {
        public LogicalHostStatusDefinition4Unloaded() 
            : base(LogicalHostAdvancedStatus.Unloaded, LogicalHostSessionStatus.Unloaded)
        {
        }

        public override string ExecutingMethodName
        {
            get { return "OnUnloaded"; }
        }


        protected override LogicalHostStatusEntrySettings DetermineTransitionInternal(EnginesContext context)
        {
            // All six checks return the same object, so their order does not matter.
            // NeedShutdownSettings carries session status Unloaded and NeedShutdown true.
            if (context.HostDescription.IsHostOutOfService())
                return LogicalHostStatusEntrySettings.NeedShutdownSettings;

            if (context.AnyEnginesAreAbort)
                return LogicalHostStatusEntrySettings.NeedShutdownSettings;

            if (context.HostDescription.IsHostShuttingDown())
                return LogicalHostStatusEntrySettings.NeedShutdownSettings;

            if (context.AnyEnginesAreBroken)
                return LogicalHostStatusEntrySettings.NeedShutdownSettings;

            if (context.AnyEnginesAreTimeout)
                return LogicalHostStatusEntrySettings.NeedShutdownSettings;

            if (context.AllEnginesAreCompleted)
                return LogicalHostStatusEntrySettings.NeedShutdownSettings;

            // This is the only result in this method whose NeedShutdown is false.
            return LogicalHostStatusEntrySettings.GetStatusSettings(LogicalHostAdvancedStatus.Unloaded);
        }
    }
}
