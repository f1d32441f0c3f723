/*
 * Offers static hooks for recording profiling data about incoming documents: the first two take
 * loose arguments, and the third takes a ProfilingActionParameters bundle. All three bodies are
 * empty, so calls return at once without reading any argument. The Stopwatch passed in is neither
 * read nor stopped, and the exception passed to the fault variants is not rethrown.
 */
using System;
using System.Diagnostics;
using LorreNor.ProcessFlow;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Profiling
{
    public static class CsrMonitoringProfiling
    {
        public static void RegisterAnyIncomingDocument(IOperationEnvironment runTime,
            CSRObjectGVxod gVxod,
            ProfilingDocumentAction documentAction,
            Stopwatch timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            StatusOperationProfiling status)
        {
        }

        public static void RegisterFaultAnyIncomingDocument(IOperationEnvironment runTime,
            CSRObjectGVxod gVxod,
            ProfilingDocumentAction documentAction,
            Stopwatch timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            StatusOperationProfiling status,
            Exception exception)
        {
        }

        public static void GenericProfilingAction(IOperationEnvironment runTime, CSRObjectGVxod gVxod,
            ProfilingActionParameters parameters, Exception exception = null)
        {
        }
    }
}
