/*
 * Serializable value type for one refusal row, where each code field sits next to a text field
 * with the same stem and a Naim suffix.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Структура Отказы (физлица) (отсюда через БД передается в FENVALIN)
    /// </summary>
    [Serializable]
    public struct IskSudOtkazData
    {
        public Int64? Id;
        public Int64? IdParent;
        /// <summary>
        /// Int64 and non-nullable here, whereas IskSudActSudData declares TypeSud as int?.
        /// </summary>
        public Int64 TypeSud;
        public string OGRN;
        public string INN;
        public string Naim;
        public string Fam;
        public string Im;
        public string Otch;
        public Int64 PrFL;
        public string PrFLNaim;
        public Int64 Prich;
        public string PrichNaim;
        public string GUID;
        public string OutFile;
        public DateTime? DtFile;
    }
}
