/*
 * Serializable change entry; OldValue and NewValue are strings, so any compared value is kept as
 * text, and the two ids are non-nullable.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// История изменения сертификатов
    /// </summary>
    [Serializable]
    public struct ReestrCertificatesIFNSHistoryData
    {
        public Int64 Id;
        public Int64 IdReestrCertIFNS;
        public string OldValue;
        public string NewValue;
        public DateTime? UpdateDate;
        public Int64? UpdateIdDL;
        public string UpdateUserFIO;
    }
}
