/*
 * Gives scripts a console-style Write. It renders an object to text with ObjectDumper, logs it as
 * an information entry with the automation Trace message type, and also prints it to standard
 * output.
 */
using System;
using System.Diagnostics;
using LorreNor.GenericPlatform.Script.Utils;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.Script.MScript
{
    internal sealed class MScriptConsole
    {
        private readonly IInstrumentationService instrumentationService;

        public MScriptConsole(IInstrumentationService instrumentationService)
        {
            this.instrumentationService = instrumentationService;
        }

        public void Write(object value)
        {
            string dump = ObjectDumper.Dump(value);
            var pe = instrumentationService.CreateProfilingEntry(
                TraceEventType.Information,
                (int)InstrumentationLevel.Normal,
                Profiling.MadeMessageType("Core-Automation", "Trace"),
                100);
            ProfilingEntryHelper.AddMonitoringItem(pe, "Object dump", dump);
            ProfilingEntryHelper.SetMessage(pe, "Console.Write");
            instrumentationService.Write(pe);

            // The same dump also goes to standard output with a fixed prefix, in addition to the
            // instrumentation entry.
            System.Console.WriteLine("Object dump: " + dump);
        }
    }
}
