/*
 * Serializable action-log entry; ActionType is a nullable Int64 rather than an enum, so its values
 * are plain numbers.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [Serializable]
    public struct JourIsklIPLogData
    {
        public Int64? Id;
        public Int64? IdResh;
        public Int64? IdDl;
        public string FioDl;
        public DateTime? ActionDate;
        public Int64? ActionType;
        public string Message;
    }
}
