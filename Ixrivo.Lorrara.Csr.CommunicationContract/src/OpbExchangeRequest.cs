/*
 * Serializable request record with no nullable fields; an unset SudAktDt reads as
 * DateTime.MinValue and unset ids read as 0.
 */
namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    using System;

    /// <summary>
    /// Запрос обмена сведениями с ОПБ
    /// </summary>
    [Serializable]
    public struct OpbExchangeRequest
    {
        public Int64 RequestId;
        public Int64 Fid;
        public string Ogrn;
        public string Inn;
        public string SudAktType;
        public string DeloBankrNum;
        public DateTime SudAktDt;
        public string SudAktOrganName;
    }
}
