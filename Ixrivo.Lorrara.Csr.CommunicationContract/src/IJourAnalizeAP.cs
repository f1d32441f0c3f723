/*
 * Declares the contract CSR.Generic.JourAnalizeAPService, which has no process-flow attribute. It
 * reads, saves and deletes incident records and issues incident and status ids. It also lists
 * RecMySOUN entries, builds statistics over a date range, and runs per-person checks that each
 * return an ApnProvResultTypes with text passed out through sResText. Person identification and
 * address lookups pass errors out through sErr instead.
 */
using LorreNor.ProcessFlow;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using System;
using System.Collections.Generic;
using CBRAME = LorreNor.GenericPlatform.GenericContractAttribute;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Для работы с ведомостями учета Автомат-приоритет
    /// </summary>
    [CBRAME(Name = "CSR.Generic.JourAnalizeAPService")]
    public interface IJourAnalizeAP
    {
        CSRObjectIncident GetRecIncident(long lId);

        string IsKLRecIncident(long lId);

        string DelGDok(long lId);

        long GetIdIncident();

        long GetNextIncident();

        long GetIdStatusNar();

        string SaveRecIncident(CSRObjectIncident recIncident);

        CSRObjectUL GetULFullData(string ogrn);

        List<RecMySOUN> listNO();

        List<RecMySOUN> listFO();

        /// <summary>
        /// MakeStat1 takes the same date range, prNO and kodNO as MakeStat2, plus a RecStatNar list
        /// and a prStNar flag.
        /// </summary>
        List<RecApStatistika> MakeStat1(DateTime ds, DateTime de, int prNO, string kodNO, List<RecStatNar> stNar, int prStNar);

        List<RecApStatistika> MakeStat2(DateTime ds, DateTime de, int prNO, string kodNO);

        string CreateIncident(CSRObject csrObject, TypeSource typeSource);

        /// <summary>
        /// This check alone also takes a VxId, a creation date and an OGRN. GetR34001ul adds only
        /// the VxId, and every other check takes just the FID.
        /// </summary>
        ApnProvResultTypes GetR38001fl(long lVxId, DateTime dtCreateApn, long lFidFL, string sOGRN, out string sResText);
        ApnProvResultTypes GetAdmNarush(long lFidFL, out string sResText);

        ApnProvResultTypes GetRDL(long lFidFL, out string sResText);

        ApnProvResultTypes GetInvalidityFLinUL(long lFidFL, out string sResText);

        ApnProvResultTypes GetR38001ul(long lFidFL, out string sResText);

        ApnProvResultTypes GetR34001ul(long lFidFL, long lVxId, out string sResText);

        ApnProvResultTypes GetVxOtkaz(long lFidFL, out string sResText);

        ApnProvResultTypes GetFLinULRiskGroups(long lFidFL, out string sResText);

        /// <summary>
        /// Shares its name with IJourIdentFL.FIdentFLFromDB, but it identifies from a RecordFL
        /// rather than a request type and a MessageEFRSB.
        /// </summary>
        List<SvedFLData> FIdentFLFromDB(RecordFL recordFL, out string sErr);

        RecordAdr GetAdrFlByFidCun(long FidFL, out string sErr);

        FlCun GetFlByFidCun(long FidFL, out string sErr);

        List<InfoCaseUK> GetInfoCaseUK(long CaseId);

    }
}
