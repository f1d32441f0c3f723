/*
 * Serializable result record; copying the struct copies only the ReportData array reference, so
 * the copies share the same bytes.
 */
namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    using System;

    [Serializable]
    public struct ReportPDFData
    {
        /// <summary>
        /// Данные результата для сохранения в бд
        /// </summary>
        public Int64 Fid;
        public Int64 ObjID;
        public string OGRN;
        public string INN;
        public string KPP;
        public string Name;
        public string Status;
        public string StatusName;
        public byte[] ReportData;
    }
}
