/*
 * Serializable single-row form of MassSpULOdType, with the same field names as scalars plus Id,
 * DtZap, FID, DtStart and DtEnd. Each include or exclude date is kept both as text and as a
 * nullable DateTime.
 */
using System;


namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Структура данных для списка ЮЛОд
    /// </summary>
   [Serializable]
    public struct SpULOdType
    {
        public Int64? Id;
        public DateTime DtList;
        public DateTime DtZap;

        public string NumberZap;
        public string NameP;
        public string Address;

        public string OGRN;
        public string INN;

        public string ReasonInclude;
        public string DtIncludeStr;
        public DateTime? DtIncludeDate;
        public string PeriodInclude;
        
        public string ReasonExclude;
        public string DtExcludeStr;
        public DateTime? DtExcludeDate;

        public long FID;
        public DateTime DtStart;
        public DateTime DtEnd;

        public string ErrorText;
    }
}
