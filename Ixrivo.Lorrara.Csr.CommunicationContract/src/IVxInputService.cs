/*
 * Declares the input service contract. It covers soun lookups by kladr code and house, reads by
 * OGRN, INN or id, blank status updates, attaching and filing documents, check results and
 * protocols, change-RO tasks and a prediction call. Many groups are overloaded: the shorter forms
 * omit a flag such as isEgrip, a code or an authorization policy. Optional trailing parameters
 * default to zero, null or false. Results come back as lists, bools, ids or strings, and extra
 * values come through out parameters.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using System;
using System.Collections.Generic;
using System.Data;
using Ixrivo.Lorrara.Csr.CommunicationContract.Fault;
using Ixrivo.Lorrara.Csr.CommunicationContract.Fault.ExcelPlugin;
using LorreNor.ProcessFlow;
using CommonTaxServices.Classifiers.FIAS;
using LorreNor.GenericPlatform;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
   /// <summary>
   /// The contract is published under two names, VxInputService for process flow and
   /// CSR.Generic.VxInputService as a generic contract, and both belong to its public surface.
   /// </summary>
   [ProcessFlowCommunicationContract("VxInputService")]
   [GenericContract(Name = "CSR.Generic.VxInputService")]
   public interface IVxInputService
   {
      List<string> GetSounListByKladr(string kladrCode, string house);

      /// <summary>
      /// Each overload adds a parameter: isEgrip here, then sCodeRO before isEgrip in the next one.
      /// </summary>
      List<string> GetSounListByKladr(string kladrCode, string house, bool isEgrip);
      List<string> GetSounListByKladr(string kladrCode, string house, string sCodeRO, bool isEgrip);

      /// <summary>
      /// isEgrip comes after the three out parameters, so it cannot be an optional trailing
      /// argument in the way it is in fValidRecAdrByFIAS.
      /// </summary>
      bool GetSounByHouse(string kladrCode, string house, string korp, out string soun, out string torm, out string index, bool isEgrip);

      bool GetSounByHouse(string kladrCode, string house, string korp, out string soun, out string torm, out string index);

      CSRObjectUL GetUL(string ogrn);
      /// <summary>
      /// Overloads are chosen by argument type: GetUL(5) binds to this long form, and GetUL("5")
      /// binds to the string form.
      /// </summary>
      CSRObjectUL GetUL(long    idUL);
      CSRObjectIP GetIP(string ogrnip);
      CSRObjectIP GetIP(long    idIP);
      RafpObjectFP GetFP(long    idFP);
      List<IULBasicData> GetIULByINN(string INN);

      /// <summary>
      /// pKnd and pIdReg are doubles defaulting to 0.0 in all three overloads. This one identifies
      /// the person only by the double pIdDolg.
      /// </summary>
      bool             SetBlankStatus(string pSeria, string pNumber, SvidBlankStatus pStatus, DateTime pDate, double pIdDolg, double pKnd = 0.0, double pIdReg = 0.0);
      bool             SetBlankStatus(string pSeria, string pNumber, SvidBlankStatus pStatus, DateTime pDate, UserInformation userInformation, SvedBlankPerson  svedBlankPerson, double pKnd = 0.0, double pIdReg = 0.0);
      /// <summary>
      /// Takes a whole SvidBlank instead of the separate pSeria and pNumber used by the other two
      /// overloads.
      /// </summary>
      bool             SetBlankStatus(SvidBlank svidBlank, SvidBlankStatus pStatus, DateTime pDate, UserInformation userInformation, double pKnd = 0.0, double pIdReg = 0.0);
      string GetDocGuid(long idreg,            string numdok, int idVidDok);
      int    GetStateTransferDok(long idVx, string GUID_DOC);
      string SaveKNPUSN(long idVx, long FID, string GUID_DOC, string KND, DateTime DATE_DOC, DateTime DATE_RECEIPT, string CODE_SKSVPD, string SOUN, string SOUNRO, string XML_DATA, string ERR_DESC);
      List<CertificateZapros> GetZaprosByVxId(long vxId);
      string            GetGuidDokKNP(long idVx, string GUID_DOC);

      /// <summary>
      /// Returns a long. The trailing parameters are optional: idTypeStor and guidInv default to
      /// null, id, FenvalinTaskStatus and vidpost to 0. A call that passes a DateTime fourth binds
      /// here rather than to the obsolete overload.
      /// </summary>
      long AddDocToVx(long                      vxId,         long IdReg,       string numdok, DateTime dtDok, int    idviddok, int kollist, string guid, long iddl, string fileName,
                      byte[] fileData, int?     idTypeStor = null, long   id = 0, Guid?   guidInv = null,
                      int    FenvalinTaskStatus = 0, string soun = "", int    vidpost = 0);

      /// <summary>
      /// The guid parameter has the same type that JisklGetUuidAndRegisterFolder returns for a
      /// Fz83ReshData.
      /// </summary>
      long AddJisklDocToVx(Fz83ReshData reshData, string numDok, DateTime dtDok, int idVidDok, int pageCount, Guid guid, long idDl, string soun);

      Guid JisklGetUuidAndRegisterFolder(Fz83ReshData reshData);

      /// <summary>
      /// ObsoleteAttribute without arguments makes calls compile with a warning, not an error. This
      /// overload differs from the current one only by lacking dtDok.
      /// </summary>
      [Obsolete]
      long AddDocToVx(long                      vxId,         long IdReg,       string numdok, int idviddok, int kollist,  string guid, long iddl, string fileName, byte[] fileData,
                      int?    idTypeStor = null, long   id = 0, Guid?   guidInv = null, int FenvalinTaskStatus = 0,
                      string  soun       = "",   int    vidpost = 0);

      void InsertVxToRetroScan(long IdReg, long id_obj, string ogrn, string grn, DateTime dtreg, long idvidreg, int vidreestr, string folderGUID);

      /// <summary>
      /// Takes only idReg and returns a long.
      /// </summary>
      long GetIdVxToRetroScan(long idReg);

      /// <summary>
      /// Установка статуса документа в связи с Тезисом.
      /// 0 — отсланы все документы/реквизиты;
      /// 1 — без вложений/без реквизитов или отссылка не требуется;
      /// 2 — Error;
      /// 3 — необходимо отсылать реквизиты и метаданные.
      /// </summary>
      long SetDocFENVALINStatus(Guid guid, long id, int FenvalinTaskStatus = 0, long vxId = 0);

      long GetULTDFStatus(long idUL);

      long GetIPTDFStatus(long idIP);

      List<SvidBlank> GetBlankList(double pIdDolg);

      /// <summary>
      /// Selects blanks by UserInformation instead of the double pIdDolg of the other overload.
      /// </summary>
      List<SvidBlank> GetBlankList(UserInformation userInformation);

      SvidBlank GetBlankCun(string pSeria, string pNumber);

      UserInformation GetCurrentUser();

      IFiasProcessor2 GetFiasProcessor();

      /// <summary>
      /// Both day-count members return a nullable DateTime, so callers must handle a result with no
      /// value.
      /// </summary>
      DateTime? AddWorkDays(DateTime dtStart, int count, string region);

      DateTime? AddDays(DateTime dtStart, int count, string region);

      /// <summary>
      /// Adds an authorization policy to the parameterless GetCurrentUser. The kodIFNS overloads
      /// follow the same pattern.
      /// </summary>
      UserInformation GetCurrentUser(string authorizationPolicy);

      UserInformation GetCurrentUserWithKodIfns(string kodIFNS);

      UserInformation GetCurrentUserWithKodIfns(string kodIFNS, string authorizationPolicy);

      List<UserInformation> GetSignatureDoc(string kodTypeDoc, string kodIFNS);

      List<ULBasicData> GetULByOGRN(string OGRN);

      List<ULAdrBasicData> GetAdrULByOGRN(string OGRN);

      List<ULAdrBadBasicData> GetAdrBadULByOGRN(string ogrn, long adrIdReg);

      List<ULBasicData> GetULByINN(string INN);

      List<IPBasicData> GetIPByOGRN(string OGRN);

      List<IPBasicData> GetIPByINN(string INN);

      List<FPBasicData> GetFPByINN(string INN);

      /// <summary>
      /// Unlike the neighbouring lookups, which return lists, this returns a single FPBasicData.
      /// </summary>
      FPBasicData GetFPByNZA(string NZA);

      /// <summary>
      /// typeQuery defaults to 1, not 0 as in most optional parameters of this contract.
      /// </summary>
      List<RecordNotary> GetNotary(RecordNotary notary, int num, int typeQuery = 1);

      List<RecordFLAdr> GetFLDataByINNPasp(string INN, string fam, string serNumDok);

      /// <summary>
      /// GetListUUID returns count strings as an array, while GetUUID returns one. Both default
      /// Fenvalin_Type to 0.
      /// </summary>
      string[] GetListUUID(int count, int Fenvalin_Type = 0);
      string GetUUID(int Fenvalin_Type = 0);

      int PrintLbl(string guidDoc);

      /// <summary>
      /// The bool result comes with an error message and the document bytes, both through out
      /// parameters.
      /// </summary>
      bool PrintPatent(string fidDocPsn, long idUser, long idSigner, out string errMes, out byte[] doc);

      /// <summary>
      /// The SaveDocument overloads differ in how many strings precede repType: four here, three in
      /// the next one. The third places repType after taxAuthorityCode and adds fullNameUL, so
      /// reordering positional arguments selects a different overload.
      /// </summary>
      void SaveDocument(string docRecordNumber, string ogrn, string grn, string docCode, EARepresentationType repType, DateTime receiveDate, int attachPageCount, EADocReceiptType docReceiptType, string taxAuthorityCode, 
                        EATaskDescription task, string fileName, byte[] fileContent, List<SignatureItem> signatures, int Vidreesr, int Fenvalin_Type);

      void SaveDocument(string docRecordNumber, string regSetRecordNumber, string docCode, EARepresentationType repType, DateTime receiveDate, int attachPageCount, EADocReceiptType docReceiptType, string taxAuthorityCode,
                        EATaskDescription task, string fileName, byte[] fileContent, List<SignatureItem> signatures, int Vidreesr, int Fenvalin_Type);

      /// <summary>
      /// Files several documents in one call; Fenvalin_Type and orderPeriod default to 0.
      /// </summary>
      void SaveDocuments(string ogrn, EARepresentationType repType, EADocReceiptType docReceiptType, EATaskDescription task, List<DocData> docDataList, int Fenvalin_Type = 0, int orderPeriod = 0);

      void SaveDocument(string docRecordNumber, string regSetRecordNumber, string ogrn, string docCode, DateTime receiveDate, int attachPageCount, EADocReceiptType docReceiptType, string taxAuthorityCode, 
                        EARepresentationType repType, EATaskDescription task, string fileName, byte[] fileContent, List<SignatureItem> signatures, string fullNameUL, int Vidreesr, int fenvalinType);

      void RegisterDocument(string docRecordNumber, long id, int vidreestr);

      /// <summary>
      /// Takes the vx date, number and id together with idVidreg and vidReestr.
      /// </summary>
      void RegisterCsrFolder(string docRecordNumber, DateTime dtVx, string numVx, long vxId, long idVidreg, int vidReestr);

      string              WriteVipToJournal(string          OGRN,    int VipSved, DateTime SostDate, string NumResh, UserInformation userInformation);
      List<SvedForProtokol> FGetListProvResult(long idVx, int iNumProv, string sDopParam);
      /// <summary>
      /// The FGetListProvResult overloads take either an idVx with a check number, separate person
      /// fields, a RecordFL, or a CSRObjectIP.
      /// </summary>
      List<SvedForProtokol> FGetListProvResult(int  iNum, string            sFamFL, string sNameFL, string sOtchFL, string sINNFL, string sSerDok, string sNumDok);

      List<SvedForProtokol> FGetListProvResult(int iNum, RecordFL   recFL);
      List<SvedForProtokol> FGetListProvResult(int iNum, CSRObjectIP objIP);
      List<SvedForProtokol> FGetListLocalProv(long idVx, int iNumProv, int iNeedNewList, long idDL);
      string FReRunVxProv(long idVx, int iNumProv, string sDopParam, UserInformation userInfo, string sNumVX, string sCodeNO);
      string FGetResultFBDProv(long idVx, int iNumProv);
      string FWriteResultToBase(CSRObjectGVxod vx, long idDL);

      /// <summary>
      /// isEgrip defaults to false and follows the three out parameters for soun, torm and index.
      /// </summary>
      string fValidRecAdrByFIAS(RecordAdr recAdr, out string soun, out string torm, out string index, bool isEgrip = false);
      List<VxControlDate> GetListControlDate(DateTime dtRegStart, DateTime dtRegEnd, string idSoun);

      List<VxBasicData> GetVxByWorkIdTotal(DateTime dtRegStart, DateTime dtRegEnd, string workId, string idSoun);

      List<CsrVxShortRecord> SerchVx(string numVx, DateTime? dtvx, string ogrn, string nameFio, string Soun, int VidReestr);
      /// <summary>
      /// Same date range, workId and idSoun as GetVxByWorkIdTotal, plus an int status filter.
      /// </summary>
      List<VxBasicData>      GetVxByWorkIdStatus(DateTime dtRegStart, DateTime dtRegEnd, string workId, int status, string idSoun);

      RecordVxdSudFL GetVxSudFl(long idvx);
      string WriteNewVxSudFL(long idvx, long idvxnew, int act, long idDl);
      bool MassAddRefUpdate(long[] ids);
      bool Decision(long           id, int type, string num, long user, long spro, string F, string I, string O, string D, DateTime rd);
      long GetNormAdr(RecordAdr adr);
      DataTable GetImageNotary(long idVx, int iNumProv, int iTypeImage);
      bool SaveResultProv(long value, int iNumProv, int iResutlProv, string sErrMsg);
      List<SvedForProtokol> GetDublGosp(long idVX, int iNumProv, string sNumDok, DateTime? dDtDok, string sKodOperat, string sNumOperac, string sNaimBank, int iVidReestr);
      /// <summary>
      /// isNeedChangeVidReg defaults to false.
      /// </summary>
      List<SvedForProtokol> GetDoublReg(int iNumProv, CSRObjectGVxod vx, bool isNeedChangeVidReg = false);
      List<SvedPublULVestnik> GetPublVestnik(long idVIO, out string sError);
      string GetDoublGRN(string GRN, int vidReestr);
      /// <summary>
      /// Returns a string together with the normalized address id and a count through out
      /// parameters. FGetMassAdr returns only the id.
      /// </summary>
      string FCheckMassAdr(RecordAdr adr, string sCodeSPRO, out long lIdAdrNorm, out long lCountAdr);
      string FGetMassAdr(RecordAdr adr, string sCodeSPRO, out long lIdAdrNorm);
      string GetGosRegOldReg(string sRegNum, DateTime dDtReg, long lIdRegOrg);

      //Массовые изменения
      long SetMassTaskChangeRO(int vidReestr, string sproOld, string sproNy, DateTime dtreg, long iddl);
      /// <summary>
      /// Mirrors the parameters of SetMassTaskChangeRO, and both return a long.
      /// </summary>
      long CancelMassTaskChangeRO(int vidReestr, string sproOld, string sproNy, DateTime dtreg, long iddl);

      void SetChangeROPaperIn(long id, long iddl, DateTime dt, string comment);
      void SetChangeROPaperOut(long id, long iddl, DateTime dt, string comment);
      /// <summary>
      /// rec is passed by ref, so C# requires the caller's variable to be definitely assigned
      /// before the call. The bool result comes alongside it.
      /// </summary>
      bool GetChangeRORecord(long id, ref ChangeRO_Record rec);

      void SetTaskChangeRO(int    vidReestr, long     idObj, string  OGRN,   string nameFio, long    idregOld, string sproOld, string sproNy,
                           DateTime dtReg, long iddl);
      /// <summary>
      /// All parameters after iddl are optional, with null for the strings and 0 for idregOld.
      /// </summary>
      void AddChangeRO(int vidReestr, long idObj, string ogrn, int idchstatus, DateTime dtreg, long iddl, string nameFio = null, long idregOld = 0, string sproOld = null, string sproNy = null, string errortext = null );
      
      List<DocScanStatus> GetDocScanStatus( List<Guid> DocList);
      List<RafpRequestReportRecord> GetRafpStatistic(DateTime dtStart, DateTime dtEnd);

      IServiceProvider ServiceCollection1();

      /// <summary>
      /// Отдельная функция выставления причины "в связи со смертью" для проверки со стороны ЦУН
      /// </summary>
      /// <param name="lFID">Фид ФЛ запись в которой нужно выставить причину и скоректировать дату</param>
      /// <returns>Лог выполнения операции</returns>
      List<SvedFLData> SetProvDeathFLWithCUN(long lFID,   out string sErrorFunc);
      /// <summary>
      /// Same signature as GetGosRegByNZR in the inbringing contract.
      /// </summary>
      List<FPGosRegData> GetGosRegByNZR(string nzr);
      List<FPBasicData> GetOldNZA(string inn);
      /// <summary>
      /// Ml модуль. Осуществляет процесс предикта
      /// </summary>
      /// <param name="provRes">Результаты прогона процедуры validVX в виде словаря, где ключ - порядковый номер запроса, а значение 1-запрос выполнился успешно, 0-запрос ошибся</param>
      /// <param name="Idmodel">Индентификатор в таблице models</param>
      string MlMakePredict(Dictionary<int, float> provRes, out int Idmodel, string idVidReg, int vidReestr);

     /// <summary>
     /// Returns bool for the given CertificateZapros. GetZaprosByVxId reads the same type back as a
     /// list by vxId.
     /// </summary>
     bool SaveSertZapros(CertificateZapros certificateZapros);
     string GetSnilsByFid(long fid);

     CSRObjectGVxod GetGVxod(long idVx);
   }
}
