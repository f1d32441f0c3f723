/*
 * Declares the service contract for running checks on an incoming document and the parties,
 * addresses and registries tied to it, and for reading check results and registry data back. Most
 * Set methods take the id idVx, often with vidReestr, plus the object to check and the user, and
 * return nothing. A caller therefore reads any outcome afterwards through methods such as
 * GetResultProv or FGetListLocalProv. The Get and Check methods return lists of protocol entries
 * or text, several with extra text through out parameters.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.SharedTypes.RCL;
using System;
using System.Collections.Generic;
using LorreNor.GenericPlatform;
using LorreNor.ProcessFlow;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// The two attributes expose the interface under the names VxProv19Service and
    /// CSR.Generic.VxProv19Service, so a lookup by either name must use these exact strings.
    /// </summary>
    [ProcessFlowCommunicationContract("VxProv19Service")]
    [GenericContract(Name = "CSR.Generic.VxProv19Service")]
    public interface IVxProv19Service
    {
        /// <summary>
        /// Unlike the other Set methods, it takes the whole incoming-document object rather than
        /// its id, together with a second service supplied by the caller and a form code.
        /// </summary>
        void SetProvVx(CSRObjectGVxod csrObjVx, IVxInbringingService vxInbringingService, UserInformation userInfo, string sCodeForm);

        void SetProvNotaryVio(long idVx,  int vidReestr, RecordNotary notaryObj, RecordFLObj recApplicant, UserInformation userInfo);

        /// <summary>
        /// These person and address checks share the leading pair idVx and vidReestr and the
        /// trailing iPrUch and userInfo, so a caller can pass the same values to each.
        /// </summary>
        void SetProvFL(long idVx, int vidReestr, RecordFLObj flObj, int iPrUch, UserInformation userInfo);
        
        void SetProvAdr(long idVx, int vidReestr, RecordAdr adr, int iPrUch, UserInformation userInfo);
        
        void SetProvAdrMass(long idVx, int vidReestr, RecordAdr adr, int iPrUch, UserInformation userInfo);

        void SetProvNedPasp(long idVx, int vidReestr, RecordFLObj flObj, int iPrUch, UserInformation userInfo, string sNumVx, string sCodeNO);

        //Список сведений из ЕФРСБ по ФИО и паспортным данным
        List<MessageEFRSB> GetActMessageEfrsbByFid(long fid, int vidReestr, int typeQuery, MessageEFRSB svedEfrsb);

        //Список сведений из ЕФРСБ по ОГРН, номеру, дате и типу сообщения
        List<MessageEFRSB> GetActEfrsbByUL(string sOGRN, string sNumDoc, DateTime? dtDoc, int iTypeMes);

        /// <summary>
        /// Takes the incoming-document object, a check number and the iNeedNewList flag. The
        /// IVxSaveProv method of the same name takes only the id.
        /// </summary>
        List<SvedForProtokol> FGetListLocalProv(CSRObjectGVxod csrObjVx, int iNumProv, int iNeedNewList, long idDl);

        List<SvedForProtokol> GetDublPreviousVx(long idVx, long idPrevVx);

        List<SvedFLData> GetFlWithCun(long lFid);

        void SetProvFlIP(long idVx, CSRObjectIP vxIPObj, int iPrUch, UserInformation userInfo);

        void SetProvNedPaspIP(long idVx, CSRObjectIP vxIPObj, int iPrUch, UserInformation userInfo, string sNumVx, string sCodeNO);

        /// <summary>
        /// SetProvLishPrav is overloaded: this form takes an IP object, and the form further down
        /// takes vidReestr and a person record, so the argument types decide which one is called.
        /// </summary>
        void SetProvLishPrav(long idVx, CSRObjectIP vxIPObj, int iPrUch, UserInformation userInfo);

        void SetProvSudFL(long idVx, CSRObjectIP vxIPObj, CSRObjectIP ipObj, int iPrUch, UserInformation userInfo);

        void SetProvOpfrIP(long idVx, CSRObjectIP vxIPObj, CSRObjectIP currentIP, UserInformation userInfo);

        void SetProvIPwithCun(long idVx, CSRObjectIP ipObj, UserInformation userInfo, int versForm);

        void SetIPCheckRCL(long idVx, string sOGRNIP, CSRObjectIP vxIPObj);
        
        /// <summary>
        /// Returns the result text for one check number on an incoming document and passes further
        /// text back through sTemp.
        /// </summary>
        string GetResultProv(long idVx, int vidReesrt, int iNumProv, out string sTemp);

        // Проверка присутствия сведений о прекращении деятельности ФЛ, признанного недееспособным. ;
        List<SvedFLData> CheckLikvIP(long idVx, long lFID);

        void SetProvUL(long idVx, int vidReestr, string sOGRN, string sINN, string sNameP, string sKpp, int iPrUch, UserInformation userInfo);

        void SetProvOpfrUL(long idVx, int vidReestr, string sOGRN, string sINN, string sNameP, string sKpp, CSRObjectUL currentUL, UserInformation userInfo);
        
        void SetProvULVestnik(long idVx, string sNumVx, DateTime dDtVx, string sCodeNO, int iTypeZapr, string sVidDoc, int iVidDoc, int vidReestr, string sOGRN, string sINN, string sNameP, string sKpp, int iPrUch, UserInformation userInfo);

        void SetProvDiskvl(long idVx, int vidReestr, RecordFLObj flObj, int iPrUch, UserInformation userInfo);

        void SetProvLishPrav(long idVx, int vidReestr, RecordFLObj flObj, int iPrUch, UserInformation userInfo);

        void SetProvULZadolgFts(long idVx, int vidReestr, string sOgrn, string sINN, string sNameP, string sKpp, int iPrUch, long lFID, UserInformation userInfo);

        void SetProvFLZadolgFts(long idVx, int vidReestr, RecordFLObj flObj, int iPrUch, UserInformation userInfo);

        void SetProvULVnpFts(long idVx, int vidReestr, string sOgrn, string sINN, string sNameP, string sKpp, int iPrUch, long lFID, UserInformation userInfo);

        void SetProvMassFL(long idVx, int vidReestr, RecordFLObj flObj, int iPrUch, UserInformation userInfo);

        void SetProvUlInnSvid(long idVx, int vidReestr, RecordFLObj flObj, int iPrUch, UserInformation userInfo);
        /// <summary>
        /// Has exactly the same parameters as SetProvUlInnSvid, so only the method name tells the
        /// two apart at the call site.
        /// </summary>
        void SetProvUlInnSvidV2022(long idVx, int vidReestr, RecordFLObj flObj, int iPrUch, UserInformation userInfo);

        void SetULCheckRCL(long idVx, string sOGRN, int prUch, RecordFLObj flObj);

        List<SvedForProtokol> GetHighTaxRisk(string sInn);

        List<SvedForProtokol> GetOpb(string sOgrn, string sInn);

        List<SvedForProtokol> GetProjectIsklULnoResh(string sOgrn, string sInn);

        List<ZapRCLType> FindProvRCLByVxId(long vxId);

        string CheckConceptOfCredibility(long idUL, out string sTextProv);

        void GetResProvOgr(CSRObjectGVxod vx, UserInformation userInfo, int iTypeProv, out string sRes);

        #region Проверка завершенности регистрации ФЛ - ЮЛ и ИП

        string GetSvedJourVxIPNedPspAfterReg(long vxid, long provid, out bool isMakeChange);

        void SaveSvedJourVxIPNedPspAfterReg(long vxid, long provid, int resWork, string txtWork, long idDl);

        void SaveAutoReshToJour(long vxid, int idSostReg, int iTypeSved);

        #endregion

        /// <summary>
        /// These five checks share one shape: each takes the person id lFid, returns text and fills
        /// the two out strings sTextForProt and sListPunkOtk, so callers can handle them alike.
        /// </summary>
        string CheckRealEstate(long lFid, out string sTextForProt, out string sListPunkOtk);

        string CheckTransport(long lFid, out string sTextForProt, out string sListPunkOtk);

        string CheckOtherRealEstate(long lFid, out string sTextForProt, out string sListPunkOtk);

        string CheckAdmNarush(long lFid, out string sTextForProt, out string sListPunkOtk);

        string GetUchetIOfromCUN(long lFid, out string sTextForProt, out string sListPunkOtk);

        // Вынесена из раона КЗ 11001
        List<SvedForProtokol> FGetDoubleRegMinUst11001(long vxid, string sFileName100101, string sFileName100118, string sFileNumDok100118, long idRegOrg);
    }
}
