/*
 * Contract published as ULRDLSaveService: lookups by OGRN, INN, code or numeric id return
 * DiskvFLIdent and CSRObjectULRDL objects, journal methods create, update and read CsrObjectRDL
 * entries, and several methods that change data return a string.
 */
using LorreNor.GenericPlatform;
using LorreNor.ProcessFlow;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Контракт для работы со сведениями о дисквалифицированных лицах
    /// </summary>
    [ProcessFlowCommunicationContract("ULRDLSaveService")]
    [GenericContract(Name = "CSR.Generic.ULRDLSaveService")]
    public interface IULRDL
    {
        DiskvFLIdent GetActInfByOgrn(string sOGRN);

        DiskvFLIdent GetActInfByInn(string sINN);

        CSRObjectULRDL GetRecULRDL(string KodRDL);

        CSRObjectULRDL GetRecULRDL(long lId, long prNew = 0);

        List<SvedFLDiscv> GetFLDiscv(string vidSved, string KodDl, string Usl1, string Usl2);

        /// <summary>
        /// Same shape as GetFLDiscv but without the Usl1 and Usl2 arguments.
        /// </summary>
        List<SvedFLDiscv> GetFLDiscv_Fid(string vidSved, string KodDl);

        /// <summary>
        /// ObjRDL is passed by ref, so the implementation may replace the caller's reference.
        /// </summary>
        string SaveNewRDLQuery(ref CsrObjectRDL ObjRDL, long idDL);

        string UpdReshJuorRDL(int vidResh, CsrObjectRDL ObjRDL, long idDL);

        CsrObjectRDL GetRecJourRDL(long id);

        string SetStatusZaprJuorRDL(long idJour, int iStatus, DateTime DtStatus, long idDL);

        List<Ixrivo.Lorrara.Csr.SharedTypes.SvedForProtokol> GetFLDiscvForJourRDL(CsrObjectRDL recordRDL);

        string ChangeULRDL(TypeLoadULRDL typeULRDL, ref CSRObjectULRDL ULRDLObj);

        /// <summary>
        /// INN_EGRN, FID and FID_PONIL are ref outputs, so callers must assign them before the
        /// call; every input, vDTB included, is a string.
        /// </summary>
        string Get_INNFID(string vOGRN, string vINN, string vFAM, string vNAME, string vOTCH, string vDTB, string innfl, string vFAMOLD,
                          ref string INN_EGRN, ref long FID, ref long FID_PONIL);

        /// <summary>
        /// Besides the long result, text is passed back through the out error parameter.
        /// </summary>
        long GetFIDDiscv(CSRObjectULRDL rвl, out string error);

        CSRObjectUL GetULFullData(string ogrn);

        List<SvedStatus> GetStatus(long id);

        string ChangeKOAP(int prch, string vID, string vNARUSH, DateTime vDTSTART, DateTime vDTEND, string vPRIM, string vNST, string vNVST,
                          string vSTNAME, string vCode);

        /// <summary>
        /// Six STATP counters come back through ref, so each needs an initial value before the
        /// call.
        /// </summary>
        string GetStatULRDL(DateTime dtStart, DateTime dtEnd, ref long STATP10, ref long STATP11, ref long STATP20, ref long STATP21,
                            ref long STATP30, ref long STATP31);

        string GETEXISTZAP(string fam, string nam, string otc, DateTime dtresh, string nomdela);
    }
}
