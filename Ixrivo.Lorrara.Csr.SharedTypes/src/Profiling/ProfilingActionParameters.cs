/*
 * Bundles the arguments of one profiling action into a serializable, mutable object that
 * GenericProfilingAction accepts in place of a long parameter list. The constructor sets every
 * value through the public properties. Each property reads or writes its private backing field
 * with no checks, so null names and any enum value pass through.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Profiling
{
    [Serializable]
    public class ProfilingActionParameters
    {
        /// <summary>
        /// The serialized form of this Serializable class consists of these private fields, so
        /// renaming one breaks reading data serialized with the old names.
        /// </summary>
        private Guid _peid;

        private bool _cpem;

        private ProfilingDocumentAction _da;

        private TimeSpan _to;

        private ParticipantTypeProfiling _pt;

        private string _pn;

        private StatusOperationProfiling _s;

        public ProfilingActionParameters(Guid profilingEventId, bool callProfilingEventMethod,
            ProfilingDocumentAction profilingDocumentAction, TimeSpan timingOperation,
            ParticipantTypeProfiling participantType, string participantName, StatusOperationProfiling status)
        {
            ProfilingEventId = profilingEventId;
            CallProfilingEventMethod = callProfilingEventMethod;
            DocumentAction = profilingDocumentAction;
            TimingOperation = timingOperation;
            ParticipantType = participantType;
            ParticipantName = participantName;
            Status = status;
        }

        public Guid ProfilingEventId
        {
            get { return _peid; }
            set { _peid = value; }
        }

        public bool CallProfilingEventMethod
        {
            get { return _cpem; }
            set { _cpem = value; }
        }

        public ProfilingDocumentAction DocumentAction
        {
            get { return _da; }
            set { _da = value; }
        }

        /// <summary>
        /// A TimeSpan is a value copied at construction, so this does not change if a Stopwatch it
        /// was taken from keeps running.
        /// </summary>
        public TimeSpan TimingOperation
        {
            get { return _to; }
            set { _to = value; }
        }
        
        public ParticipantTypeProfiling ParticipantType
        {
            get { return _pt; }
            set { _pt = value; }
        }
        
        public string ParticipantName
        {
            get { return _pn; }
            set { _pn = value; }
        }

        public StatusOperationProfiling Status
        {
            get { return _s; }
            set { _s = value; }
        }
    }
}
