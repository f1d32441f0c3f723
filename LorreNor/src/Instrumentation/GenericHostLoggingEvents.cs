/*
 * Holds the profiling entry templates for a generic application host and its child hosts. Each
 * template is an informational entry named for loading or unloading, and all four share the same
 * remaining arguments.
 */
using System.Diagnostics;

namespace LorreNor.Instrumentation
{
    public class GenericHostLoggingEvents
    {
        public GenericHostLoggingEvents()
        {
        }

        /// <summary>
        /// These templates are static and read-only, so every host that uses them shares the same
        /// template instances.
        /// </summary>
        public static readonly ProfilingEntryTemplate ApplicationHostLoading = new ProfilingEntryTemplate(TraceEventType.Information, 3, "Core-GenericHost-ApplicationHostLoading", 0);
        public static readonly ProfilingEntryTemplate ApplicationHostUnloading = new ProfilingEntryTemplate(TraceEventType.Information, 3, "Core-GenericHost-ApplicationHostUnloading", 0);
        public static readonly ProfilingEntryTemplate ChildApplicationHostLoading = new ProfilingEntryTemplate(TraceEventType.Information, 3, "Core-GenericHost-ChildApplicationHostLoading", 0);
        public static readonly ProfilingEntryTemplate ChildApplicationHostUnloading = new ProfilingEntryTemplate(TraceEventType.Information, 3, "Core-GenericHost-ChildApplicationHostUnloading", 0);
    }
}
