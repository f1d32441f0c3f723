using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Структура Сторон дела (физлиц) (участники процесса в судах, должник, налоговый орг)
    /// </summary>
     [Serializable]
    public struct IskSudUchastData
    {
        /// <summary>
        /// Only Id, IdParent, PrNal and ProcPol are nullable; the string fields can hold null
        /// independently of them.
        /// </summary>
        public Int64? Id;
        public Int64? IdParent;
        public int? PrNal;
        public string PrNalName;
        public int? ProcPol;
        public string ProcPolName;
        public string KodNO;
        public string OGRN;
        public string Inn;
        public string Kpp;
        public string Name;
    }
}
