/*
 * Serializable certificate record; Actual is the only non-nullable numeric field, so it reads 0
 * when unset, while the creation and last-change pairs each hold a date and an id.
 */
namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    using System;

    /// <summary>
    /// Хит данных по сертификатам для шифрования
    /// </summary>
    [Serializable] 
    public struct ReestrCertificatesIFNSData
    {
        public Int64? Id;
        public string SOUNCode;
        public string Sha5;
        public string Owner;
        public DateTime? DtStart;
        public DateTime? DtEnd;
        public DateTime? DtCreate;
        public Int64? IdDLCreate;
        public DateTime? DtLastChange;
        public Int64? IdDLLastChange;
        public Int64 Actual;
    }
}
