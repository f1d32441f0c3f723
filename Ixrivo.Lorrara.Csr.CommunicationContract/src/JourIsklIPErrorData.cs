/*
 * Serializable message entry; each field is nullable or a string, so any may be empty.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [Serializable]
    public struct JourIsklIPErrorData
    {
        public Int64? Id;
        public Int64? IdResh;
        public DateTime? MessageDate;
        public string MessageOperation;
        public string Message;
    }
}
