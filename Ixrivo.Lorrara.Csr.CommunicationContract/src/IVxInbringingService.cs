/*
 * Declares the inbringing contract. StartInbringing returns a Guid. LockUl, LockFP, LockIP, LockMN
 * and LockOP take a Guid id together with idVx, and so does every Save member except SaveUlPg.
 * FinishInbringing and RollBackInbringing take the Guid alone, so one session value ties these
 * calls together. Many members report problems through an out string error, and the bool saves
 * return success alongside that text. Other groups cover identification lookups returning long
 * ids, sending records with an optional priority, log records, license checks, address conversion
 * and deletion.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
   public interface IVxInbringingService
   {
      /// <summary>
      /// The returned Guid has the same type as the id that the lock, save, finish and rollback
      /// members take. The error parameter carries any failure text.
      /// </summary>
      Guid      StartInbringing(long idVx, out string error);
      CSRObjectUL LockUl(long idUL, Guid id, long idVx, out string error);
      CSRObjectUL GetUl(long idUL, out string error);
      CSRObjectUL GetUlPg(long idUL, out string error);
      CSRObjectIP GetIP(long idIP, out string error);
      RafpObjectFP LockFP(long idUL, Guid id, long idVx, out string error);
      /// <summary>
      /// Unlike GetUl and GetIP, GetFP has no out error parameter, so its signature returns no
      /// error text.
      /// </summary>
      RafpObjectFP GetFP(long idFP);
      void UpdateDBFP(long idFP);
      void UpdateDBIP(long idIP);
      void UpdateDBUL(long idIP);
      /// <summary>
      /// SaveFP returns void and takes no error parameter, unlike SaveOP, SaveMN, SaveIP and
      /// SaveUl, which return bool with out error.
      /// </summary>
      void SaveFP(RafpObjectFP FP, Guid id, long idVx, string changes);
      CSRObjectIP LockIP(long idIP, Guid id, long idVx, out string error);
      CSRObjectMiner LockMN(long idMN, Guid id, long idVx, out string error);
      CSRObjectOperator LockOP(long idOP, Guid id, long idVx, out string error);
      /// <summary>
      /// In these Save members, out error comes before changes, so positional calls must pass
      /// changes last.
      /// </summary>
      bool SaveOP(CSRObjectOperator op, Guid id, long idVx, out string error, string changes);
      bool SaveMN(CSRObjectMiner mn, Guid id, long idVx, out string error, string changes);
      bool SaveIP(CSRObjectIP ip, Guid id, long idVx, out string error, string changes);
      bool SaveUl(CSRObjectUL ul, Guid id, long idVx, out string error, string changes);
      /// <summary>
      /// SaveUlPg takes neither a Guid nor idVx, so its signature does not bind it to a session
      /// started by StartInbringing.
      /// </summary>
      bool SaveUlPg(CSRObjectUL ul, out string error, string changes);
      /// <summary>
      /// isNeedCun defaults to true, so callers that omit it get the true behaviour and must pass
      /// false explicitly to change it.
      /// </summary>
      bool FinishInbringing(Guid id, out string error, bool isNeedCun = true);
      /// <summary>
      /// Returns only a bool, with no error text.
      /// </summary>
      bool RollBackInbringing(Guid id);
      long IdentifyUL(CSRObjectUL ul);
      void WriteChangeNameLog(ChangeUchrULType changeUchrUl);

      bool SaveConvertedFIASAddress(long id, string adr, FIASAddressSearchResult fiasAddressSearchResult, OrgType type);

      //Идентификация
      long IdentifyIP(CSRObjectIP ip, long idreg);
      /// <summary>
      /// Adds codeRO to the overload that takes only ip and idreg.
      /// </summary>
      long IdentifyIP(CSRObjectIP ip, long idreg, string codeRO);
      long             SearchFID_FL(RecordFLObj recFLObj);
      long SearchFID_FL_FP(RecordFLObjFP recFLObj);
      /// <summary>
      /// Takes both the current ip and ipNew along with idreg.
      /// </summary>
      long SearchFID_IP(CSRObjectIP ip, long idreg, CSRObjectIP ipNew);
      long             SearchFID_IUL(string   sINN, string sNameIUL);
      /// <returns>FID ИУЛ</returns>
      long             SearchFID_IUL(SvedIOData svedIO);

      //Взаимодействие с ЦУН
      bool SendRecordToCunUL(int mesType, long idUL, long idReg, long cunEventId, string soun, string uno, string sounOld, string unoOld, short highPriority = 0, string guidCoordination = null);

      void SendCunChangeOKOPF(string OGRN, long idReg, long    Fid,    string OKOPF);
      /// <summary>
      /// highPriority defaults to 0. Unlike SendRecordToCunUL, this member and SendRecordToCunFP
      /// take no guidCoordination.
      /// </summary>
      bool SendRecordToCunIP(int mesType, long idIP, long idReg, long cunEventId, string soun, string uno, string sounOld, string unoOld, short highPriority=0);
      bool SendRecordToCunFP(int mesType, long idFP, long idReg, long cunEventId, string soun, string uno, string sounOld, string unoOld, short highPriority=0);

      bool CunIsActive();

      void SaveRecordIpLogReg(RecordIP_LogReg recordIpLogReg);

      //ЕФРСБ
      void SaveEfrsbGRN(long idMessage, string ogrnUL, string grn, DateTime dtGrn, string kodSpvz);

      void SaveRecordUlLogReg(RecordUL_LogReg recordUlLogReg);

      List<ULBasicData> GetULByOGRN(string OGRN);
      FPBasicData GetFPByNZA(string NZA);
      List<IPBasicData> GetIPByOGRN(string OGRN);

      /// <summary>
      /// Both lists come back through out parameters for one idVx, one for UL ids and one for IP
      /// ids.
      /// </summary>
      void GetIdUlIpInbringing(long idVx, out List<long> listIdUl, out List<long> listIdIp);

      //Отправка заявлений по ФЗ-83
      void Fz83InsertZayav(long idRegOrg, long idDl, string ogrn, string zvlNum, DateTime zvlDt, string formNumber,
                           string fam, string nam, string otch, string nameUL, long idVx,
                           TypeInputSved type = TypeInputSved.HandleOrCEOD);

      /// <summary>
      /// Takes the request fields bundled in Fz83ZayavData instead of the separate arguments of the
      /// longer overload, which defaults type to TypeInputSved.HandleOrCEOD.
      /// </summary>
      void Fz83InsertZayav(string ogrn, Fz83ZayavData fz83Zayav);

      void IsklIPCloseReshByGRN(string ogrnip, string spvz, string grnip, DateTime dtGrnip, int idDl);
      /// <summary>
      /// Same as the previous overload plus idReg.
      /// </summary>
      void IsklIPCloseReshByGRN(string ogrnip, string spvz, string grnip, DateTime dtGrnip, int idDl, long idReg);

      void GetINNKPP(string soun, string torm, out string inn, out string kpp);

      //Получение кода ИФНС
      void GetKnpKPP(long fid, out string NoKode, out string kpp);

      //Провека на лицензию ЮЛ
      void GetProvLicenzUL(LicenzULDocument lic, int iTypeProv, out List<long> idReg);
      /// <summary>
      /// Takes the same inputs as GetProvLicenzUL, but its out list is named idLic rather than
      /// idReg.
      /// </summary>
      void GetProvLicenzUL_CBReCall(LicenzULDocument lic, int iTypeProv, out List<long> idLic);
      void GetProvLicenzIP(LicenzIPDocument lic, int iTypeProv, out List<long> idReg);
      void CheckLicOrgSprav(LicenzULDocument lic, out long idLicOrg);
      void SetTaskChangeRO(int vidReestr, long idObj, string OGRN, string nameFio, long idregOld, string sproOld, string sproNy, DateTime dtReg, long iddl);
      /// <summary>
      /// Overload of CheckLicOrgSprav for LicenzIPDocument; the other takes LicenzULDocument.
      /// </summary>
      void CheckLicOrgSprav(LicenzIPDocument lic, out long idLicOrg);
      /// <summary>
      /// The mass form returns a long, while the single-object SetTaskChangeRO returns void.
      /// </summary>
      long SetMassTaskChangeRO(int vidReestr, string sproOld, string sproNy, DateTime dtreg, long iddl);

      bool GetSounByHouse(string kladrCode, string house, string korp, out string soun, out string torm, out string index);

      //Провека на лицензию РДЛ
      void GetProvULRDL(CSRObjectULRDL Rdl, int iTypeProv, out long idReg);

      /// <summary>
      /// The caller supplies the ISequenceService that this member receives.
      /// </summary>
      CSRObjectGVxod GetVxForInsert(ISequenceService sequenceService, CSRObjectUL ul, RecordVxodGDok vxodGDok);

      bool DelUL(long idObj, out string sError);
      bool DelIP(long idObj, out string sError);

      void SetULToUnload(CSRObjectUL objUL, long idRegOrg, string region, string taskInitiator);
      void SetIPToUnload(CSRObjectIP objIP, long idRegOrg, string region, string taskInitiator);

      void newINNintoGosp(CSRObjectGVxod gvxod);

      void SendMigCSREvt(MigrEventType Type, string ProcId, string Body);
	  
      //Получение  данных по ГР из ЕГРЮЛ/ЕГРИП
      List<FPGosRegData> GetGosRegByNZR(string nzr);

      /// <summary>
      /// The two conversions on a RecordAdr differ in result type: FIASAddressSearchResult here and
      /// int in ConverFiasTokladr.
      /// </summary>
      FIASAddressSearchResult ConvertKladrToFIas(RecordAdr adr);
      int ConverFiasTokladr(RecordAdr adr);
      List<IPBasicData> SerchIP(string INN, long FID);

      RecordFLAdr GetFlByFidCun(long FidFL);

      /// <summary>
      /// Same FidFL input as GetFlByFidCun, but it returns FlCun instead of RecordFLAdr.
      /// </summary>
      FlCun GetFlByFid(long FidFL);
      void Fz83CloseReshByGRN(string ogrn, JisklReshCloseTypeEnum reasonType, string grn, DateTime dtGrn, int idDl);
      bool RAFPCloseAfp(string INN, CSRObjectGVxod gVhod);
   }
}
