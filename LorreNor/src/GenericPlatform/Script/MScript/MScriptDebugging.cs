/*
 * Gives scripts Debug-style methods that each turn a call into one profiling entry with the
 * automation Debug message type and write it straight away. Object overloads first render the
 * value with ObjectDumper, and string overloads record the text as is. The category overloads use
 * the category as the monitoring item key instead of a fixed one. Write calls produce information
 * entries and Fail calls produce error entries, each tagged with the name of the method called.
 */
using LorreNor.GenericPlatform.Script.Utils;
using LorreNor.Instrumentation;
using System;
using System.Diagnostics;

namespace LorreNor.GenericPlatform.Script.MScript
{
    internal sealed class MScriptDebugging
    {
        private readonly IInstrumentationService instrumentationService;

        public MScriptDebugging(IInstrumentationService instrumentationService)
        {
            this.instrumentationService = instrumentationService;
        }

        /// <summary>
        /// The dump is stored under the Object dump key; for a string argument known at compile
        /// time, C# picks Write(string) instead, which skips the dumper.
        /// </summary>
        public void Write(object value)
        {
            string dump = ObjectDumper.Dump(value);
            var pe = instrumentationService.CreateProfilingEntry(
                TraceEventType.Information,
                (int)InstrumentationLevel.Normal,
                Profiling.MadeMessageType("Core-Automation", "Debug"),
                100);
            ProfilingEntryHelper.AddMonitoringItem(pe, "Object dump", dump);
            ProfilingEntryHelper.SetMessage(pe, "Debug.Write");
            instrumentationService.Write(pe);
        }

        /// <summary>
        /// The category becomes the item key and is passed on to AddMonitoringItem as given,
        /// including a null or repeated value.
        /// </summary>
        public void Write(object value, string category)
        {
            string dump = ObjectDumper.Dump(value);
            var pe = instrumentationService.CreateProfilingEntry(
                TraceEventType.Information,
                (int)InstrumentationLevel.Normal,
                Profiling.MadeMessageType("Core-Automation", "Debug"),
                100);
            ProfilingEntryHelper.AddMonitoringItem(pe, category, dump);
            ProfilingEntryHelper.SetMessage(pe, "Debug.Write");
            instrumentationService.Write(pe);
        }

        public void Write(string message)
        {
            var pe = instrumentationService.CreateProfilingEntry(
                TraceEventType.Information,
                (int)InstrumentationLevel.Normal,
                Profiling.MadeMessageType("Core-Automation", "Debug"),
                100);
            ProfilingEntryHelper.AddMonitoringItem(pe, "Message", message);
            ProfilingEntryHelper.SetMessage(pe, "Debug.Write");
            instrumentationService.Write(pe);
        }

        /// <summary>
        /// Logs the text unchanged under the caller's category key, with no dumping.
        /// </summary>
        public void Write(string message, string category)
        {
            var pe = instrumentationService.CreateProfilingEntry(
                TraceEventType.Information,
                (int)InstrumentationLevel.Normal,
                Profiling.MadeMessageType("Core-Automation", "Debug"),
                100);
            ProfilingEntryHelper.AddMonitoringItem(pe, category, message);
            ProfilingEntryHelper.SetMessage(pe, "Debug.Write");
            instrumentationService.Write(pe);
        }
        
        /// <summary>
        /// Same as Write(string) except for the Error event type and the Debug.Fail message.
        /// </summary>
        public void Fail(string message)
        {
            var pe = instrumentationService.CreateProfilingEntry(
                TraceEventType.Error,
                (int)InstrumentationLevel.Normal,
                Profiling.MadeMessageType("Core-Automation", "Debug"),
                100);
            ProfilingEntryHelper.AddMonitoringItem(pe, "Message", message);
            ProfilingEntryHelper.SetMessage(pe, "Debug.Fail");
            instrumentationService.Write(pe);
        }
        
        /// <summary>
        /// Only detailMessage is recorded, under the Message key.
        /// </summary>
        public void Fail(string message, string detailMessage)
        {
            var pe = instrumentationService.CreateProfilingEntry(
                TraceEventType.Error,
                (int)InstrumentationLevel.Normal,
                Profiling.MadeMessageType("Core-Automation", "Debug"),
                100);
            ProfilingEntryHelper.AddMonitoringItem(pe, "Message", detailMessage);
            ProfilingEntryHelper.SetMessage(pe, "Debug.Fail");
            instrumentationService.Write(pe);
        }
    }
}
