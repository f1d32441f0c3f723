/*
 * Serializable value type holding one court act; every field is nullable or a string, so any value
 * can be absent.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Структура - Акты (физлица)
    /// </summary>
    [Serializable]
    public struct IskSudActSudData
    {
        public Int64? Id;
        public Int64? IdParent;
        public int? TypeSud;
        public DateTime? DtSudAct;
        public int? KodSudAct;
        public string KodSudActName;
        public int? PrRassmD;
        public int? PrEnd;
        public string PrRassmDName;
        public DateTime? DtOtkazSnInst;
        public DateTime? DtPriemSnInst;
        /// <summary>
        /// K8_1 to K8_5 are nullable here, while IskSudCommonData20 keeps same-named per-instance
        /// fields as plain int.
        /// </summary>
        public int? K8_1;
        public int? K8_2;
        public int? K8_3;
        public int? K8_4;
        public int? K8_5;
    }
}
