/*
 * Two serializable value types that carry one case record in two shapes. IskSudCommonData20 keeps
 * the shared head fields and the result sums. It drops PrObrFNS, the last-act fields, the budget
 * sums and the ItogResult fields. In their place it adds PrRassm, per-instance int fields with I1_
 * to I4_ prefixes, and two more determination dates. As structs, both are copied on assignment, so
 * editing a copy never changes the original.
 */
namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    using System;

    /// <summary>
    /// Общая информация по индикатору-суда-ликвидация (объект информации/объект контроля, УЛ)
    /// </summary>
    [Serializable]
    public struct IskSudCommonData
    {
        public Int64? Id;
        /// <summary>
        /// Non-nullable, like NDela, DtZap, VstrIsk and Prz: an unset value reads as 0 or
        /// DateTime.MinValue and cannot be told apart from a real zero or that date.
        /// </summary>
        public Int64 IdRegOrg;
        public string SOUN;
        public Int64 NDela;
        public DateTime DtZap;
        public DateTime? DtZvl;
        public string NZvl;
        public string PrSpora;
        public double? TrSumm;
        public int VstrIsk;
        public int? PrDosudP;
        public int? PrObrFNS;
        public string NdS1Inst;
        public DateTime? DtS1Inst;
        public DateTime? DtEndApp;
        public DateTime? DtFactApp;
        public DateTime? DtEndKass;
        public DateTime? DtFactKass;
        public string NdKass;
        public DateTime? DtEndSnInst;
        public DateTime? DtFactSnInst;
        public string NdSnInst;
        /// <summary>
        /// NSudLastAct and NSudActLastAct exist only in this shape, not in IskSudCommonData20.
        /// </summary>
        public Int64? NSudLastAct;
        public string NSudActLastAct;
        public double? ItogSumm;
        public double? ItogSummNO;
        public double? ItogSummOtkazUlIp;
        public double? ItogSummUlIp;
        public double? ItogSummIzdNO;
        public double? ItogSummIzdUlIp;
        public string Ispoln;
        public string Prim;
        public Int64 Prz;
        public string PrichOtk;
        public Int64? IdDlOtk;
        public DateTime? DtOtk;
        /// <summary>
        /// The three budget sums and the three ItogResult fields below are also absent from
        /// IskSudCommonData20.
        /// </summary>
        public double? ItogSummBudg;
        public double? ItogSummBudgNPost;
        public double? ItogSummBudgSud;
        public Int64? ItogResult;
        public Int64? ItogResultPrzIzm;
        public Int64? ItogResultIzm;
    }

    /// <summary>
    /// Общая информация по индикатору-суда-ликвидация (объект информации/объект контроля, УЛ)
    /// </summary>
    [Serializable]
    public struct IskSudCommonData20
    {
        public Int64? Id;
        public Int64 IdRegOrg;
        public string SOUN;
        public Int64 NDela;
        public DateTime DtZap;
        public DateTime? DtZvl;
        public string NZvl;
        public string PrSpora;
        public double? TrSumm;
        public int VstrIsk;
        public int? PrDosudP;
        public string NdS1Inst;
        public DateTime? DtS1Inst;
        /// <summary>
        /// Plain int, so it reads as 0 when the sender never set it.
        /// </summary>
        public int PrRassm;
        // 1) 1я инстанция (заявление)
        public int I1_K8_1;
        public int I1_K8_2;
        public int I1_K8_3;
        public int I1_K8_5;
        public int I1_End;
        public DateTime? DtEndApp;
        public DateTime? DtFactApp;
        // 2) 2я инстанция (апелляционная)
        public int I2_K8_1;
        public int I2_K8_2;
        public int I2_K8_3;
        public int I2_K8_5;
        public int I2_End;
        public DateTime? DtEndKass;
        public DateTime? DtFactKass;
        public string NdKass;
        // 3) 3я инстанция (кассационная)
        public int I3_K8_1;
        public int I3_K8_2;
        public int I3_K8_3;
        public int I3_K8_4;
        public int I3_K8_5;
        public int I3_End;
        public DateTime? DtEndSnInst;
        public DateTime? DtFactSnInst;
        public string NdSnInst;
        public DateTime? DtOpredOtkaz;
        public DateTime? DtOpredPered;
        // 4) Контрольные суммы и НП
        public int I4_K8_1;
        public int I4_K8_2;
        public int I4_K8_3;
        public int I4_K8_4;
        public int I4_K8_5;
        public int I4_End;
        public double? ItogSumm;
        public double? ItogSummNO;
        public double? ItogSummOtkazUlIp;
        public double? ItogSummUlIp;
        public double? ItogSummIzdNO;
        public double? ItogSummIzdUlIp;
        public string Ispoln;
        public string Prim;
        public Int64 Prz;
        public string PrichOtk;
        public Int64? IdDlOtk;
        public DateTime? DtOtk;
    }
}
