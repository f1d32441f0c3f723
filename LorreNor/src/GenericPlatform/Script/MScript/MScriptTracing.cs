/*
 * Gives scripts Trace-style methods that each build one profiling entry with the automation Trace
 * message type, fill it and write it at once. Object overloads render the value through
 * ObjectDumper before recording it, string overloads record the text unchanged, and category
 * overloads use the category as the item key. TraceInformation, TraceWarning and TraceError differ
 * only in event type and in the method name set as the entry's message.
 */
using LorreNor.GenericPlatform.Script.Utils;
using LorreNor.Instrumentation;
using System;
using System.Diagnostics;

namespace LorreNor.GenericPlatform.Script.MScript
{
    internal sealed class MScriptTracing
    {
        private readonly IInstrumentationService instrumentationService;

        public MScriptTracing(IInstrumentationService instrumentationService)
        {
            this.instrumentationService = instrumentationService;
        }

        /// <summary>
        /// Uses the same message type as MScriptConsole.Write, so entries from both carry the same
        /// type and are told apart by their message text.
        /// </summary>
        public void Write(object value)
        {
            string dump = ObjectDumper.Dump(value);
            var pe = instrumentationService.CreateProfilingEntry(
                TraceEventType.Information,
                (int)InstrumentationLevel.Normal,
                Profiling.MadeMessageType("Core-Automation", "Trace"),
                100);
            ProfilingEntryHelper.AddMonitoringItem(pe, "Object dump", dump);
            ProfilingEntryHelper.SetMessage(pe, "Trace.Write");
            instrumentationService.Write(pe);
        }

        /// <summary>
        /// The category is used as the monitoring item key in place of Object dump.
        /// </summary>
        public void Write(object value, string category)
        {
            string dump = ObjectDumper.Dump(value);
            var pe = instrumentationService.CreateProfilingEntry(
                TraceEventType.Information,
                (int)InstrumentationLevel.Normal,
                Profiling.MadeMessageType("Core-Automation", "Trace"),
                100);
            ProfilingEntryHelper.AddMonitoringItem(pe, category, dump);
            ProfilingEntryHelper.SetMessage(pe, "Trace.Write");
            instrumentationService.Write(pe);
        }

        /// <summary>
        /// Records the text under Message without dumping; a string argument resolved at compile
        /// time lands here rather than in Write(object).
        /// </summary>
        public void Write(string message)
        {
            var pe = instrumentationService.CreateProfilingEntry(
                TraceEventType.Information,
                (int) InstrumentationLevel.Normal,
                Profiling.MadeMessageType("Core-Automation", "Trace"),
                100);
            ProfilingEntryHelper.AddMonitoringItem(pe,"Message", message);
            ProfilingEntryHelper.SetMessage(pe, "Trace.Write");
            instrumentationService.Write(pe);
        }

        public void Write(string message, string category)
        {
            var pe = instrumentationService.CreateProfilingEntry(
                TraceEventType.Information,
                (int)InstrumentationLevel.Normal,
                Profiling.MadeMessageType("Core-Automation", "Trace"),
                100);
            ProfilingEntryHelper.AddMonitoringItem(pe, category, message);
            ProfilingEntryHelper.SetMessage(pe, "Trace.Write");
            instrumentationService.Write(pe);
        }
        
        /// <summary>
        /// Identical to Write(string) apart from the message text set on the entry.
        /// </summary>
        public void TraceInformation(string message)
        {
            var pe = instrumentationService.CreateProfilingEntry(
                TraceEventType.Information,
                (int)InstrumentationLevel.Normal,
                Profiling.MadeMessageType("Core-Automation", "Trace"),
                100);
            ProfilingEntryHelper.AddMonitoringItem(pe, "Message", message);
            ProfilingEntryHelper.SetMessage(pe, "Trace.TraceInformation");
            instrumentationService.Write(pe);
        }
        
        /// <summary>
        /// Uses the Error event type; otherwise the same as TraceInformation.
        /// </summary>
        public void TraceError(string message)
        {
            var pe = instrumentationService.CreateProfilingEntry(
                TraceEventType.Error,
                (int)InstrumentationLevel.Normal,
                Profiling.MadeMessageType("Core-Automation", "Trace"),
                100);
            ProfilingEntryHelper.AddMonitoringItem(pe, "Message", message);
            ProfilingEntryHelper.SetMessage(pe, "Trace.TraceError");
            instrumentationService.Write(pe);
        }
        
        /// <summary>
        /// Uses the Warning event type; otherwise the same as TraceInformation.
        /// </summary>
        public void TraceWarning(string message)
        {
            var pe = instrumentationService.CreateProfilingEntry(
                TraceEventType.Warning,
                (int)InstrumentationLevel.Normal,
                Profiling.MadeMessageType("Core-Automation", "Trace"),
                100);
            ProfilingEntryHelper.AddMonitoringItem(pe, "Message", message);
            ProfilingEntryHelper.SetMessage(pe, "Trace.TraceWarning");
            instrumentationService.Write(pe);
        }
    }
}
