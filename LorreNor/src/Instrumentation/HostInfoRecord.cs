/*
 * Wraps a HostInfo so it can be written to the profiling log as one record of kind "HI".
 * CreateEventController returns a controller that calls Write for each queued HostInfoRecord,
 * passing the writer and the running message index. Write emits the name, id and version, then the
 * key, role and capacity strings when non-empty. It then writes every host attribute that has a
 * key and a non-null value, and reports whether the record was completed.
 */
using System;
using LorreNor.GenericHost;
using UniversalPlatform.LogFormatter;

namespace LorreNor.Instrumentation
{
    internal class HostInfoRecord
    {
        private readonly HostInfo hostInfo;

        public HostInfoRecord(HostInfo hostInfo)
        {
            this.hostInfo = hostInfo;
        }

        /// <summary>
        /// Each call creates a new controller instance.
        /// </summary>
        public static IProfilingEventController CreateEventController()
        {
            return new LocalEventController();
        }

        private bool Write(IProfilingWriter writer, ref long index)
        {
            const string Kind = "HI";

            var result = false;
            // The work runs in the finally block of an empty try. On runtimes that support
            // Thread.Abort, an abort does not interrupt a finally block, so it cannot cut the
            // record off midway.
            try
            {
            }
            finally
            {
                try
                {
                    // The record id is one past the incoming index, e.g. 4 gives 5.
                    var newEventId = index + 1;
                    writer.StartRecord(Kind, ProfilingRecordIdMode.Base, newEventId.ToString());

                    // ReSharper disable once InconsistentNaming
                    var it = this.hostInfo;

                    writer.AddAttribute("n", it.Name);
                    writer.AddAttribute("id", it.Id.ToString("D"));
                    writer.AddAttribute("v", it.InfoVersion.ToString());
                    
                    if(!string.IsNullOrEmpty(it.InterProcessKey)) 
                        writer.AddAttribute("key", (it.InterProcessKey));
                    if(!string.IsNullOrEmpty(it.ConfiguredRole)) 
                        writer.AddAttribute("cr", (it.ConfiguredRole));
                    if(!string.IsNullOrEmpty(it.PerformCapacity)) 
                        writer.AddAttribute("er", (it.PerformCapacity));

                    // A null Attributes collection throws here and is caught, so the record is not
                    // ended and false is returned.
                    foreach (var attribute in it.Attributes)
                    {
                        // Attributes with an empty key or a null value are skipped; the rest are
                        // written through ToString.
                        if(string.IsNullOrEmpty(attribute.Key) || attribute.Value == null) continue;
                        writer.AddAttribute(attribute.Key, attribute.Value.ToString());
                    }

                    writer.EndRecord();

                    // The index moves only after EndRecord, so a failure leaves it unchanged.
                    index = newEventId;
                    result = true;
                }
                // ReSharper disable once EmptyGeneralCatchClause
                catch (Exception)
                {
                    
                }
            }

            return result;
        }
        
        // ReSharper disable once ClassNeverInstantiated.Local
        private sealed class LocalEventController : ProfilingEventController<HostInfoRecord>
        {
            protected override bool WriteInternal(IProfilingLogController logController, IProfilingWriter writer, 
                long time, long queueIndex, HostInfoRecord queueItem, ref long messageIndex)
            {   
                // Delegates to the record's own Write, which advances messageIndex on success.
                return queueItem.Write(writer, ref messageIndex);
            }
        }
    }
}
