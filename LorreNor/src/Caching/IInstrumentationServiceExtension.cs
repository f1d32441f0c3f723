/*
 * Writes one text message through an instrumentation service: it creates a profiling entry with
 * the given event and message types, sets its text and writes it. A null service throws.
 */
using System;
using System.Diagnostics;

using LorreNor.Instrumentation;

namespace LorreNor.Caching
{
    static class IInstrumentationServiceExtension
    {
        internal static void Write(this IInstrumentationService service, TraceEventType eventType, string messageType, string messageText)
        {
            if(service == null)
                throw new ArgumentNullException("service");

            IProfilingEntry entry = service.CreateProfilingEntry(eventType, 2, messageType, 0);
            entry.MessageText = messageText;

            service.Write(entry);
        }
    }
}
